// The start: plays the Unity player's part, creating the scripts and sending them Awake, Start, Update and FixedUpdate.
using System;
using GooglePlayGames;
using UnityEngine;

GameControl control = new GameControl();
AchievementHandler achievements = new AchievementHandler();
BackgroundScrollerScript scroller = new BackgroundScrollerScript();
scroller.components.Add(new Renderer());
control.SendMessage("Awake");
control.speed = float.Parse(args[0]);
control.levelHerring = int.Parse(args[1]);
control.headsBusted = int.Parse(args[2]);
control.metres = float.Parse(args[3]);
control.totalMetresRan = float.Parse(args[4]);
PlayGamesPlatform.Instance.signedIn = args.Length < 6 || args[5] != "signed-out";
scroller.SendMessage("Start");
for (int frame = 0; frame < 10; frame++)
{
    achievements.SendMessage("Update");
    scroller.SendMessage("FixedUpdate");
}
Console.WriteLine("Background offset " + scroller.GetComponent<Renderer>().material.mainTextureOffset.x);
