/*
 * Keeps two cursor textures, set in the Inspector, on a scene component.
 */
using UnityEngine;

public class CursorManager : MonoBehaviour
{
    public Texture2D cursorNormal;
    public Texture2D cursorRotate;

    void Start()
    {
    }



    void Update()
    {
        
    }

 

    
}
