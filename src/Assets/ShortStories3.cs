/*
 * Runs the longest keyboard-driven text sequence, 26 rooms, in the same shape as the others. Each
 * frame, Update finds the block matching the private room counter, writes its passage to the UI
 * Text, and advances by one on that room's letter key, letting the next block draw in the same
 * frame. Four GameObjects are each held at z -395 while their room is shown and pushed to z
 * -388.32 in the frame that room is left. selfvictim is used twice, in rooms 6 and 17. The last
 * room loads another scene on Z instead of advancing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ShortStories3 : MonoBehaviour
{
	
	/// <summary>
	/// Overwritten every frame by whichever room block is active, including the frame in which a
	/// room is entered.
	/// </summary>
	public Text outputScreen;
	/// <summary>
	/// Runs from 1 to 26 and is set only in Start, then raised by one in Update. Room n listens for
	/// the nth letter, from A to Z.
	/// </summary>
	private int roomNumber;
	public int timer;

	public int currentLevel = 5;

	/// <summary>
	/// Each of these objects is written only in its own rooms: exaggerate in room 2, and selfvictim
	/// in rooms 6 and 17.
	/// </summary>
	public GameObject exaggerate;
	public GameObject selfvictim;

	/// <summary>
	/// dontlook belongs to room 10 and mybody to room 11, so pressing J swaps them within one
	/// frame.
	/// </summary>
	public GameObject mybody;
	public GameObject dontlook;


	// Use this for initialization
	void Start ()
	{
		// Starting at 1 shows the first passage on the first frame, with no blank waiting room.
		roomNumber = 1;
	}
	
	// Update is called once per frame
	void Update ()
	{
	//if in first room
	if(roomNumber == 1)
	{
		outputScreen.text = 

		"I don't think this game is going how I want." +

		"\n\npress a to continue";

		// Room 1 positions no object; only the text changes on A.
		if(Input.GetKeyDown(KeyCode.A) && roomNumber == 1)
		{
			roomNumber = 2;
		}
	}



	//if in second room
	if(roomNumber == 2)
	{
		// From this room on, every key hint is preceded by three newlines (here a trailing newline
		// plus two), one more than in room 1.
		outputScreen.text = 

		"To a certain extent, I feel like maybe I don't deserve to talk about trauma or triggers. Like I didn't earn it, maybe?"+

		"\n\nThat's obviously bullshit, but I always just compare my own experiences to how bad things could be, as if that helps me at all.\n"+

		"\n\npress b to continue";

		// Written every frame of room 2, which holds the object at z -395 while the room is shown.
		// Across all four objects, only z differs; x stays 480.9 and y stays 541.4.
		exaggerate.transform.position = new Vector3(480.9f, 541.4f, -395f);

		if(Input.GetKeyDown(KeyCode.B) && roomNumber == 2)
		{
			
			roomNumber = 3;
			// Only z changes, by 6.68 units from -395 to -388.32. This runs once, inside the key
			// check, and nothing later moves exaggerate back.
			exaggerate.transform.position = new Vector3(480.9f, 541.4f, -388.32f);
		}
	}



	//if in third room
	if(roomNumber == 3)
	{
		outputScreen.text = 

		"I feel like I'm trying to make the game be something that it's not, and, because it's autobiographical, that feels like I'm trying to make myself be something that I'm not. This whole project was supposed to be about authenticity, and this game in particular feels inauthentic to me.\n"+

		"\n\npress c to continue";

		// Rooms 3, 4 and 5 only change text; no object is positioned until room 6.
		if(Input.GetKeyDown(KeyCode.C) && roomNumber == 3)
		{
			roomNumber = 4;
		}
	}


	//if in fourth room
	if(roomNumber == 4)
	{
		outputScreen.text = 

		"On the one hand, I don't want to compromise the authentic expression of self I've spent the last year or two cultivating, just for the sake of a school project. I said early on that I would not ignore my own needs for this thesis, but, repeatedly, I've done just that."+

		"\n\nOn the other hand, I don't know what to do to make the game feel better."+ 

		"\n\n\npress d to continue";

		if(Input.GetKeyDown(KeyCode.D) && roomNumber == 4)
		{
			roomNumber = 5;
		}
	}




	//if in fifth room
	if(roomNumber == 5)
	{
		outputScreen.text = 

		"I guess this epilogue is my answer. Talk openly and honestly about the fact that something about the game doesn't ring true to me."+ 

		"\n\n\npress e to continue";

		if(Input.GetKeyDown(KeyCode.E) && roomNumber == 5)
		{
			roomNumber = 6;
		}
	}



	//if in sixth room
	if(roomNumber == 6)
	{
		outputScreen.text = 

		"Probably as a result of working on this game for the last few months, I've been thinking a lot about just making a Facebook post to discuss a traumatic event that very few people in my life know about, simply to claim ownership of it. Maybe I will at some point. I guess the important thing is that it's wholly up to me whether I do or do not tell people about it."+


		"\n\n\npress f to continue";

		// selfvictim first appears here. Room 17 later pulls it back to this same z -395 after
		// this room pushes it away.
		selfvictim.transform.position = new Vector3(480.9f, 541.4f, -395f);

		if(Input.GetKeyDown(KeyCode.F) && roomNumber == 6)
		{
			// Setting roomNumber before or after the move gives the same result, because both
			// statements finish before the room 7 block checks the counter.
			roomNumber = 7;
			selfvictim.transform.position = new Vector3(480.9f, 541.4f, -388.32f);
		}
	}



	//if in seventh room
	if(roomNumber == 7)
	{
		outputScreen.text = 

		"I referenced it in the beginning of this game. Part of me knows it would be a great dramatic bombshell to drop right here, and part of me feels like that's me using my trauma to make a good school project, possibly at my own expense. Another part of me thinks, well, isn't it mine to use? I don't want to do it at my own expense, though. I don't want to share it just because I feel like it would be a good thing to share right here."+

		"\n\n\npress g to continue";

		// Long passages like this rely on the Text component's own wrapping and overflow settings;
		// the code inserts breaks only between paragraphs.
		if(Input.GetKeyDown(KeyCode.G) && roomNumber == 7)
		{
			roomNumber = 8;
		}
	}



	//if in eighth room
	if(roomNumber == 8)
	{
		outputScreen.text = 

		"I want to talk about something else, though. I'm just gonna kind of talk for a bit, I think."+

		"\n\n\npress h to continue";

		if(Input.GetKeyDown(KeyCode.H) && roomNumber == 8)
		{
			roomNumber = 9;
		}
	}


	//if in ninth room
	if(roomNumber == 9)
	{
		outputScreen.text = 

		"I'm graduating in about two weeks! I'm in a wholly different place than I thought I'd be at graduation. For one, I'm graduating in 2018, instead of 2017. I didn't really plan to stay a fifth year. Also, I'm in recovery."+

		"\n\n\npress i to continue";

		if(Input.GetKeyDown(KeyCode.I) && roomNumber == 9)
		{
			roomNumber = 10;
		}
	}



	//if in tenth room
	if(roomNumber == 10)
	{
		outputScreen.text = 

		"I don't think I ever thought I'd be in recovery from my eating disorder. I just could not ever see there being a world where I wouldn't be so constantly fixated on my weight. There were so many things that I just didn't do in college because, in my head, I needed to weigh a certain amount to do those things."+

		"\n\n\npress j to continue";


		// dontlook is held at z -395 only while room 10 is shown.
		dontlook.transform.position = new Vector3(480.9f, 541.4f, -395f);

		if(Input.GetKeyDown(KeyCode.J) && roomNumber == 10)
		{
			// On J, dontlook moves to -388.32 and the room 11 block immediately places mybody at
			// -395, so one object replaces the other in a single frame.
			roomNumber = 11;
			dontlook.transform.position = new Vector3(480.9f, 541.4f, -388.32f);
		}
	}


	//if in eleventh room
	if(roomNumber == 11)
	{
		outputScreen.text = 

		"I used to plan out my life by what weight I wanted to be when. A lot of my goals for where I wanted my life to be by graduation were tied to wanting my body to be a certain way by then. I have made so much recovery progress just in the last couple months. I probably weigh the most I ever have, and that's fucking fine."+

		"\n\n\npress k to continue";


		// Room 11 never writes dontlook, so dontlook stays where J left it while mybody is held
		// here.
		mybody.transform.position = new Vector3(480.9f, 541.4f, -395f);

		if(Input.GetKeyDown(KeyCode.K) && roomNumber == 11)
		{
			roomNumber = 12;
			// After K, no object sits at z -395 again until room 17 brings selfvictim back.
			mybody.transform.position = new Vector3(480.9f, 541.4f, -388.32f);
		}
	}



	//if in twelfth room
	if(roomNumber == 12)
	{
		outputScreen.text = 

		"I think I just kind of dissociated in order to get through a lot of the first year in recovery. It was too painful to resist the things my eating disorder was trying to tell me, so I just had to remove myself from the situation, mentally. I feel like, now, I'm finally getting to a place where I can be present, and happy, and still actively resist. It's still painful, obviously, but it's finally at least a little bit better."+

		"\n\n\npress l to continue";

		if(Input.GetKeyDown(KeyCode.L) && roomNumber == 12)
		{
			roomNumber = 13;
		}
	}



	//if in thirteenth room
	if(roomNumber == 13)
	{
		outputScreen.text = 

		"I want to talk about something else now, but, first, I just want to say that recovery is absolutely worth it. To a certain extent, I don't think I could believe that when I was still deep in my eating disorder, but it's absolutely true and I promise it's worth whatever you're scared you'll lose if you try to recover."+

		"\n\n\npress m to continue";

		if(Input.GetKeyDown(KeyCode.M) && roomNumber == 13)
		{
			roomNumber = 14;
		}
	}

	//if in fourteenth room
	if(roomNumber == 14)
	{
		outputScreen.text = 

		"Okay. Moving on."+

		"\n\nThere's a chance you're in school, person who's playing this. I hope this doesn't come off as condescending, given that it's about to sort of essentially be unsolicited advice, but I'd like to pass on some thoughts I have about school. If you are a student, I'm sure your experience of academia is very different than mine, because that's how, ya know, experiences work. Feel free to disregard what I'm saying if it doesn't ring true to you."+

		"\n\n\npress n to continue";

		if(Input.GetKeyDown(KeyCode.N) && roomNumber == 14)
		{
			roomNumber = 15;
		}
	}


	//if in fifteenth room
	if(roomNumber == 15)
	{
		outputScreen.text = 

		"I wish I had prioritized my own happiness over my academic performance so much more in college. I put myself in pretty significant danger on a number of occasions just to get a certain grade, and that's horrible bullshit, and any system that encourages or demands that is beyond flawed. It's easy for me to say 'put yourself first' now, when I'm so close to graduating and have little left to lose by prioritizing myself a little bit more in these last few days of my undergraduate career. I also have little left I can even do to prioritize myself more in the, like, two weeks that remain, anyways."+

		"\n\n\npress o to continue";

		if(Input.GetKeyDown(KeyCode.O) && roomNumber == 15)
		{
			roomNumber = 16;
		}
	}



	//if in sixteenth room
	if(roomNumber == 16)
	{
		outputScreen.text = 

		"I skipped class for the first time ever last quarter. I was taking the class pass/no pass instead of for a letter grade, and I was not enjoying how the class was going, and I just didn't go."+

		"\n\nI've gotten sick three times a quarter almost every quarter of my time at Davis, and I have never stayed home. Freshman year, I  took a film studies class. There was a film screening section that met once a week in the evenings, for up to three hours. Attendance wasn't mandatory, so long as we watched the films on our own. I could never convince myself that attendance was, in fact, not mandatory (despite the fact that they literally told us it wasn't), so I always went."+

		"\n\n\npress p to continue";

		if(Input.GetKeyDown(KeyCode.P) && roomNumber == 16)
		{
			roomNumber = 17;
		}
	}


	//if in seventeenth room
	if(roomNumber == 17)
	{
		// The passage is set before selfvictim is moved, but both take effect for the same
		// rendered frame.
		outputScreen.text = 

		"The quarter I was taking this class, I got pretty sick. I was scared of swallowing pills at the time, so I tried to avoid doing so, and instead took children's liquid ibuprofen when I was sick. I was (and still am) also constantly scared of accidentally taking the wrong dose, so I would always panic and call my mom to confirm I was taking the right amount of any medication. I think the only reason I don't need to do that so much now is that, after 5 years of getting sick like 9 times a year, taking ibuprofen is kind of muscle memory for me."+


		"\n\n\npress q to continue";

		// Reuses selfvictim from room 6. It was left at z -388.32 and is pulled back to -395 for
		// as long as room 17 is shown.
		selfvictim.transform.position = new Vector3(480.9f, 541.4f, -395f);

		if(Input.GetKeyDown(KeyCode.Q) && roomNumber == 17)
		{
			roomNumber = 18;
			// Moving it out again on Q leaves all four objects at z -388.32 for rooms 18 to 26.
			selfvictim.transform.position = new Vector3(480.9f, 541.4f, -388.32f);
		}
	}



	//if in eighteenth room
	if(roomNumber == 18)
	{
		outputScreen.text = 

		"One day while I was sick, I was also really busy. I was out pretty much all day and I didn't have time to get back to my dorm room to take some more ibuprofen when my morning dose wore off. The film screening section was meeting that night, and we were watching a particularly long movie. It's probably worth mentioning here that I cry whenever I get feverish."+

		"\n\nSo, I'm sitting in the back of this big lecture hall, and we're watching some Italian film. It's a little sad, but not, like, cry-sad, so the fact that I'm just sitting there low-key sobbing was absolutely weird and people definitely noticed."+

		"\n\n\npress r to continue";

		if(Input.GetKeyDown(KeyCode.R) && roomNumber == 18)
		{
			roomNumber = 19;
		}
	}


	//if in nineteenth room
	if(roomNumber == 19)
	{
		outputScreen.text = 

		"Anyway, the movie eventually ends. I bike back to my dorm and go right up to my room for ibuprofen. I get inside, call my mom, and realize that I am fully out. I'm sure other people in the dorm have the normal kind, but I really don't feel up to trying to swallow a pill right now, so I have to walk across the street to RiteAid to get more. This story is getting away from me. I get to RiteAid, low-key have a panic attack in the store, go to pay, and as I'm paying my vision starts to get spotty. I finish the transaction as quickly as possible and hurry outside to sit on the cold pavement until I feel like I can get back to my room without fainting."+

		"\n\n\npress s to continue";

		if(Input.GetKeyDown(KeyCode.S) && roomNumber == 19)
		{
			roomNumber = 20;
		}
	}



	//if in twentieth room
	if(roomNumber == 20)
	{
		// Every piece joined with + is a string literal, so the compiler folds each passage into
		// one constant string.
		outputScreen.text = 

		"I feel like this might read like I'm trying to get sympathy, or doing some weird bragging about the shitty things I've done to myself for school, or trying to prove that I'm not exaggerating when I talk about doing shitty things to myself for school. I don't think that's the case. I think I'm kind of trying to explain why skipping class last quarter was a big deal for me. I didn't have some huge 'good' reason to skip class. It was just what I needed that day."+

		"\n\nI hate that I feel like I have to earn the right to take care of myself. Institutional education is often unforgiving and cold, and does not make room for people to attend to their needs."+

		"\n\n\npress t to continue";

		if(Input.GetKeyDown(KeyCode.T) && roomNumber == 20)
		{
			roomNumber = 21;
		}
	}



	//if in 21st room
	if(roomNumber == 21)
	{
		outputScreen.text = 

		"I got accomodations this year. It totally changed my experience of school. It's such a relief to know that I'm allowed to leave the room if I need to, put in headphones if I need to, take my exams in a private room if I need to. The process of getting accomodations through the university probably excludes a lot of people, including those without access to therapists who might write them referrals. If you can get accomodations, though, I would recommend it. Also, if you think you need accomodations and a therapist or counselor says they don't think you do, that's most likely bullshit. You know your own needs best."+

		"\n\n\npress u to continue";

		if(Input.GetKeyDown(KeyCode.U) && roomNumber == 21)
		{
			roomNumber = 22;
		}
	}



	//if in 22nd room
	if(roomNumber == 22)
	{
		// Paragraphs within a passage are separated by two newlines, and the key hint by three.
		outputScreen.text = 

		"New topic."+

		"\n\nI said in therapy this week that I kind of feel like I should be more anxious recently. After all, I have a couple big projects to finish, and then I'm graduating. I'm feeling pretty chill right now, though."+


		"\n\n\npress v to continue";

		if(Input.GetKeyDown(KeyCode.V) && roomNumber == 22)
		{
			roomNumber = 23;
		}
	}


	//if in 23rd room
	if(roomNumber == 23)
	{
		outputScreen.text = 

		"I think it's because I've been spending more time with friends lately. I always wanted my college experience to be all about spending time with people; I just never prioritized myself enough to do that as much as I wanted. I'm getting better at it now." +

		"\n\nI've had different priorities at different times, and I don't want to dismiss or write off the things that have been important to me any time other than right now. I just also don't want to feel like I've got to prioritize the same things, always. I can change my mind and re-evaluate if I want to."+

		"\n\n\npress w to continue";

		if(Input.GetKeyDown(KeyCode.W) && roomNumber == 23)
		{
			roomNumber = 24;
		}
	}


	//if in 24th room
	if(roomNumber == 24)
	{
		outputScreen.text = 

		"I don't really have a clear point here. I just kind of wanted to talk. I think that's okay. That feels more authentic to me right now than trying to drum up some nice, neat closing statement."+

		"\n\n\npress x to continue";

		if(Input.GetKeyDown(KeyCode.X) && roomNumber == 24)
		{
			roomNumber = 25;
		}
	}



	//if in 25th room
	if(roomNumber == 25)
	{
		outputScreen.text = 

		"I feel like I might not really have the energy and stability to get deep into certain topics right now, and I want to respect that feeling. I was really getting down on myself about feeling like what I was saying with this game was contrived or inauthentic, and that's a hard feeling to have to address when you're talking about something so personal. It's hard to figure out how to talk about things in the way that feels best. I think just giving myself space to ramble a little bit has helped. Not trying to make this game or my feelings into anything they're not. Just feeling them, and then writing them down how I see fit."+

		"\n\n\npress y to continue";

		if(Input.GetKeyDown(KeyCode.Y) && roomNumber == 25)
		{
			roomNumber = 26;
		}
	}



	//if in 26th room
	if(roomNumber == 26)
	{
		outputScreen.text = 

		"I hope I'm happy. Like, in the future. I hope I'm able to spend time with people I love, who make me feel loved in return. I hope I can help people somehow. I've thought some recently about what it would mean for me to be happy, what it would actually look like. It was a lot about routines and comfort. Swimming and spending time outside and spending time with friends and making things. That's something to work towards."+

		"\n\nThank you for reading this through, and for playing any of my games, in general. It means a lot. I hope you're happy, too. Please feel free to reach out if you'd like to talk."+

		"\n\n\npress z to go";

		// Z is the last letter, so the alphabet runs out exactly at room 26, where the sequence
		// ends by loading a scene instead of advancing.
		if(Input.GetKeyDown(KeyCode.Z) && roomNumber == 26)
		{
			// The scene is chosen by build index 7, so changing the build's scene order changes
			// where this ending leads. Loading replaces the current scene, and this component's
			// roomNumber goes with it.
			SceneManager.LoadScene(7);
		}
	}

	
	}

}
