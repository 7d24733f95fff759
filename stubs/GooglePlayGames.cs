// Stand-in for Google Play Games, which can't be had here: once activated it is the platform that
// Social calls go to. It keeps each achievement's progress and each leaderboard's score and prints
// a value once, when it changes.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames {
	public class PlayGamesPlatform : ISocialPlatform {
		static readonly PlayGamesPlatform instance = new PlayGamesPlatform();
		readonly Dictionary<string, double> progress = new Dictionary<string, double>();
		readonly Dictionary<string, long> scores = new Dictionary<string, long>();

		public static PlayGamesPlatform Activate() {
			Social.Active = instance;
			return instance;
		}

		public void ShowAchievementsUI() { Console.WriteLine("Play Games: achievements screen shown"); }

		public void ShowLeaderboardUI() { Console.WriteLine("Play Games: leaderboard screen shown"); }

		public void ReportProgress(string achievementID, double value, Action<bool> callback) {
			if (PlayerPrefs.Changed(progress, achievementID, value))
				Console.WriteLine("Play Games: " + achievementID + " progress " + value);
			callback(true);
		}

		public void ReportScore(long score, string board, Action<bool> callback) {
			if (PlayerPrefs.Changed(scores, board, score))
				Console.WriteLine("Play Games: " + board + " score " + score);
			callback(true);
		}
	}
}

// Game_Pad_2.cs names these namespaces in its usings but calls nothing in them.
namespace GooglePlayGames.BasicApi { class Placeholder {} }
namespace GooglePlayGames.BasicApi.Multiplayer { class Placeholder {} }
