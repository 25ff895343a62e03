using UnityEngine;

public class MakeKinematic : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.name == "Global Floor")
        {
            // Once no longer a trigger, the collider becomes solid and stops receiving trigger
            // events.
            GetComponent<BoxCollider2D>().isTrigger = false;
        }
    }
}
