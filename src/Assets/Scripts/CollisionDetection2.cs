using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Same flow as CollisionDetection, with care2, care1 and care3 as the visuals and no instruction
/// text to restore.
/// </summary>
public class CollisionDetection2 : MonoBehaviour
{
    public GameObject you;
    public GameObject yourhealth;
    public GameObject herhealth;
    public GameObject hideToken;
    public GameObject hideScreen;
    public int hideScreenTimer;

    public bool hide; //once player has collided with hide token and hide screen disables player and grants a visual indication of doing ones best

    public bool hidden;
    
    public GameObject care2;
    public GameObject care1;
    public GameObject care3;
    public int careNum;

    public float yourhealthx = 3.14f;
    public float herhealthx = 2f;

    public AudioClip injury;
    public AudioSource injurySounds;
    public Text hideText;


    // Start is called before the first frame update
    void Start()
    {
        care2.transform.localScale = new Vector3(0f ,0f ,0f);
        care1.transform.localScale = new Vector3(0f ,0f ,0f);
        care3.transform.localScale = new Vector3(0f ,0f ,0f);


    }

    // Update is called once per frame
    void Update()
    {
       yourhealth.transform.localScale = new Vector3(yourhealthx ,0.5f ,1f); //the timer bar for personal health
       herhealth.transform.localScale = new Vector3(herhealthx ,0.5f ,1f); //the timer bar for her health

     if(hide) //the hide buttons presence begins the hide timer to count up
     {
        // Counted per frame, so the screen shows from frame 11 to 119 whatever the elapsed time.
        hideScreenTimer++;
        if(hideScreenTimer > 10 && hideScreenTimer < 120)
        {
            hideScreen.transform.position = new Vector3(0 ,9 ,0); //sets the screens position to exist in front of play space
            hideText.text = "you're doing your best. take a quick break.";
        }
        // hidden blocks the H check below from then on, so there is one break per scene load.
        if(hideScreenTimer >= 120) //after two seconds of hide timer screen removes from hover space and removes text
        {
            hideScreen.transform.position = new Vector3(0 ,-50 ,0); //sets the screens position to exist below play space
            hideText.text = string.Empty;
            hide = false;
            hidden = true; //the hide token disappearing and checking for on and off behavior
        }
     }
        // hide becomes true in the same frame, so holding H adds the 0.05 bonus only once.
        if(Input.GetKey(KeyCode.H) && !hide && !hidden)
        {
           Destroy(hideToken); //destroys hide token crystal
           yourhealthx += 0.05f; //adds some health
           herhealthx += 0.05f; //for both masc and fem characters
           hide = true; //launches timer for hide behavior and effect

        }
      // careNum grows by one per trigger, so C presses show care2, care1 and care3 after zero, one
      // and two triggers.
      if(careNum == 0 && Input.GetKeyDown(KeyCode.C))
      {
          care2.transform.localScale = new Vector3(0.15f ,0.15f ,1f);
      }

      else if(careNum == 1 && Input.GetKeyDown(KeyCode.C))
      {
          care1.transform.localScale = new Vector3(0.15f ,0.15f ,1f);
      }
      else if(careNum == 2 && Input.GetKeyDown(KeyCode.C))
      {
          care3.transform.localScale = new Vector3(0.15f ,0.15f ,1f);
      }

      if(careNum >= 3 && Input.GetKeyDown(KeyCode.C))
      {
          care2.transform.localScale = new Vector3(0f ,0f ,0f);
          care1.transform.localScale = new Vector3(0f ,0f ,0f);
          care3.transform.localScale = new Vector3(0f ,0f ,0f);
      }

      // Any care visual stays up only until C is released.
      if(Input.GetKeyUp(KeyCode.C))
      {
          care2.transform.localScale = new Vector3(0f ,0f ,0f);
          care1.transform.localScale = new Vector3(0f ,0f ,0f);
          care3.transform.localScale = new Vector3(0f ,0f ,0f);
      }
    }
    
    //things that happen when the player collides with triggers in scene
    void OnTriggerEnter(Collider objectWeTouched)
    {
        // A comforted entry costs 0.55 health and drops the bar 0.25, with no sound. From 3.14
        // that leaves 2.59.
        if(objectWeTouched.tag == "TriggerObj" && Input.GetKey(KeyCode.C)) //Checks tag of theobject we touched, and that they are actively using the comfort function
        {
                yourhealthx -= 0.25f; //lowers health for the health bars function,
                herhealthx -= 0.25f; //both masc and fem
                yourhealthx -= 0.3f;
                herhealthx -= 0.3f;
                yourhealth.transform.position -= new Vector3(0f, 0.25f, 0f); //drops the healthbar for the health bars function,
                herhealth.transform.position -= new Vector3(0f, 0.25f, 0f); //both masc and fem
                careNum++;
                
        }
        else if(objectWeTouched.tag == "TriggerObj") //Checks tag of theobject we touched
        {
                // A plain entry costs 0.7 and plays the injury sound. Her starting 2 falls to 1.3,
                // then 0.6, and the scene restarts on the third.
                yourhealthx -= 0.7f; //lowers health for the health bars function,
                herhealthx -= 0.7f; //both masc and fem
                yourhealth.transform.position -= new Vector3(0f, 0.7f, 0f); //drops the healthbar for the health bars function,
                herhealth.transform.position -= new Vector3(0f, 0.7f, 0f); //both masc and fem
                injurySounds.PlayOneShot(injury,1f); //plays sound to let human player know they've got it wrong
                careNum++;
        }

        // Reloading by build index restarts this same scene with every field back to its scene
        // value.
        if(yourhealthx <= 0) //stops health from dripping into negative values
        {
            yourhealthx = 0;
            SceneManager.LoadSceneAsync(SceneManager.GetActiveScene().buildIndex); //restores scene to initial call when player has failed
        }
        if(herhealthx <= 0) //stops health from dripping into negative values
        {

            herhealthx = 0;
      SceneManager.LoadSceneAsync(SceneManager.GetActiveScene().buildIndex); //enables scene restore in case of death
        }
    }
}
