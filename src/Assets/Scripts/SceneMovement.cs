using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SceneMovement : MonoBehaviour
{

    public int currentLevel; //int based on scene build index. using it to set code onto different oobjects with identicacl behavior
    public Text textBox; //dialog test feature
    public float textTimer;
    public GameObject backplane;


    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape)) //allows player to end game session
        {
            Application.Quit();
        }

        if(Input.GetKeyDown(KeyCode.Space) && currentLevel == 7) //allows player to return to beginning of game
        {
            SceneManager.LoadScene(0);
        }
    }

    //hanldes what happens when player hits endpoints

    void OnTriggerEnter(Collider objectWeTouched)
    {
        if(objectWeTouched.tag == "EndWall" && currentLevel == 1)
        {
            SceneManager.LoadScene(2);
            textTimer = 0;
        }

        if(objectWeTouched.tag == "EndWall" && currentLevel == 2)
        {
            SceneManager.LoadScene(3);
            textTimer = 0;
        }


        if(objectWeTouched.tag == "EndWall" && currentLevel == 4)
        {
            SceneManager.LoadScene(5);
            textTimer = 0;
        }

        if(objectWeTouched.tag == "EndWall" && currentLevel == 5)
        {
            SceneManager.LoadScene(6);
            textTimer = 0;
        }

    }
}
