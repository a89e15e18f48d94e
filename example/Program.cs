// The start: does the engine's part for the game's first scene (the main menu) and no more.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

GameObject playButton = new GameObject("play-button");
GameObject music = new GameObject("music");
music.AddComponent<BgSound>();
MainScene menu = new GameObject("MainScene").AddComponent<MainScene>();

Host.Run(2.1f);
Console.WriteLine("play-button at " + playButton.transform.localPosition);
Console.WriteLine("ad SDK initialised: " + ConsoliAds.Instance.initialized);

menu.playbutton();
Host.Frame();
Console.WriteLine("scene: " + SceneManager.GetActiveScene().name);
Console.WriteLine("interstitials asked for: " + ConsoliAds.Instance.interstitialsRequested);
Console.WriteLine("music still there: " + (music != null));
