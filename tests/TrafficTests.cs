/*
 * Checks traffic cars, each spawned at the origin with a player object. The manager switches a
 * car's body on or off by its distance from the player, and a TrafficMover carries a switched-off
 * car along its looping waypoints. The car itself handles steering, braking, turn lenses and
 * collision resets. Tests move objects, send trigger or collision messages and run frames.
 */
using System;
using UnityEngine;
using Xunit;

public class TrafficTests : SceneTest
{
    // A traffic car spawned at the origin; a player 100 units behind it keeps it switched on.
    static AICAR Car(Vector3 player, params Vector3[] waypoints)
    {
        return Scenes.TrafficCar(Scenes.NewObject("Player", null, player).transform, new Vector3(), waypoints);
    }

    static Collider Trigger(string tag)
    {
        Collider trigger = Scenes.NewObject(tag).AddComponent<BoxCollider>();
        trigger.tag = tag;
        return trigger;
    }

    [Fact]
    public void ManagerSwitchesTheCarOnInTheBandAndOffToItsSpawnPastIt()
    {
        // A player 105 units from the spawn is inside the band, so one frame turns the body on.
        // Once the player is 180 units from the car, the body is switched off and put back at its
        // spawn.
        AICAR car = Car(new Vector3(0f, 0f, 105f), new Vector3(0f, 0f, 50f));
        car.gameObject.SetActive(false);
        Run(0.1f);
        Assert.True(car.gameObject.activeSelf);
        car.transform.position = new Vector3(0f, 0f, 20f);
        car.MainCar.position = new Vector3(0f, 0f, 200f);
        Run(0.6f);
        Assert.False(car.gameObject.activeSelf);
        Assert.Equal(new Vector3(), car.transform.position);
    }

    [Fact]
    public void ManagerKeepsPollingACarExactlyAtABandEdge()
    {
        Transform player = Scenes.NewObject("Player").transform;
        // 110² + 30² = 13000.
        AICAR car = Scenes.TrafficCar(player, new Vector3(110f, 0f, 30f), new Vector3(110f, 0f, 80f));
        Run(0.1f);
        // A car exactly on the edge stays off. With the player moved to 105 units away, it must
        // still come on within a second.
        Assert.False(car.gameObject.activeSelf);
        player.position = new Vector3(5f, 0f, 30f);
        Run(1f);
        Assert.True(car.gameObject.activeSelf);
    }

    [Fact]
    public void MoverDrivesTheSwitchedOffBodyAlongItsLoopingPath()
    {
        AICAR car = Car(new Vector3(0f, 0f, 1000f), new Vector3(0f, 0f, 5f), new Vector3(0f, 0f, 9f));
        AICarOnOff mover = GameObject.Find("TrafficMover").GetComponent<AICarOnOff>();
        // With the player 1000 units away, the body stays off and one 0.5 s frame sends the mover
        // toward waypoint 1. The next frame wraps the index back to 0.
        Run(0.5f, 0.5f);
        Assert.False(car.gameObject.activeSelf);
        Assert.Equal(1, mover.currentPathObj);
        Run(0.5f, 0.5f);
        Assert.Equal(0, mover.currentPathObj);
        Assert.Equal("(0.00, 0.00, 4.00)", car.transform.position.ToString());
    }

    [Fact]
    public void CheckZoneSwitchesTheBodyOnAndLeavingItHandsTheWaypointBack()
    {
        AICAR car = Car(new Vector3(0f, 0f, 1000f), new Vector3(0f, 0f, 50f), new Vector3(50f, 0f, 50f));
        GameObject mover = GameObject.Find("TrafficMover");
        Run(0.1f);
        // Setting the car's index to 1 before the exit shows that the exit hands that index to the
        // mover.
        mover.SendMessage("OnTriggerEnter", Trigger("AICarChk"));
        Assert.True(car.gameObject.activeSelf);
        car.currentPathObj = 1;
        mover.SendMessage("OnTriggerExit", Trigger("AICarChk"));
        Assert.Equal(1, mover.GetComponent<AICarOnOff>().currentPathObj);
        Assert.False(car.gameObject.activeSelf);
    }

    [Fact]
    public void CarSteersTowardItsWaypointWithThrottleAndTakesTheNextWithinTenUnits()
    {
        AICAR car = Car(new Vector3(0f, 0f, -100f), new Vector3(20f, 0f, 20f), new Vector3(0f, 0f, 50f));
        Run(0.2f);
        // The waypoint lies 45 degrees off the forward axis, and 15 times sin 45°, about 10.61, is
        // the expected steer angle.
        Assert.Equal(15 * Math.Sqrt(0.5), car.WheelFL.steerAngle, 3);
        Assert.Equal((65f, 0f), (car.WheelRL.motorTorque, car.WheelRL.brakeTorque));
        // This point is about 7.07 units from the waypoint, which is inside ten, so the car moves
        // on to index 1.
        car.transform.position = new Vector3(15f, 0f, 15f);
        Run(0.2f);
        Assert.Equal(1, car.currentPathObj);
    }

    [Fact]
    public void FrontRayOnThePlayerBrakesAndSwapsTheBrakeLight()
    {
        AICAR car = Car(new Vector3(0f, 0f, -100f), new Vector3(0f, 0f, 50f));
        GameObject obstacle = Scenes.NewObject("Obstacle", null, new Vector3(0f, 0f, 5f));
        // A 4-wide MainCar obstacle 5 units ahead makes the car cut torque, brake with 5000 and
        // show the active brake-light material.
        obstacle.tag = "MainCar";
        obstacle.AddComponent<BoxCollider>().size = new Vector3(4f, 2f, 1f);
        Run(0.2f);
        Assert.True(car.isBraking);
        Assert.Equal((0f, 5000f), (car.WheelRL.motorTorque, car.WheelRL.brakeTorque));
        Assert.Same(car.activeBrakeLight, car.brakingMesh.material);
        obstacle.SetActive(false);
        Run(0.2f);
        Assert.False(car.isBraking);
        Assert.Same(car.idleBrakeLight, car.brakingMesh.material);
        // A narrow obstacle in front of the left edge meets only the second ray.
        obstacle.transform.position = new Vector3(-0.7f, 0f, 5f);
        obstacle.GetComponent<BoxCollider>().size = new Vector3(0.4f, 2f, 1f);
        obstacle.SetActive(true);
        Run(0.2f);
        Assert.True(car.isBraking);
    }

    [Fact]
    public void JunctionTriggerBlinksTheLeftLensesAndLeavingClearsThem()
    {
        AICAR car = Car(new Vector3(0f, 0f, -100f), new Vector3(0f, 0f, 50f));
        Collider junction = Trigger("ArrowLigStart2");
        car.gameObject.SendMessage("OnTriggerEnter", junction);
        // After 0.1 s the left lenses are still off and by 0.5 s they are lit. A second after
        // leaving, all four are off.
        Run(0.1f);
        Assert.False(car.LensFL.enabled || car.LensRL.enabled);
        Run(0.4f);
        Assert.True(car.LensFL.enabled && car.LensRL.enabled);
        car.gameObject.SendMessage("OnTriggerExit", junction);
        Run(1f);
        Assert.False(car.LensFL.enabled || car.LensRL.enabled || car.LensFR.enabled || car.LensRR.enabled);
    }

    [Fact]
    public void BumpWithAnotherTrafficCarResetsItToItsSpawnOnlyOutOfThePlayersView()
    {
        AICAR car = Car(new Vector3(0f, 0f, -100f), new Vector3(0f, 0f, 50f));
        GameObject other = Scenes.NewObject("OtherCar");
        other.tag = "AI";
        car.transform.position = new Vector3(0f, 0f, 30f);
        // With the player 130 units away, the bump leaves the car at z 30. At 1030 units away, the
        // same bump puts it back at its spawn.
        car.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = other });
        Assert.Equal(30f, car.transform.position.z);
        car.MainCar.position = new Vector3(0f, 0f, -1000f);
        car.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = other });
        Assert.Equal(new Vector3(), car.transform.position);
    }
}
