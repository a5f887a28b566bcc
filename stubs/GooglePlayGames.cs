// Stand-in for Google Play Games: signs in as PLAY_GAMES_USER; leaderboards stay in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace GooglePlayGames.BasicApi { }

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static bool DebugLogEnabled;
        static PlayGamesPlatform instance = new();
        public PlayGamesLocalUser localUser = new();
        Dictionary<(string board, string player), long> scores = new();

        public static void Activate() => Social.Active = instance;

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            bool reported = localUser.authenticated && !string.IsNullOrEmpty(board);
            if (reported)
            {
                var key = (board, localUser.userName);
                scores[key] = Math.Max(scores.GetValueOrDefault(key, score), score);
            }
            callback(reported);
        }

        /// <summary>
        /// Prints the board's stored scores to standard output, where the real plugin opens its own
        /// leaderboard screen.
        /// </summary>
        public void ShowLeaderboardUI(string board)
        {
            Console.WriteLine("Leaderboard " + board);
            foreach (var s in scores.Where(s => s.Key.board == board))
            {
                Console.WriteLine(s.Key.player + " " + s.Value);
            }
        }

        public void ShowAchievementsUI() => Console.WriteLine("Achievements of " + localUser.userName);

        public void SignOut() => localUser.authenticated = false;
    }

    public class PlayGamesLocalUser
    {
        public string userName;
        public bool authenticated;

        public void Authenticate(Action<bool> callback)
        {
            string player = Environment.GetEnvironmentVariable("PLAY_GAMES_USER");
            authenticated = !string.IsNullOrEmpty(player);
            userName = authenticated ? player : userName;
            callback(authenticated);
        }
    }
}
