using UnityEngine;

public class ButtonPress : MonoBehaviour
{
    public GameObject firstDialog;
    static bool alreadyClicked;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        // Static, so this flag is shared by every ButtonPress instance in the scene.
        if (!alreadyClicked)
        {            
            alreadyClicked = true;
            GameObject.Find("Player").GetComponent<PlayerController>().dropGlass();
            firstDialog.SetActive(true);
            // Destroying the parent removes the whole button, including this object.
            Destroy(gameObject.transform.parent.gameObject);
        }
    }
}
