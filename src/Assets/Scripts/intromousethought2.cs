using UnityEngine;

public class intromousethought2 : MonoBehaviour
{

    public GameObject hiddenthought2;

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
        hiddenthought2.transform.position = new Vector3(-16.04f, -6.84f, 18f);
    }

    void OnMouseExit()
    {
        hiddenthought2.transform.position = new Vector3(-14.7f ,12.57f ,35.6f);
    }

}
