using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Plays the scene file's part: builds the objects that the scripts look up and wires their public
// fields before the objects are switched on, as a scene load does. Art is blank: a material is
// only a name, a sprite or sound is empty.
public static class Scenes
{
    public static GameObject NewObject(string name, Transform parent = null, Vector3 position = new Vector3())
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.parent = parent;
        gameObject.transform.position = position;
        return gameObject;
    }

    // Each public field still empty gets a child object, a component on a child, or a blank
    // asset, named after the field.
    public static T Wire<T>(T script) where T : MonoBehaviour
    {
        foreach (FieldInfo field in script.GetType().GetFields().Where(f => f.GetValue(script) == null))
        {
            Type type = field.FieldType;
            if (type == typeof(GameObject))
            {
                field.SetValue(script, NewObject(field.Name, script.transform));
            }
            else if (type == typeof(Transform))
            {
                field.SetValue(script, NewObject(field.Name, script.transform).transform);
            }
            else if (type.IsSubclassOf(typeof(Component)))
            {
                field.SetValue(script, NewObject(field.Name, script.transform).AddComponent(type));
            }
            else if (type == typeof(Material))
            {
                field.SetValue(script, new Material { name = field.Name });
            }
            else if (type == typeof(Sprite))
            {
                field.SetValue(script, new Sprite());
            }
        }
        return script;
    }

    public static LoadingScreen Menu()
    {
        GameObject menu = NewObject("Menu");
        menu.SetActive(false);
        LoadingScreen screen = Wire(menu.AddComponent<LoadingScreen>());
        screen.loadingTime = 4f;
        screen.FadeScreen.SetActive(false);
        screen.FadeScreenAni.enabled = false;
        menu.SetActive(true);
        return screen;
    }

    // The player car with its twelve bodies, ten colour buttons and every wheel set; the
    // LaFerrari door and Bugatti spoiler scripts sit on their buttons.
    public static CarControleScriptAndroid PlayerCar()
    {
        GameObject car = NewObject("PlayerCar");
        car.SetActive(false);
        car.tag = "MainCar";
        car.AddComponent<Rigidbody>().centerOfMass = new Vector3(0f, 0.3f, 0f);
        car.AddComponent<BoxCollider>();
        CarControleScriptAndroid script = car.AddComponent<CarControleScriptAndroid>();
        script.carnum = Enumerable.Range(0, 12).Select(i => Body("Body" + i, car.transform)).ToArray();
        script.colorButtons = Enumerable.Range(0, 10).Select(i => NewObject("ColorButton" + i, car.transform).AddComponent<Image>()).ToArray();
        for (int i = 0; i < 10; i++)
        {
            script.colorButtons[i].color = new Color(i / 10f, 0.5f, 1f - i / 10f, 1f);
        }
        script.PositionPark = NewObject("PositionPark", null, new Vector3(50f, 0f, 20f));
        script.PositionPark.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        script.Position_Bus = NewObject("Position_Bus", null, new Vector3(-30f, 0f, 60f));
        Wire(script);
        foreach (GameObject hidden in new[] { script.Navi2, script.SliderTBack2, script.FerrariDoorBtn, script.LaFerrariDoorBtn, script.BugattiSpoilerBtn, script.LaFerrariSpoilerBtn })
        {
            hidden.SetActive(false);
        }
        script.SliderT.AddComponent<Slider>();
        script.EnginSound_1.clip = new AudioClip();
        Wire(script.LaFerrariDoorBtn.AddComponent<LaFerrariDoorL>());
        Wire(script.BugattiSpoilerBtn.AddComponent<BugattiSpoiler>());
        car.SetActive(true);
        return script;
    }

    // A hidden body with the painted parts and the rear light that Start looks up.
    static GameObject Body(string name, Transform car)
    {
        GameObject body = NewObject(name, car);
        Paint(body);
        foreach (string part in new[] { "Door_L", "Door_R", "body", "Laferrari_Spoiler", "BackLight", "LaFeDoorL", "LaFeDoorR" })
        {
            Paint(NewObject(part, body.transform));
        }
        Paint(NewObject("Door_L", body.transform.Find("LaFeDoorL")));
        Paint(NewObject("Door_R", body.transform.Find("LaFeDoorR")));
        body.SetActive(false);
        return body;
    }

    static void Paint(GameObject part)
    {
        part.AddComponent<MeshRenderer>().materials = new[] { new Material(), new Material() };
    }

    // WheelControler holds both wheels, the on-screen one centred at (200, 200) on the screen.
    public static KusHareket Bird()
    {
        GameObject wheel = NewObject("WheelControler", null, new Vector3(200f, 200f, 0f));
        wheel.AddComponent<Direksiyon>();
        wheel.AddComponent<DireksiyonAndroid>();
        return NewObject("Bird").AddComponent<KusHareket>();
    }

    public static UturnLinecolliderIlban_1 UturnLine()
    {
        GameObject line = NewObject("UturnLine");
        line.SetActive(false);
        UturnLinecolliderIlban_1 script = Wire(line.AddComponent<UturnLinecolliderIlban_1>());
        line.SetActive(true);
        return script;
    }

    // One traffic car tagged AI at its spawn, on a path group of waypoints, with its manager
    // (TrafficManager) and its cheap mover (TrafficMover).
    public static AICAR TrafficCar(Transform player, Vector3 spawn, params Vector3[] waypoints)
    {
        GameObject path = NewObject("SideCarPathS2");
        for (int i = 0; i < waypoints.Length; i++)
        {
            NewObject("Waypoint" + i, path.transform, waypoints[i]);
        }
        GameObject body = NewObject("TrafficCar", null, spawn);
        body.SetActive(false);
        body.tag = "AI";
        body.AddComponent<BoxCollider>().size = new Vector3(2f, 1.5f, 4.5f);
        AICAR car = body.AddComponent<AICAR>();
        car.RGBDY = body.AddComponent<Rigidbody>();
        car.MainCar = player;
        car.pathGroup = path.transform;
        car.path = path.transform.GetComponentsInChildren<Transform>().Skip(1).ToList();
        Wire(car);
        car.WheelRL.radius = 0.35f;
        car.brakingMesh.material = car.idleBrakeLight;
        AICARM manager = NewObject("TrafficManager", null, spawn).AddComponent<AICARM>();
        manager.MainCar = player;
        manager.AICarObject = body;
        AICarOnOff mover = NewObject("TrafficMover", null, spawn).AddComponent<AICarOnOff>();
        mover.AICarBody = body;
        mover.pathGroup2 = path.transform;
        mover.imt7 = car;
        body.SetActive(true);
        return car;
    }
}
