using UnityEngine;

public class epiloguethought1 : MonoBehaviour
{

    public GameObject hiddenthought1;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    void OnMouseOver() //brings forth thought text
    {
        hiddenthought1.transform.position = new Vector3(479.4f , 531.8f, -393.8f); //brings text to view
    }

    void OnMouseExit() //hides thought text
    {
        hiddenthought1.transform.position = new Vector3(479.4f , 531.8f, -385.73f); //sends text out of view
    }

}
