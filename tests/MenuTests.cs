/*
 * Checks the menu and intro scripts: ad start-up and the play button's bounce, each menu button
 * asking for an ad and loading its scene, background music surviving a scene load without
 * duplicates, and the intro's delayed next button.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void MainMenuInitialisesAdsAndBouncesThePlayButtonIn()
    {
        // The flag is cleared first, so its value after one frame shows that MainScene's start-up
        // initialised the ads.
        ConsoliAds.Instance.initialized = false;
        GameObject play = Obj("play-button");
        Add<MainScene>("menu");
        Host.Frame();
        Assert.True(ConsoliAds.Instance.initialized);
        Host.Run(1f);
        // At one second the play button is still away from its rest point, and by two seconds it
        // has settled there.
        Assert.NotEqual(new Vector3(-2.46f, -1.29f, 0), play.transform.localPosition);
        Host.Run(1f);
        Near(new Vector3(-2.46f, -1.29f, 0), play);
    }

    [Fact]
    public void MenuButtonsAskForAnAdAndLoadTheirScenes()
    {
        var buttons = new (Action<MainScene> press, string scene)[]
        {
            (m => m.playbutton(), "Level Selection"),
            (m => m.spasaloonbutton(), "spasaloontreatmentScene"),
            (m => m.dressupbutton(), "PrincesdressupScene"),
            (m => m.nailartbutton(), "nailScene"),
            (m => m.crownbutton(), "crown Scene"),
        };
        foreach (var button in buttons)
        {
            // Host.Clear before each button gives every press a fresh menu and play button.
            Host.Clear();
            Obj("play-button");
            MainScene menu = Add<MainScene>("menu");
            Host.Frame();
            AsksForAnAdAndLoads(button.scene, () => button.press(menu));
        }
    }

    [Fact]
    public void MusicSurvivesASceneLoadAndOtherObjectsDoNot()
    {
        GameObject music = Add<BgSound>("music").gameObject;
        GameObject other = Obj("background");
        Host.Frame();
        SceneManager.LoadScene("nailScene");
        Host.Frame();
        Assert.True(music != null);
        Assert.True(other == null);

        // A second BgSound created after the load is gone a frame later while the first survives,
        // so only one music object remains.
        GameObject copy = Add<BgSound>("music").gameObject;
        Host.Frame();
        Assert.True(copy == null);
        Assert.True(music != null);
    }

    [Fact]
    public void VehicleGamePlayButtonClicksAndLoadsTheSelectionScene()
    {
        AudioSource click = Add<AudioSource>("button-click");
        gameobject menu = Add<gameobject>("menu");
        Host.Frame();
        menu.playbutton();
        Assert.True(click.isPlaying);
        Host.Frame();
        Assert.Equal("selection scene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void DirtyPrincessIntroShowsNextAfterTwoSecondsAndGoesToTheSpa()
    {
        PrincesDirtyScene intro = Add<PrincesDirtyScene>("intro");
        intro.next = Obj("next", false);
        // The checks at 1.9 s and 2.1 s bracket the two-second delay before next appears.
        Host.Run(1.9f);
        Assert.False(intro.next.activeSelf);
        Host.Run(0.2f);
        Assert.True(intro.next.activeSelf);

        AsksForAnAdAndLoads("spasaloontreatmentScene", intro.nextbutton);
    }
}
