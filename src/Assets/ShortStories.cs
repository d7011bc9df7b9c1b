/*
 * Runs a keyboard-driven text sequence in a Unity scene. The private room counter starts at 0.
 * Each frame, Update checks the counter against a chain of independent if blocks, writes the
 * matching room's passage to the UI Text, and raises the counter by one when that room's key goes
 * down. Because the blocks are not else-if, the room just entered is drawn in the same frame its
 * key was pressed. A few rooms hold a GameObject at one position while shown and move it to
 * another on leaving. Room 27 loads another scene on Space instead of advancing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ShortStories : MonoBehaviour
{

	/// <summary>
	/// Every active room overwrites this Text each frame, so anything else written to it is
	/// replaced on the next Update.
	/// </summary>
	public Text outputScreen;
	/// <summary>
	/// Index of the current room, from 0 to 27. Only Start sets it and Update only raises it by
	/// one, so the sequence runs forward and never returns to an earlier room.
	/// </summary>
	private int roomNumber;
	public int timer;

	public int currentLevel = 1;

	/// <summary>
	/// Objects that rooms move between two positions: exaggerate in room 7, uncomfortable in rooms
	/// 11 and 24, and selfblame in room 12.
	/// </summary>
	public GameObject uncomfortable;
	public GameObject selfblame;
	public GameObject exaggerate;

	/// <summary>
	/// Moved once when room 0 is left, then held at that same position every frame of room 1.
	/// </summary>
	public GameObject titlescreen;

	// Use this for initialization
	void Start ()
	{
		// Starting at 0 shows the blank screen that waits for Space before the content notice of
		// room 1.
		roomNumber = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{



	//if in start room
	if(roomNumber == 0)
	{
		// Blanks the Text every frame while room 0 waits for Space.
		outputScreen.text = " "; 

		// GetKeyDown is true only in the frame the key goes down, so holding Space advances just
		// one room.
		if(Input.GetKeyDown(KeyCode.Space) && roomNumber == 0)
		{
			// Advancing here lets the room 1 block below run in this same frame, so the notice
			// appears with no blank frame in between.
			roomNumber = 1;
			titlescreen.transform.position = new Vector3(1f, 1f, 48.7f);
		}
	}







	//if in first room
	if(roomNumber == 1)
	{
		outputScreen.text = 

		"Escort Yourself Out features discussion of trauma, eating disorders, obsessive-compulsive disorder, misophonia, depression, and victim-blaming." +

		"\n\n" + "You may quit the game at any time by pressing ESC." + 
		
		"\n\n" + "I appreciate your interest in playing, but please take care of yourself."+

		"\n\npress a to start";



		// Writing the position every frame holds the title screen object here for as long as room
		// 1 is active.
		titlescreen.transform.position = new Vector3(1f, 1f, 48.7f);
		

		// From here to room 26, room n listens for the nth letter, so each room's key differs from
		// the next room's. If two neighbouring rooms shared a key, one press would advance through
		// both in the same frame.
		if(Input.GetKeyDown(KeyCode.A) && roomNumber == 1)
		{
			roomNumber = 2;
		}
	}



	//if in second room
	if(roomNumber == 2)
	{
		outputScreen.text = 
		
		"When I was 12, I was a dorky, lonely kid, and some people took advantage of that." +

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

		"Because of some things that happened almost 10 years ago, I sometimes get this horrible twisting feeling in my stomach, seemingly coming from out of nowhere." +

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
		
		"Sometimes it's because of a song playing from some speaker somewhere in a store." +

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
		
		"Sometimes it's a story somebody's telling me about a new friend they've just made." +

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
		
		"I think I'm lucky; my reactions aren't terribly bad." +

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

		"I feel a little bit like a liar, because I think you might assume things are worse than they are." +

		"\n\npress g to move forward";

		// Held at x -12.1 every frame of room 7. On G it moves 3.54 units to x -15.64, the same
		// pair of positions that rooms 11, 12 and 24 use for their objects.
		exaggerate.transform.position = new Vector3(-12.1f, 7.75f, 22.29f);

		if(Input.GetKeyDown(KeyCode.G) && roomNumber == 7)
		{
			roomNumber = 8;
			// This move sits inside the key check, so it runs once, in the frame room 7 is left.
			// No later room in this class moves exaggerate back.
			exaggerate.transform.position = new Vector3(-15.64f, 7.75f, 22.29f);
		}
	}


	//if in eight room
	if(roomNumber == 8)
	{
		outputScreen.text = 
		
		"The point is, the moments still happen, and things still come up, including those not tied to anything that happened when I was 12." +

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
		
		"Some of the things that come up aren't tied to a specific time or place at all." +

		"\n\npress i to move forward";


		if(Input.GetKeyDown(KeyCode.I) && roomNumber == 9)
		{
			roomNumber = 10;
		}
	}


	//if in tensh room
	if(roomNumber == 10)
	{
		outputScreen.text = 
		
		"What I'm trying to say is, some triggers are for my OCD, some are for my misophonia, some are for my eating disorder, and some bring up things I'm still trying to process."+

		"\n\npress j to move forward";


		if(Input.GetKeyDown(KeyCode.J) && roomNumber == 10)
		{
			roomNumber = 11;
		}
	}


	//if in eleventh room
	if(roomNumber == 11)
	{
		
		outputScreen.text = 
		
		"When some things come up, I feel like I have to be careful. I'm in uncomfortable, dangerous territory, and any misstep could lead somewhere bad." +

		"\n\npress k to move forward";


		// uncomfortable is placed again in room 24, using the same two positions.
		uncomfortable.transform.position = new Vector3(-12.1f, 7.75f, 22.29f);

		if(Input.GetKeyDown(KeyCode.K) && roomNumber == 11)
		{
			roomNumber = 12;
			// Pressing K moves uncomfortable out, and in the same frame the room 12 block places
			// selfblame at x -12.1. The two swap without a rendered frame in between.
			uncomfortable.transform.position = new Vector3(-15.64f, 7.75f, 22.29f);
		}
	}




	//if in twelvth room
	if(roomNumber == 12)
	{
		
		outputScreen.text = 
		
		"For a long time, I felt guilty about the things that happened when I was 12. I thought the things that happened to me were my fault." +

		"\n\npress l to move forward";


		selfblame.transform.position = new Vector3(-12.1f, 7.75f, 22.29f);

		if(Input.GetKeyDown(KeyCode.L) && roomNumber == 12)
		{
			roomNumber = 13;
			selfblame.transform.position = new Vector3(-15.64f, 7.75f, 22.29f);
		}
	}

	//if in thirteenth room
	if(roomNumber == 13)
	{
		outputScreen.text = 
		
		"Let me just say, for the record: I was 12, and that's bullshit." +

		"\n\npress m to move forward";

		if(Input.GetKeyDown(KeyCode.M) && roomNumber == 13)
		{
			roomNumber = 14;
		}
	}



	//if in fourteenth room
	if(roomNumber == 14)
	{
		outputScreen.text = 
		
		"No matter what age I was, that would have been bullshit." +

		"\n\npress n to move forward";


		if(Input.GetKeyDown(KeyCode.N) && roomNumber == 14)
		{
			roomNumber = 15;
		}
	}



	//if in fifteenth room
	if(roomNumber == 15)
	{
		outputScreen.text = 
		
		"Blaming myself for the choices of others is only gonna make the effects on me worse." +

		"\n\npress o to move forward";


		if(Input.GetKeyDown(KeyCode.O) && roomNumber == 15)
		{
			roomNumber = 16;
		}
	}



	//if in sixteenth room
	if(roomNumber == 16)
	{
		outputScreen.text = 
		
		"I think I just have to work on being nicer to myself, in a lot of different areas. I deserved kindness as a 12-year-old, and I deserve kindness now, both from other people and from myself." +

		"\n\npress p to move forward";


		if(Input.GetKeyDown(KeyCode.P) && roomNumber == 16)
		{
			roomNumber = 17;
		}
	}



	//if in seventeenth room
	if(roomNumber == 17)
	{
		outputScreen.text = 
		
		"Everyday situations are difficult sometimes, for multiple reasons. I deserve my own understanding and patience." +

		"\n\npress q to move forward";


		if(Input.GetKeyDown(KeyCode.Q) && roomNumber == 17)
		{
			roomNumber = 18;
		}
	}


	//if in eighteenth room
	if(roomNumber == 18)
	{
		outputScreen.text = 
		
		"It takes time to get good at this."+

		"\n\npress r to move forward";


		if(Input.GetKeyDown(KeyCode.R) && roomNumber == 18)
		{
			roomNumber = 19;
		}
	}



	//if in nineteenth room
	if(roomNumber == 19)
	{
		outputScreen.text = 
		
		"I'll probably be working on it for the rest of my life." +

		"\n\npress s for instructions";


		if(Input.GetKeyDown(KeyCode.S) && roomNumber == 19)
		{
			roomNumber = 20;
		}
	}



	//if in twentieth room
	if(roomNumber == 20)
	{
		outputScreen.text = 
		
		"While you're playing, you are the bigger one, who is me now. You are escorting the little one, who is me when I was 12. You can imagine them as yourself, if you like, at any ages relevant to you." +

		"\n\npress t to continue";


		if(Input.GetKeyDown(KeyCode.T) && roomNumber == 20)
		{
			roomNumber = 21;
		}
	}


	//if in 21st room
	if(roomNumber == 21)
	{
		outputScreen.text = 
		
		"Use WASD or the arrow keys to walk. The other colorful, moving things around you are triggers. You have to pass by them." +

		"\n\npress u to continue";


		if(Input.GetKeyDown(KeyCode.U) && roomNumber == 21)
		{
			roomNumber = 22;
		}
	}



	//if in 22nd room
	if(roomNumber == 22)
	{
		outputScreen.text = 
		
		"The little bars in the top left corner represent your emotional energy and well-being. If they run out, you just start over. Think of it as trying again the next day." +

		"\n\nThe little circle next to the bars represents your one chance to remove yourself from the situation, or hide, by pressing H. This returns some of your energy, but you can only do it once per level."+

		"\n\npress v to continue";


		if(Input.GetKeyDown(KeyCode.V) && roomNumber == 22)
		{
			roomNumber = 23;
		}
	}



	//if in 23rd room
	if(roomNumber == 23)
	{
		outputScreen.text = 
		
		"As you pass by the triggers, you have two options:"+

		"\n\n1. Just walk by, and both of you get hurt."+

		"\n\n2. Walk by while holding down C to comfort your young self, and you both take some damage, but less."+

		"\n\npress w to continue";


		if(Input.GetKeyDown(KeyCode.W) && roomNumber == 23)
		{
			roomNumber = 24;
		}
	}


	//if in 24th room
	if(roomNumber == 24)
	{
	// Here the object is placed before the text is set, unlike room 11. Both take effect in the
	// same rendered frame, so the order within the block does not matter.
	uncomfortable.transform.position = new Vector3(-12.1f, 7.75f, 22.29f);


		outputScreen.text = 
		
		"Some of the triggers you will encounter are related to my OCD, some to my misophonia, some to my eating disorder, some to traumatic events. I'm not going to explain them, because I am not comfortable doing so. Thank you for your understanding." +

		"\n\npress x to continue";


		if(Input.GetKeyDown(KeyCode.X) && roomNumber == 24)
		{
			roomNumber = 25;
			// Rooms 25 to 27 move nothing, so uncomfortable stays at x -15.64 from here on.
			uncomfortable.transform.position = new Vector3(-15.64f, 7.75f, 22.29f);
		}
	}


	//if in 25th room
	if(roomNumber == 25)
	{
		outputScreen.text = 
		
		"Like I said before, taking care of yourself and addressing your own needs takes practice." +

		"\n\npress y to continue";


		if(Input.GetKeyDown(KeyCode.Y) && roomNumber == 25)
		{
			roomNumber = 26;
		}
	}



	//if in 26th room
	if(roomNumber == 26)
	{
		outputScreen.text = 
		
		"It's even harder when you're using up all your energy navigating triggering situations." +

		"\n\npress z to continue";


		if(Input.GetKeyDown(KeyCode.Z) && roomNumber == 26)
		{
			roomNumber = 27;
		}
	}



	//if in 27th room
	if(roomNumber == 27)
	{
		outputScreen.text = 
		
		"Still, I think it's got to be worth it." +

		"\n\npress space to begin";


		// Space ends the sequence instead of raising roomNumber, so room 27 stays active until the
		// load takes over.
		if(Input.GetKeyDown(KeyCode.Space) && roomNumber == 27)
		{
			// Loads the scene at build index 1. The next scene therefore depends on the order of
			// the build's scene list, and loading replaces the current scene along with this
			// component.
			SceneManager.LoadScene(1);
		}
	}



	}
}
