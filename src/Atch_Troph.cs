/*
 * Activates the Google Play Games platform on start, then opens its achievements or leaderboard
 * screen on request.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

public class Atch_Troph : MonoBehaviour {	
	// Use this for initialization
	void Start () {
		PlayGamesPlatform.Activate ();
	}

	public void Atchi(){
		Social.ShowAchievementsUI ();	
	}

	public void Leadr(){
		Social.ShowLeaderboardUI ();
	}

}
