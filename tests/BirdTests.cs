using System;
using UnityEngine;
using Xunit;

public class BirdTests : SceneTest
{
    [Fact]
    public void DesktopWheelTurnsAndRollsTheBirdWhileItFliesLevel()
    {
        KusHareket bird = Scenes.Bird();
        Input.axes["Horizontal"] = 1f;
        Run(1f);
        // A tilt of -200 rolls the bird by -24 degrees; each frame's 1 degree of yaw is taken about
        // the rolled axis, which turns the heading by atan(cos 24° tan 1°).
        double yaw = 10 * Math.Atan(Math.Cos(24 * Math.PI / 180) * Math.Tan(Math.PI / 180)) * 180 / Math.PI;
        Assert.Equal(336f, bird.transform.eulerAngles.z, 2);
        Assert.Equal(yaw, bird.transform.eulerAngles.y, 2);
        Vector3 position = bird.transform.position;
        Assert.Equal(0f, position.y);
        Assert.Equal(5.0, Math.Sqrt(position.x * position.x + position.z * position.z), 1);
    }

    [Fact]
    public void TouchDraggedOnTheAndroidWheelSteersWhenTheDesktopWheelIsOff()
    {
        KusHareket bird = Scenes.Bird();
        GameObject wheel = GameObject.Find("WheelControler");
        wheel.GetComponent<Direksiyon>().enabled = false;
        Input.axes["Horizontal"] = 1f;
        Input.touches.Add(new Touch { position = new Vector2(300f, 200f) });
        Run(0.1f);
        // A quarter turn counter-clockwise round the wheel's centre.
        Input.touches[0] = new Touch { position = new Vector2(200f, 300f) };
        Run(0.1f);
        Assert.Equal(90f, wheel.GetComponent<DireksiyonAndroid>().EgimiAl(), 3);
        Assert.Equal(10.8f, bird.transform.eulerAngles.z, 3);
        Input.touches.Clear();
        Run(0.1f);
        Assert.Equal(0f, wheel.GetComponent<DireksiyonAndroid>().EgimiAl());
    }
}
