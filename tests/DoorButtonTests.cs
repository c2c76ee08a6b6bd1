/*
 * Checks that the LaFerrari door and Bugatti spoiler buttons switch their animator state and
 * button sprite, and that they ignore a second press made within the 2 s wait. The car model is
 * saved first so that the scene builds that car's button.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DoorButtonTests : SceneTest
{
    // Opens; a press within 2 s is ignored; after 2 s a press closes.
    static void AssertToggles(GameObject button, Animator anim, Image image, Sprite on, Sprite off, string open, string close)
    {
        button.SendMessage("Door");
        Assert.Equal((open, on), (anim.state, image.sprite));
        // Nineteen 0.1 s frames is still short of 2 s, so the next press changes nothing.
        Run(1.9f);
        button.SendMessage("Door");
        Assert.Equal((open, on), (anim.state, image.sprite));
        Run(0.1f);
        button.SendMessage("Door");
        Assert.Equal((close, off), (anim.state, image.sprite));
    }

    [Fact]
    public void LaFerrariDoorOpensAndCloses()
    {
        PlayerPrefs.SetInt("carnum", 11);
        LaFerrariDoorL door = Scenes.PlayerCar().LaFerrariDoorBtn.GetComponent<LaFerrariDoorL>();
        AssertToggles(door.gameObject, door.anim, door.Doorobject, door.Dooron, door.Dooroff, "LaFerrariDoorOpen", "LaFerrariDoorClose");
    }

    [Fact]
    public void BugattiSpoilerGoesUpAndDown()
    {
        PlayerPrefs.SetInt("carnum", 3);
        BugattiSpoiler spoiler = Scenes.PlayerCar().BugattiSpoilerBtn.GetComponent<BugattiSpoiler>();
        AssertToggles(spoiler.gameObject, spoiler.anim, spoiler.Doorobject, spoiler.Dooron, spoiler.Dooroff, "Bugatti_spoiler_up", "Bugatti_spoiler_down");
    }
}
