/*
 * Checks the menu's scene buttons. A press plays the button sound, shows the fade screen, saves a
 * scene mode and asks the Android activity for an ad, and one asynchronous load then drives a
 * loading bar.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LoadingScreenTests : SceneTest
{
    [Fact]
    public void ButtonSavesItsModeAsksForTheAdAndLoadsItsSceneOnce()
    {
        LoadingScreen menu = Scenes.Menu();
        Run(0.1f);
        menu.gameObject.SendMessage("Pu2");
        Assert.True(menu.ButtonSound.isPlaying);
        Assert.True(menu.FadeScreen.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("SceneCheck"));
        Assert.Equal(new[] { "ShowYsAD" }, AndroidJavaClass.currentActivity.calls);

        // The first frame starts the load; the bar then follows its progress.
        Run(0.4f);
        // AsyncOperation here adds 0.1 progress a step, so three steps after the starting frame
        // give 0.3.
        Assert.Equal(0.3f, menu.loadingBar2.fillAmount, 3);
        Assert.False(menu.FadeScreenAni.enabled);
        Run(0.1f);
        Assert.True(menu.FadeScreenAni.enabled);
        Run(2f);
        // Progress stops at 0.9, and isDone turns true only on a step after that. Single shows the
        // load was asked for only once over all these frames.
        Assert.Equal(0.9f, menu.loadingBar2.fillAmount, 3);
        AsyncOperation load = Assert.Single(SceneManager.operations);
        Assert.Equal("MiddleScene_Juhang", load.sceneName);
        Assert.True(load.isDone);
    }

    [Fact]
    public void ThirdButtonSavesZeroAndFillsTheFirstBarWhileItLoads()
    {
        PlayerPrefs.SetInt("SceneCheck", 2);
        LoadingScreen menu = Scenes.Menu();
        Run(0.1f);
        menu.gameObject.SendMessage("Pu3");
        // Pu3 overwrites the saved 2 with 0. Four 0.5 s frames follow; the three after the first
        // add 1.5 s, so 0.375 fits a loadingTime of 4 s.
        Run(2f, 0.5f);
        Assert.Equal(0, PlayerPrefs.GetInt("SceneCheck"));
        // The first frame starts the load; each later one adds deltaTime / loadingTime.
        Assert.Equal(0.375f, menu.loadingBar.fillAmount);
        Assert.Equal("New_first_Scene", Assert.Single(SceneManager.operations).sceneName);
    }
}
