/*
 * Shows a ten-room keyboard-driven text sequence with the same pattern as ShortStories. Update
 * matches the private room counter, which starts at 1, against independent if blocks, writes that
 * room's passage, and advances on the room's key. Room 7 holds dontlook at one position while
 * shown and moves it on G. Room 10 loads another scene on Space.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ShortStories2 : MonoBehaviour {

	public Text outputScreen;
	private int roomNumber;
	public int timer;

	public int currentLevel = 3;

	public GameObject dontlook;

	// Use this for initialization
	void Start () {
		// There is no blank waiting room here, so the first passage shows on the first frame.
		roomNumber = 1;
	}
	
	// Update is called once per frame
	void Update () {
	
	//if in first room
	if(roomNumber == 1)
	{
		outputScreen.text = 

		"I want to make something clear here."+

		"\n\npress a to move forward";

		if(Input.GetKeyDown(KeyCode.A) && roomNumber == 1)
		{
			roomNumber = 2;
		}
	}




	//if in second room
	if(roomNumber == 2)
	{
		outputScreen.text = 

		"I deserved my own compassion and love when I was 12."+

		"\n\npress b to move forward";

		if(Input.GetKeyDown(KeyCode.B) && roomNumber == 2)
		{
			roomNumber = 3;
		}
	}




	//if in third room
	if(roomNumber == 3)
	{
		outputScreen.text = 

		"I didn't just deserve that compassion and love because I was a kid, though."+

		"\n\npress c to move forward";

		if(Input.GetKeyDown(KeyCode.C) && roomNumber == 3)
		{
			roomNumber = 4;
		}
	}



	//if in fourth room
	if(roomNumber == 4)
	{
		outputScreen.text = 

		"I deserve it just as much as an adult as I did as a child."+

		"\n\npress d to move forward";

		if(Input.GetKeyDown(KeyCode.D) && roomNumber == 4)
		{
			roomNumber = 5;
		}
	}


	//if in fifth room
	if(roomNumber == 5)
	{
		outputScreen.text = 

		"I will deserve my own love and compassion throughout my entire life."+

		"\n\npress e to move forward";

		if(Input.GetKeyDown(KeyCode.E) && roomNumber == 5)
		{
			roomNumber = 6;
		}
	}





	//if in sixth room
	if(roomNumber == 6)
	{
		outputScreen.text = 

		"Last week, I struggled not to fall into obsessive, cyclical spirals of negative thought."+

		"\n\npress f to move forward";

		if(Input.GetKeyDown(KeyCode.F) && roomNumber == 6)
		{
			roomNumber = 7;
		}
	}






	//if in seventh room
	if(roomNumber == 7)
	{
		outputScreen.text = 

		"It sucked."+

		"\n\npress g to move forward";
		

		// Held at x -23.83 every frame of room 7. On G it jumps 13.27 units to x -37.1, and no
		// later room moves it again.
		dontlook.transform.position = new Vector3(-23.83f, .3f, 20.7f);


		if(Input.GetKeyDown(KeyCode.G) && roomNumber == 7)
		{
			roomNumber = 8;
			// The move runs inside the key check, once, in the frame room 7 is left. The room 8
			// block then draws its text in that same frame.
			dontlook.transform.position = new Vector3(-37.1f, .3f, 20.7f);
		}
	}





	//if in eighth room
	if(roomNumber == 8)
	{
		outputScreen.text = 

		"I need my own compassion and love just as much in the present as I needed it in the past."+

		"\n\npress h to move forward";

		if(Input.GetKeyDown(KeyCode.H) && roomNumber == 8)
		{
			roomNumber = 9;
		}
	}


	//if in ninth room
	if(roomNumber == 9)
	{
		outputScreen.text = 

		"I hope this is making sense."+

		"\n\npress i to move forward";

		if(Input.GetKeyDown(KeyCode.I) && roomNumber == 9)
		{
			roomNumber = 10;
		}
	}



	//if in tenth room
	if(roomNumber == 10)
	{
		outputScreen.text = 

		"Let me show you."+

		"\n\npress space to see";

		if(Input.GetKeyDown(KeyCode.Space) && roomNumber == 10)
		{
			// Loads the scene at build index 4, so what follows depends on the build's scene
			// order. Space is checked only in room 10, so earlier presses cannot trigger the load.
			SceneManager.LoadScene(4);
		}
	}
	}


}
