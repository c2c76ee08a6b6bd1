/*
 * Drives one scripted session through the stubbed engine: every step goes through Run, which
 * advances Engine in 0.1-second frames and keeps the clock in time. Engine, PlayerPrefs and Input
 * are static and never cleared here, so what one stage leaves behind is still there for the next,
 * such as SceneCheck, the saved car choice and the Horizontal axis. The stages run in a fixed
 * order: menu load, player car, door and spoiler presses, the bird steered by the wheel, the
 * U-turn line score, then a traffic car approached until it brakes.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// Plays the engine's part for one short run: the menu scene, then the driving scene it loads.
// Usage: dotnet run --project example -- <menu button 1-5> <car model 0-12> <colour 0-9>
int button = args.Length > 0 ? int.Parse(args[0]) : 2;
int model = args.Length > 1 ? int.Parse(args[1]) : 0;
int colour = args.Length > 2 ? int.Parse(args[2]) : 0;
float time = 0f;

void Run(float seconds)
{
    // The frame count is seconds / 0.1, rounded: Run(0.5f) makes 5 frames, Run(2f) makes 20, and
    // Run(0f) makes none.
    for (int i = 0; i < Math.Round(seconds / 0.1f); i++)
    {
        Engine.Step(0.1f);
        time += 0.1f;
    }
}

Console.WriteLine("== Menu: button " + button + " pressed");
LoadingScreen menu = Scenes.Menu();
Run(0.1f);
// Calls the menu method named Pu plus the number, such as Pu2. A name that no script has is passed
// over without a call.
menu.gameObject.SendMessage("Pu" + button);
// The loop ends only once a scene load has been asked for and the first one reports done. Until
// then it steps one more frame and prints the bars.
while (SceneManager.operations.Count == 0 || !SceneManager.operations[0].isDone)
{
    Run(0.1f);
    Console.WriteLine($"loadingBar {menu.loadingBar.fillAmount:F2}, loadingBar2 {menu.loadingBar2.fillAmount:F1}, fade started {menu.FadeScreenAni.enabled}");
}
Console.WriteLine($"SceneCheck {PlayerPrefs.GetInt("SceneCheck")}, scene {SceneManager.operations[0].sceneName} (loads asked for: {SceneManager.operations.Count})");
Console.WriteLine("Android activity calls: " + string.Join(", ", AndroidJavaClass.currentActivity.calls));
// Switching the menu off stops its Update from running beside the driving scene in later frames.
menu.gameObject.SetActive(false);

Console.WriteLine($"== Driving scene: car model {model}, colour {colour}, as the garage saved them");
// Saved before the car exists, so that its Start, which runs in the next frame, finds the model
// and colour.
PlayerPrefs.SetInt("carnum", model);
PlayerPrefs.SetInt("carcolnum", colour);
CarControleScriptAndroid car = Scenes.PlayerCar();
Run(0.1f);
// Gives null when no body is active, which is printed as none.
GameObject body = car.carnum.FirstOrDefault(b => b.activeSelf);
Console.WriteLine($"Player car: tag {car.tag}, body {body?.name ?? "none"}, wheels {car.wheelFL.name}, maxTorque {car.maxTorque}, topSpeed {car.topSpeed}");
GameObject[] buttons = { car.FerrariDoorBtn, car.LaFerrariDoorBtn, car.BugattiSpoilerBtn, car.LaFerrariSpoilerBtn };
Console.WriteLine("Buttons shown: " + string.Join(", ", buttons.Where(b => b.activeSelf).Select(b => b.name)));

LaFerrariDoorL door = car.LaFerrariDoorBtn.GetComponent<LaFerrariDoorL>();
BugattiSpoiler spoiler = car.BugattiSpoilerBtn.GetComponent<BugattiSpoiler>();
// Presses again after 0.5 s, then after 2 s, then once more with no frame between. Each line shows
// the Animator state last played.
foreach (float wait in new[] { 0.5f, 2f, 0f })
{
    door.gameObject.SendMessage("Door");
    spoiler.gameObject.SendMessage("Door");
    Console.WriteLine($"t={time:F1} s: door and spoiler pressed: {door.anim.state}, {spoiler.anim.state}");
    Run(wait);
}

KusHareket bird = Scenes.Bird();
// The right arrow stays held from here on, so Direksiyon.EgimiAl gives -1 × 200 = -200.
Input.axes["Horizontal"] = 1f;
Run(2f);
Console.WriteLine($"Bird after 2 s with the wheel turned right: position {bird.transform.position}, angles {bird.transform.eulerAngles}");

UturnLinecolliderIlban_1 line = Scenes.UturnLine();
line.C_Left.SetActive(false);
// Hands the car's collider to the trigger method directly, since nothing here simulates physics
// contacts.
line.gameObject.SendMessage("OnTriggerEnter", car.GetComponent<BoxCollider>());
Console.WriteLine($"U-turn line crossed with the left signal off and green on: score {line.imt4.Jumsu}");
Run(1f);
Console.WriteLine($"a second later: score {line.imt4.Jumsu}");

Console.WriteLine("== Traffic car, while the player car comes nearer and then stands in front of it");
car.transform.position = new Vector3();
AICAR traffic = Scenes.TrafficCar(car.transform, new Vector3(0f, 0f, 300f),
    new Vector3(0f, 0f, 340f), new Vector3(40f, 0f, 340f), new Vector3(40f, 0f, 300f), new Vector3(0f, 0f, 300f));
AICarOnOff mover = GameObject.Find("TrafficMover").GetComponent<AICarOnOff>();
Run(0.1f);
bool on = traffic.gameObject.activeSelf;
Console.WriteLine($"t={time:F1} s: traffic car {(on ? "on" : "off")}, player far away");
int waypoint = -1;
bool braking = false;
for (int frame = 0; frame < 600; frame++)
{
    if (on)
    {
        // Once the car is on, the player pulls up 8 units in front of it.
        car.transform.position = traffic.transform.position + traffic.transform.forward * 8f;
    }
    else
    {
        // Closes one unit a frame on the traffic car, which spawns 300 units from the origin,
        // within the 600 frames (60 s) allowed.
        car.transform.position += (traffic.transform.position - car.transform.position).normalized;
    }
    Run(0.1f);
    // Prints only when the on/off state, the waypoint or braking changes. The loop stops at the
    // first braking.
    if (traffic.gameObject.activeSelf != on || mover.currentPathObj != waypoint || traffic.isBraking != braking)
    {
        on = traffic.gameObject.activeSelf;
        waypoint = mover.currentPathObj;
        braking = traffic.isBraking;
        Console.WriteLine($"t={time:F1} s: traffic car {(on ? "on" : "off")} at {traffic.transform.position}, waypoint {waypoint}, {(braking ? "braking" : "not braking")}, player at {car.transform.position}");
    }
    if (braking)
    {
        break;
    }
}
