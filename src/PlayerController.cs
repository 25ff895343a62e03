/*
 * Makes the assigned glass fall by clearing its Rigidbody2D's kinematic flag.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public GameObject glass;

    public void dropGlass()
    {
        glass.GetComponent<Rigidbody2D>().isKinematic = false;
    }
}
