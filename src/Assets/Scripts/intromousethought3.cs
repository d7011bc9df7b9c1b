using UnityEngine;

public class intromousethought3 : MonoBehaviour
{

    public GameObject hiddenthought3;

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
        hiddenthought3.transform.position = new Vector3(-3.75f ,0 ,18f);
    }

    void OnMouseExit()
    {
        hiddenthought3.transform.position = new Vector3(-14.7f ,12.57f ,35.6f);
    }

}
