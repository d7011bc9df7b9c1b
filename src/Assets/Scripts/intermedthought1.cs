using UnityEngine;

public class intermedthought1 : MonoBehaviour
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
        hiddenthought1.transform.position = new Vector3(-19.83f, -5.8f, 21.4f);
    }

    void OnMouseExit()
    {
        hiddenthought1.transform.position = new Vector3(-19.83f, -5.8f, 67.3f);
    }
}
