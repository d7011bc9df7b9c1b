using UnityEngine;

public class intermedthought2 : MonoBehaviour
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
        hiddenthought2.transform.position = new Vector3(-17.4f ,7.7f ,21.4f);
    }

    void OnMouseExit()
    {
        hiddenthought2.transform.position = new Vector3(-17.4f ,7.7f ,39.68f);
    }
}
