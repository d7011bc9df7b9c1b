using UnityEngine;

public class Animations : MonoBehaviour
{
    Animator anim;
	

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey ("right") || Input.GetKey ("d")) {
			anim.SetBool("walkright", true);
			anim.SetBool("stand", false);
		}

		if (Input.GetKeyUp ("right") || Input.GetKeyUp ("d")) {
			anim.SetBool("walkright", false);
			anim.SetBool("stand", true);
    }
    }
}
