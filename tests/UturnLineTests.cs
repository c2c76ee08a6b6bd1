/*
 * Checks the U-turn line. Each crossing is a new car collider entering its trigger, and a costly
 * crossing takes 47 points off imt4.Jumsu one second later.
 */
using UnityEngine;
using Xunit;

public class UturnLineTests : SceneTest
{
    static void Cross(UturnLinecolliderIlban_1 line)
    {
        line.gameObject.SendMessage("OnTriggerEnter", Scenes.NewObject("Car").AddComponent<BoxCollider>());
    }

    [Fact]
    public void IllegalUturnCostsFortySevenPointsASecondLater()
    {
        UturnLinecolliderIlban_1 line = Scenes.UturnLine();
        line.C_Left.SetActive(false);
        Cross(line);
        Run(0.9f);
        Assert.Equal(100, line.imt4.Jumsu);
        Run(0.1f);
        Assert.Equal(53, line.imt4.Jumsu);
    }

    [Fact]
    public void OnlyEntriesWithTheLeftSignalOffAndGreenOnCost()
    {
        UturnLinecolliderIlban_1 line = Scenes.UturnLine();
        Cross(line);
        line.C_Left.SetActive(false);
        line.H_Green.SetActive(false);
        Cross(line);
        Run(1f);
        Assert.Equal(100, line.imt4.Jumsu);
        // With green back on, two costly crossings take 2 × 47 off 100, leaving 6. The earlier
        // two, made with the left signal on or with green off, cost nothing.
        line.H_Green.SetActive(true);
        Cross(line);
        Cross(line);
        Run(1f);
        Assert.Equal(6, line.imt4.Jumsu);
    }
}
