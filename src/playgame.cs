/*
 * Connects the menu to Google Play Games. Start activates the platform as Social.Active before any
 * Social call and shows a name cached from an earlier login. LogIn authenticates and stores the
 * user name in a static field, which keeps it across scene reloads. The remaining public methods
 * open the achievement or leaderboard UI, post a score, or sign out.
 */
using UnityEngine;
using GooglePlayGames.BasicApi;
using GooglePlayGames;
using UnityEngine.UI;
using System;

public class playgame : MonoBehaviour
{

    public Text status;
    public string leaderboard;

    public Text name;
    public static string PlayerUserName;

    static Action<bool> sx;

    void Start()
    {
        if (PlayerUserName != string.Empty)
        {
            name.text = PlayerUserName;
        }
        PlayGamesPlatform.DebugLogEnabled = true;
        PlayGamesPlatform.Activate();

    }

    public void LogIn()
    {
        Social.localUser.Authenticate((bool success) =>
   {
       if (success)
       {
           PlayerUserName = Social.localUser.userName;
           name.text = PlayerUserName;
       }
       else
       {


       }
   });
    }
    public void achiev()
    {
        Social.ShowAchievementsUI();
    }

    public void OnShowLeaderBoard()
    {
        leaderboard = GPGSIds.leaderboard_best_player;
        (Social.Active as PlayGamesPlatform).ShowLeaderboardUI(leaderboard);
    }

    public void OnAddScoreToLeaderBorad()
    {
        if (Social.localUser.authenticated)
        {
            // The score posts to whatever leaderboard holds: the best-player board only after
            // OnShowLeaderBoard or the inspector has set it. The posted value is always 100.
            Social.ReportScore(100, leaderboard, (bool success) =>
            {
                if (success)
                {
                    Debug.Log("Update Score Success");
                }
                else
                {
                    Debug.Log("Update Score Fail");
                }
            });
        }
    }

    public void OnLogOut()
    {
        (Social.Active as PlayGamesPlatform).SignOut();
    }

}
