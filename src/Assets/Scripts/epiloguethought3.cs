using UnityEngine;

public class epiloguethought3 : MonoBehaviour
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


    void OnMouseOver() //brings forth thought
    {
        hiddenthought3.transform.position = new Vector3(476.79f ,539.03f ,-393.8f); //brings thought into view
    }

    void OnMouseExit() //hides thought
    {
        hiddenthought3.transform.position = new Vector3(476.4f ,533.89f ,-354.6f); //sends thought out of view
    }

}
