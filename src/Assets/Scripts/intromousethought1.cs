using UnityEngine;

public class intromousethought1 : MonoBehaviour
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


    void OnMouseOver()
    {
        hiddenthought1.transform.position = new Vector3(-14.7f ,12.57f ,17.4f);
    }

    void OnMouseExit()
    {
        hiddenthought1.transform.position = new Vector3(-14.7f ,12.57f ,35.6f);
    }

}
