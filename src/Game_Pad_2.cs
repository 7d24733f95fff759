/*
 * Runs a timed tapping game drawn entirely in OnGUI. The player picks a limit of 1, 2 or 3
 * seconds, three child objects slide right one after another, and then taps are counted until the
 * countdown runs out. Progress is held in timeLeft, timeLimit and counter: both timers at zero
 * mark the choose screen, and a nonzero timeLimit moves play through the slide, the counting and
 * the result phases. The result screen reports achievements and a leaderboard score for the chosen
 * limit, saves the tap count to PlayerPrefs and offers retry, back and leaderboard buttons.
 */
using UnityEngine;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

public class Game_Pad_2 : MonoBehaviour {	
	
	/// <summary>
	/// Countdown in hundredths of a second left; counts down by each frame's time.
	/// </summary>
	float timeLeft = 0;
	/// <summary>
	/// Chosen limit kept for the result screen: 100, 200 or 300, shown as timeLimit / 100, so
	/// 200 reads as 2.
	/// </summary>
	int timeLimit = 0;
	/// <summary>
	/// Counts taps while timeLeft is above zero; nothing here resets it, so a new round starts from
	/// a scene load.
	/// </summary>
	public	int counter;
	
	/// <summary>
	/// Button images for the 1, 2 and 3 second choices.
	/// </summary>
	public	Texture	sec_1;	
	public	Texture	sec_2;	
	public	Texture	sec_3;	
	/// <summary>
	/// touch is the tap target; retry and share appear only on the result screen, back on both the
	/// choose and result screens.
	/// </summary>
	public	Texture	touch;	
	public	Texture	retry;	
	public	Texture	back;
	public	Texture	share;
	
	public	Font	font;
	
	/// <summary>
	/// Any value assigned in the Inspector is replaced, because OnGUI fetches the AudioSource again
	/// on every call.
	/// </summary>
	public	AudioSource	audio;
	
	public	void OnGUI(){

		// Called on every OnGUI event, not just once.
		PlayGamesPlatform.Activate();
		
		audio = GetComponent<AudioSource>();
		
		GUI.skin.font = font;
		
		GUIStyle style = new GUIStyle();
		style.font = font;
		// Text size follows screen width with integer division, so a width of 1080 gives 77.
		style.fontSize = Screen.width / 14;
		style.normal.textColor = Color.white;
	
		// Escape loads scene 4 from any phase.
		if (Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel (4);
		}
	
		// Once a limit is chosen, timeLimit stays nonzero, so the else branch keeps running even
		// after timeLeft reaches zero or below.
		if(timeLeft == 0 && timeLimit == 0){	
		
			GUI.Label( new Rect ( Screen.width / 4f, Screen.height / 8f , Screen.width , Screen.height ),"Choose Time...",style);

			// Rects are fractions of the screen, so on a 1080 by 1920 screen this button sits at
			// (270, 480) and measures 540 by about 274.
			if(GUI.Button( new Rect (Screen.width / 4f , Screen.height / 4f , Screen.width / 2f, Screen.height / 7f) , sec_1 )){	
				// timeLeft starts at 0 here, so after a press it equals the chosen limit.
				timeLeft += 100 ;				
				timeLimit = (int)timeLeft ;
				// Each limit is saved under its own key.
				PlayerPrefs.SetInt("Sec1" , timeLimit );
				audio.Play();
			}
		
			if(GUI.Button( new Rect ( Screen.width / 4f , Screen.height / 2.4f , Screen.width / 2f, Screen.height / 7f) , sec_2 )){	
				timeLeft += 200 ;				
				timeLimit = (int)timeLeft ;
				PlayerPrefs.SetInt("Sec2" , timeLimit );
				audio.Play();
			}
		
			if(GUI.Button( new Rect (Screen.width / 4f , Screen.height / 1.7f , Screen.width / 2f, Screen.height / 7f) , sec_3 )){	
				timeLeft +=	300	;		
				timeLimit = (int)timeLeft ;
				PlayerPrefs.SetInt("Sec3" , timeLimit );
				audio.Play();
			}
	
			if(GUI.Button( new Rect (Screen.width / 11f , Screen.height / 1.3f , Screen.width / 3f, Screen.height / 8f ) , back )){
				Application.LoadLevel (3);
					timeLimit = (int)timeLeft ;
				audio.Play();
			}
	
		}else{
			// Children are taken by index, so hierarchy order matters: child 2 slides first, then
			// child 1, then child 0, and each starts only once the one before it reaches x 10.
			Transform sec1Tr = transform.GetChild(2) ;	
			if(sec1Tr.transform.position.x < 10){
				// At 6 units per second, a child starting at x = -2 takes 2 seconds to reach 10.
				if (Event.current.type == EventType.Repaint) sec1Tr.transform.position +=  Vector3.right * 6 *Time.deltaTime;
			}else{
				Transform sec2Tr = transform.GetChild(1) ;
				if(sec2Tr.transform.position.x < 10){
					if (Event.current.type == EventType.Repaint) sec2Tr.transform.position +=  Vector3.right * 6 *Time.deltaTime;
				}else{
					Transform sec3Tr = transform.GetChild(0) ;		
					if(sec3Tr.transform.position.x < 10){
						if (Event.current.type == EventType.Repaint) sec3Tr.transform.position +=  Vector3.right * 6 *Time.deltaTime;
					}else{
						// OnGUI runs several times per frame, so time moves on only in the Repaint
						// event, once per frame.
						if(timeLeft > 0){
							// The value shown is in hundredths, rounded up, so a timeLeft of 57.3
							// shows as 58.
							GUI.Label( new Rect (Screen.width / 4f ,Screen.height / 4f , Screen.width / 2.5f , Screen.height / 4f ),"Time: " + Mathf.CeilToInt(timeLeft) , style );
						
							// GUI.Button reports a click once, on release, so each tap adds
							// exactly one.
							if(GUI.Button( new Rect (Screen.width / 4f ,Screen.height / 2.5f,Screen.width / 2f ,Screen.height / 3.5f) , touch )){
								counter +=	1;	
							}									
							// Decremented even when no tap happened, so a tap only counts while
							// timeLeft is above zero.
							if (Event.current.type == EventType.Repaint) timeLeft -= Time.deltaTime * 100;					
						}else{		
						
							// Drawn with its result ignored, so the target stays visible but taps
							// no longer count.
							GUI.Button( new Rect (Screen.width / 4f ,Screen.height / 2.5f , Screen.width / 2 , Screen.height / 3.5f) , touch );
							GUI.Label( new Rect (Screen.width / 12f ,Screen.height / 4f , Screen.width / 2.5f , Screen.height / 4f) ,
							          "Touches: " + counter + " in " + (timeLimit / 100 ) + " sec" , style );
							
							// This block runs on every OnGUI event while the results are shown, so
							// the reports and saves below repeat each time.
							if(timeLimit != 0){
							
							if(timeLimit == 100 ){
								
								// Thresholds add up: 4 taps in 1 second enter the first three
								// branches and report IDs 1, 2 and 3, with ID 1 reported three
								// times.
								if(counter >= 2){
									Social.ReportProgress("ACHIEVEMENT_ID_1" , 100.0f , (bool success) => {});
								}
								if(counter >= 3){
									Social.ReportProgress("ACHIEVEMENT_ID_1" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_2" , 100.0f , (bool success) => {});
								}
								if(counter >= 4){
									Social.ReportProgress("ACHIEVEMENT_ID_1" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_2" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_3" , 100.0f , (bool success) => {});
								}
								if(counter >= 5){
									Social.ReportProgress("ACHIEVEMENT_ID_1" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_2" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_3" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_4" , 100.0f , (bool success) => {});
								}
								if(counter >= 6){
									Social.ReportProgress("ACHIEVEMENT_ID_1" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_2" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_3" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_4" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_5" , 100.0f , (bool success) => {});
								}
								
								// The tap count goes to the leaderboard for this limit, and the
								// callback result is ignored.
								Social.ReportScore(counter, "LEADERBOARD_ID_1", (bool success) => {});
								
								PlayerPrefs.SetInt("Counter1", counter);
							}
							if(timeLimit == 200 ){
								
								// For the 2-second limit the thresholds are 8, 10 and 12, so 11
								// taps report IDs 6 and 7.
								if(counter >= 8){
									Social.ReportProgress("ACHIEVEMENT_ID_6" , 100.0f , (bool success) => {});
								}
								
								if(counter >= 10){
									Social.ReportProgress("ACHIEVEMENT_ID_6" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_7" , 100.0f , (bool success) => {});
								}
								
								if(counter >= 12){
									Social.ReportProgress("ACHIEVEMENT_ID_6" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_7" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_8" , 100.0f , (bool success) => {});
								}
								
								Social.ReportScore(counter, "LEADERBOARD_ID_2", (bool success) => {});
								
								PlayerPrefs.SetInt("Counter2", counter);
							}
							
							if(timeLimit == 300 ){
								
								// For the 3-second limit the thresholds are 12, 15 and 18.
								if(counter >= 12){
									Social.ReportProgress("ACHIEVEMENT_ID_9" , 100.0f , (bool success) => {});
								}
								
								if(counter >= 15){
									Social.ReportProgress("ACHIEVEMENT_ID_9" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_10" , 100.0f , (bool success) => {});
								}
								
								if(counter >= 18){
									Social.ReportProgress("ACHIEVEMENT_ID_9" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_10" , 100.0f , (bool success) => {});
									Social.ReportProgress("ACHIEVEMENT_ID_11" , 100.0f , (bool success) => {});
								}
								
								Social.ReportScore(counter, "LEADERBOARD_ID_3", (bool success) => {});
								
								PlayerPrefs.SetInt("Counter3", counter);
								}
							}

							// Retry starts a new round by loading scene 6.
							if(GUI.Button( new Rect (Screen.width / 1.5f , Screen.height / 1.3f, Screen.width / 4f , Screen.height / 7f ) , retry )){
								Application.LoadLevel (6);
								audio.Play();	
							}
							
							
							if(GUI.Button( new Rect (Screen.width / 11f ,Screen.height / 1.3f,Screen.width / 4f , Screen.height / 7f ) , back )){
								Application.LoadLevel (3);
								audio.Play();
							}
							
							// This button opens the leaderboard UI.
							if(GUI.Button( new Rect (Screen.width / 2.63f ,Screen.height / 1.3f,Screen.width / 4f , Screen.height / 7f ) , share )){
								Social.ShowLeaderboardUI();
								audio.Play();
							}
						}
					}
				}
			}	
		}	
	}	
	
	
}
