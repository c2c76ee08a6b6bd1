/*
 * Checks how the player car sets itself up from values saved in PlayerPrefs. Each test saves a
 * model number, a colour number, a scene mode and sometimes a Ferrari colour flag, then builds the
 * player car scene and runs one frame. It then reads which body, wheels, buttons, paint, handling
 * values and tag the car holds. The helper always saves first, builds second and runs the frame
 * last, and every check comes after that frame. Assert.Same is used where the car must hold the
 * very object from the scene, not an equal one.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CarSetUpTests : SceneTest
{
    static CarControleScriptAndroid Car(int carnum, int carcolnum, int sceneCheck)
    {
        PlayerPrefs.SetInt("carnum", carnum);
        PlayerPrefs.SetInt("carcolnum", carcolnum);
        PlayerPrefs.SetInt("SceneCheck", sceneCheck);
        CarControleScriptAndroid car = Scenes.PlayerCar();
        // With the default step of 0.1 s, Run rounds 0.1 / 0.1 to a single Engine.Step.
        Run(0.1f);
        return car;
    }

    static string[] Shown(CarControleScriptAndroid car)
    {
        // Names of the active buttons come back in this fixed order, so an expected array must
        // follow it, as with the LaFerrari door before its spoiler.
        GameObject[] buttons = { car.FerrariDoorBtn, car.LaFerrariDoorBtn, car.BugattiSpoilerBtn, car.LaFerrariSpoilerBtn };
        return buttons.Where(b => b.activeSelf).Select(b => b.name).ToArray();
    }

    static Color Paint(Transform part, int slot)
    {
        return part.GetComponent<MeshRenderer>().materials[slot].color;
    }

    [Fact]
    public void GuidedBugattiIsSetUpFromTheSavedValues()
    {
        CarControleScriptAndroid car = Car(3, 2, 2);
        // Model 3 leaves only Body3 active among carnum. Scene mode 2 gives the MainCar tag with
        // TagVar 1 and shows the navigation object.
        Assert.Equal(new[] { "Body3" }, car.carnum.Where(b => b.activeSelf).Select(b => b.name));
        Assert.Equal(("MainCar", 1), (car.tag, car.TagVar));
        Assert.True(car.Navi2.activeSelf);
        Assert.Equal(new[] { "BugattiSpoilerBtn" }, Shown(car));
        Assert.Equal(300f, car.brakePower);
        Assert.Equal(300f, car.SliderT.GetComponent<Slider>().maxValue);
        // Compared as text, which rounds each component to two decimals, so float error below that
        // does not fail the check.
        Assert.Equal("(0.00, -0.20, 0.10)", car.rb.centerOfMass.ToString());
        GameObject[] bugatti = { car.BugattiCarWheelsColl_1, car.BugattiCarWheelsColl_2, car.BugattiCarWheelsColl_3, car.BugattiCarWheelsColl_4, car.BugattiWheels };
        Assert.All(bugatti, g => Assert.True(g.activeSelf));
        Assert.False(car.CarWheelsColl_1.activeSelf || car.CarWheels.activeSelf);
        // The four wheel slots must be the Bugatti's own colliders, while the default-car collider
        // stays disabled.
        Assert.Equal(new[] { car.wheelFL_BugattiCar, car.wheelFR_BugattiCar, car.wheelRL_BugattiCar, car.wheelRR_BugattiCar }, new[] { car.wheelFL, car.wheelFR, car.wheelRL, car.wheelRR });
        Assert.True(car.wheelFL.enabled);
        Assert.False(car.wheelFL_Cars.enabled);
        Assert.Equal((200f, 400f), (car.maxTorque, car.topSpeed));
        Assert.Same(car.Handle_9, car.HandleObj.sprite);
        Assert.Null(car.EngAudioAcces.clip);
        Assert.Equal("(1.87, 0.82, 4.12)", car.GetComponent<BoxCollider>().size.ToString());
        // The car must hold the very material instances on body 0's back light and in slot 1 of
        // body 8, even though model 3 is the one shown.
        Assert.Same(car.carnum[0].transform.Find("BackLight").GetComponent<MeshRenderer>().materials[0], car.CarMaterial_0);
        Assert.Same(car.carnum[8].GetComponent<MeshRenderer>().materials[1], car.CarMaterial_8);
    }

    [Fact]
    public void ParkStartTakesTheParkPoseOnceAndDrivesFree()
    {
        // Scene mode 7 puts the car at the park pose. Afterwards both the saved SceneCheck and the
        // car's copy read 4, with the free-drive tag and no navigation.
        CarControleScriptAndroid car = Car(0, 0, 7);
        Assert.Equal(car.PositionPark.transform.position, car.transform.position);
        Assert.Equal(car.PositionPark.transform.rotation, car.transform.rotation);
        Assert.Equal((4, 4), (PlayerPrefs.GetInt("SceneCheck"), car.SceneCheckv));
        Assert.Equal(("FreeJuhang", 0), (car.tag, car.TagVar));
        Assert.False(car.Navi2.activeSelf);
    }

    [Fact]
    public void GuidedBusTakesTheBusPoseNoBrakePowerAndTheBusWheels()
    {
        CarControleScriptAndroid car = Car(2, 0, 2);
        Assert.Equal(car.Position_Bus.transform.position, car.transform.position);
        // The bus gets zero brake power and a slider whose maximum is zero too.
        Assert.Equal((0f, 0f), (car.brakePower, car.SliderObj.maxValue));
        Assert.True(car.SliderTBack2.activeSelf);
        Assert.True(car.BusWheels.activeSelf);
        Assert.Same(car.wheelFL_Bus, car.wheelFL);
    }

    /// <summary>
    /// Only the FerrariCol flag varies, with colour 9 both times. A flag of 1 gives the red
    /// material set and 0 the white one, while body and both doors take colour button 9's paint
    /// either way.
    /// </summary>
    [Theory]
    [InlineData(1, "FerrariRed")]
    [InlineData(0, "FerrariWhite")]
    public void FerrariIsRedOnlyWithColourNineAndTheRedFlag(int ferrariCol, string material)
    {
        PlayerPrefs.SetInt("FerrariCol", ferrariCol);
        CarControleScriptAndroid car = Car(10, 9, 2);
        Assert.All(new[] { car.FerrariMat, car.FerrariMat1, car.FerrariMat2 }, r => Assert.Equal(material, r.material.name));
        Transform body = car.carnum[10].transform;
        Assert.All(new[] { body, body.Find("Door_L"), body.Find("Door_R") }, part => Assert.Equal(car.colorButtons[9].color, Paint(part, 0)));
        Assert.Equal(new[] { "FerrariDoorBtn" }, Shown(car));
    }

    [Fact]
    public void LaFerrariPaintsBodyDoorsAndSpoilerAndShowsItsButtons()
    {
        CarControleScriptAndroid car = Car(11, 4, 2);
        Transform body = car.carnum[11].transform;
        Color colour = car.colorButtons[4].color;
        Assert.Equal(colour, Paint(body.Find("body"), 0));
        // The LaFerrari doors sit under their own hinge objects and carry the paint in material
        // slot 1, while body and spoiler use slot 0.
        Assert.Equal(colour, Paint(body.Find("LaFeDoorL/Door_L"), 1));
        Assert.Equal(colour, Paint(body.Find("LaFeDoorR/Door_R"), 1));
        Assert.Equal(colour, Paint(body.Find("Laferrari_Spoiler"), 0));
        Assert.Equal(new[] { "LaFerrariDoorBtn", "LaFerrariSpoilerBtn" }, Shown(car));
    }

    [Fact]
    public void ModelTwelveShowsNoBodyAndTakesTheDefaultWheelsAndHandling()
    {
        // Model 12 leaves no body in carnum active. The car still gets the default wheel set and
        // the Handle_6 sprite.
        CarControleScriptAndroid car = Car(12, 0, 2);
        Assert.DoesNotContain(car.carnum, b => b.activeSelf);
        Assert.True(car.CarWheels.activeSelf);
        Assert.Same(car.wheelFL_Cars, car.wheelFL);
        Assert.Same(car.Handle_6, car.HandleObj.sprite);
    }

    [Fact]
    public void NothingSavedGivesThePaintedModelZeroAndKeepsTheScenesTag()
    {
        // With nothing saved, the car comes out as model 0 in colour button 0's paint on the
        // Accent wheels, with the MainCar tag and TagVar 0.
        CarControleScriptAndroid car = Scenes.PlayerCar();
        Run(0.1f);
        Assert.True(car.carnum[0].activeSelf);
        Assert.Equal(car.colorButtons[0].color, Paint(car.carnum[0].transform, 0));
        Assert.True(car.AccentWheels.activeSelf);
        Assert.Same(car.wheelFL_AccentCar, car.wheelFL);
        Assert.Equal(("MainCar", 0), (car.tag, car.TagVar));
    }
}
