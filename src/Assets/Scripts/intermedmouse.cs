using UnityEngine;

public class intermedmouse : MonoBehaviour
{
    // Start is called before the first frame update

    public int mousecount;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    }


    void OnMouseEnter()
    {
        Debug.Log("Mouse is over GameObject.");
    }

    void OnMouseExit()
    {
        Debug.Log("Mouse is no longer on GameObject.");
    }
}
