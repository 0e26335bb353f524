/*
 * Each frame, while the Play Games user is signed in, checks the shared GameControl progress
 * counters against fixed thresholds and unlocks five achievements. Each achievement is first
 * marked unlocked and saved locally, then reported to Play Games. The report callback then
 * overwrites the flag with the report's success, so a failed report clears it and the check runs
 * again on a later frame.
 */
using UnityEngine;
using GooglePlayGames;

public class AchievementHandler : MonoBehaviour
{
    public string goneFishin = "ACHIEVEMENT_ID_GONE_FISHIN";
    public string nuclearFishin = "ACHIEVEMENT_ID_NUCLEAR_FISHIN";
    public string kanyeDigIt = "ACHIEVEMENT_ID_KANYE_DIG_IT";
    public string howLongAreThese = "ACHIEVEMENT_ID_HOW_LONG_ARE_THESE";
    public string charity1K = "ACHIEVEMENT_ID_CHARITY_1K";

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (PlayGamesPlatform.Instance.IsAuthenticated())
        {
            //Unlock achievement:
            //if achievement not already unlocked and level >= 5 then unlock achievement
            if (GameControl.control.acheivements[0] == false && GameControl.control.levelHerring >= 5)
            {
                // Marking the achievement before reporting stops it from being reported again on
                // every frame while the report is pending.
                UnlockAchievement(0);
                Social.ReportProgress(goneFishin, 100.0f, (bool success) => UnlockAchievement(0, success));
            }

            if (GameControl.control.acheivements[1] == false && GameControl.control.levelHerring >= 100)
            {
                UnlockAchievement(1);
                Social.ReportProgress(nuclearFishin, 100.0f, (bool success) => UnlockAchievement(1, success));
            }
            //if busted 1 head
            if (GameControl.control.acheivements[2] == false && GameControl.control.headsBusted >= 1)
            {
                UnlockAchievement(2);
                Social.ReportProgress(kanyeDigIt, 100.0f, (bool success) => UnlockAchievement(2, success));
            }
            if (GameControl.control.acheivements[3] == false && GameControl.control.metres >= 100f)
            {
                UnlockAchievement(3);
                Social.ReportProgress(howLongAreThese, 100.0f, (bool success) => UnlockAchievement(3, success));
            }
            if (GameControl.control.acheivements[4] == false && GameControl.control.totalMetresRan >= 1000)
            {
                UnlockAchievement(4);
                Social.ReportProgress(charity1K, 100.0f, (bool success) => UnlockAchievement(4, success));
            }

        }
    }
    /// <summary>
    /// Sets the flag at the given index of the shared acheivements array and saves at once.
    /// unlocked defaults to true for the local mark made before reporting.
    /// </summary>
    void UnlockAchievement(int achievementNo, bool unlocked = true)
    {
        GameControl.control.acheivements[achievementNo] = unlocked;
        GameControl.control.Save();
    } 

}
