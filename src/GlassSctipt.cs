using UnityEngine;

public class GlassSctipt : MonoBehaviour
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
        if (collision.name == "ButtonPressableNew")
        {
            // Both lookups go by exact object name and take the first active match, so renaming
            // either breaks this.
            GameObject go = GameObject.Find("ButtonBaseNew");
            GameObject gop = GameObject.Find("ButtonPressableNew");
            go.GetComponent<SpriteRenderer>().maskInteraction = SpriteMaskInteraction.None;
            gop.GetComponent<SpriteRenderer>().maskInteraction = SpriteMaskInteraction.None;
            // Clearing the mask lets both sprites show outside it, and turning kinematic off hands
            // the base to gravity.
            go.GetComponent<Rigidbody2D>().isKinematic = false;
        }
    }
}
