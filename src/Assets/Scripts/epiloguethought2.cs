using UnityEngine;

public class epiloguethought2 : MonoBehaviour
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


    void OnMouseOver() //brings forth hidden thought
    {
        hiddenthought2.transform.position = new Vector3(476.134f, 535.1f ,-394.7f); //brings thought into view
    }

    void OnMouseExit() //hides thought
    {
        hiddenthought2.transform.position = new Vector3(-14.7f ,12.57f ,35.6f); //sends thought out of view
    }

}
