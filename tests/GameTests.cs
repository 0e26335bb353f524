/*
 * Drives the scripts through the stub SendMessage, reading results from the static
 * GameControl.control that each Awake replaces.
 */
using System.IO;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void AchievementsUnlockOnceSignedInAndStaySaved()
    {
        // A fresh temp folder means Awake finds no leftover playerInfo.dat, so every flag starts
        // false.
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        GameControl control = new GameControl();
        control.SendMessage("Awake");
        control.levelHerring = 5;
        control.metres = 100f;
        AchievementHandler handler = new AchievementHandler();
        PlayGamesPlatform.Instance.signedIn = false;
        handler.SendMessage("Update");
        // While signed out, Update leaves every flag false.
        Assert.Equal(new bool[5], control.acheivements);

        PlayGamesPlatform.Instance.signedIn = true;
        handler.SendMessage("Update");
        bool[] unlocked = { true, false, false, true, false };
        Assert.Equal(unlocked, control.acheivements);
        // A new instance's Awake reloads from disk, so matching flags show they were saved.
        new GameControl().SendMessage("Awake");
        Assert.Equal(unlocked, GameControl.control.acheivements);
    }

    [Fact]
    public void BackgroundScrollsBySpeedAndWraps()
    {
        new GameControl().SendMessage("Awake");
        GameControl.control.speed = 7500f;
        BackgroundScrollerScript scroller = new BackgroundScrollerScript();
        scroller.components.Add(new Renderer());
        scroller.SendMessage("Start");
        scroller.SendMessage("FixedUpdate");
        // The asserts show a 0.75 step per FixedUpdate at speed 7500; the second step reaches 1.5
        // and wraps to 0.5.
        Assert.Equal(0.75f, scroller.GetComponent<Renderer>().material.mainTextureOffset.x);
        scroller.SendMessage("FixedUpdate");
        Assert.Equal(0.5f, scroller.GetComponent<Renderer>().material.mainTextureOffset.x);
    }
}
