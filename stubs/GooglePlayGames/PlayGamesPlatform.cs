// Stand-in for the Google Play Games sign-in and scores service: the platform that Social hands its
// calls to. Nothing goes over the network: sign-in succeeds at once (unless a test makes it fail),
// and achievements and best scores are kept in memory; the "UI" is a line on the console.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		/// <summary>Set by a test to make every sign-in fail; the user then stays signed out.</summary>
		public static bool SignInFails;

		LocalUser m_localUser = new LocalUser();
		Dictionary<string, double> m_progress = new Dictionary<string, double>();
		List<string> m_achievementOrder = new List<string>();
		Dictionary<string, long> m_bestScores = new Dictionary<string, long>();

		/// <summary>Makes a fresh platform, signed out and with nothing reported, the active one.</summary>
		public static void Activate()
		{
			UnityEngine.Social.Active = new PlayGamesPlatform();
		}

		public ILocalUser localUser { get { return m_localUser; } }

		/// <summary>Keeps the highest progress of each achievement; only a signed-in user can report.</summary>
		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			bool ok = m_localUser.authenticated;
			if (ok)
			{
				double old;
				if (!m_progress.TryGetValue(achievementID, out old))
				{
					m_achievementOrder.Add(achievementID);
					m_progress[achievementID] = progress;
				}
				else if (progress > old)
				{
					m_progress[achievementID] = progress;
				}
			}
			if (callback != null)
				callback(ok);
		}

		/// <summary>Keeps the best score of each board; only a signed-in user can report.</summary>
		public void ReportScore(long score, string board, Action<bool> callback)
		{
			bool ok = m_localUser.authenticated;
			if (ok)
			{
				long old;
				if (!m_bestScores.TryGetValue(board, out old) || score > old)
					m_bestScores[board] = score;
			}
			if (callback != null)
				callback(ok);
		}

		public void ShowLeaderboardUI(string leaderboardId)
		{
			long best;
			if (m_bestScores.TryGetValue(leaderboardId, out best))
				UnityEngine.Debug.Log("leaderboard " + leaderboardId + " best " + best);
			else
				UnityEngine.Debug.Log("leaderboard " + leaderboardId + " has no score");
		}

		/// <summary>Lists the unlocked achievements (progress 100 or more) in the order they were first reported.</summary>
		public void ShowAchievementsUI()
		{
			List<string> unlocked = new List<string>();
			foreach (string id in m_achievementOrder)
				if (m_progress[id] >= 100.0)
					unlocked.Add(id);
			UnityEngine.Debug.Log("achievements unlocked: " + (unlocked.Count == 0 ? "none" : string.Join(", ", unlocked)));
		}

		class LocalUser : ILocalUser
		{
			public bool authenticated { get; private set; }

			public void Authenticate(Action<bool> callback)
			{
				bool ok = !SignInFails;
				if (ok)
					authenticated = true;
				if (callback != null)
					callback(ok);
			}
		}
	}
}
