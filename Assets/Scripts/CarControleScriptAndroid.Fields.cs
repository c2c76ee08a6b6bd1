/*
 * Declares the player car controller's scene-wired references and tuning numbers: each model's
 * body, wheel colliders and wheel group, the door and spoiler buttons, mirrors, lights, paints,
 * handle sprites and sounds, plus the live wheel, slider and rigidbody fields. The scene fills the
 * references before the object is switched on, and brakePower, maxTorque and topSpeed are read
 * once Start has run. SetValues copies brakePower into the brake slider, so it has to be called
 * after brakePower holds the chosen model's value; called earlier, the slider keeps the old range.
 */
using UnityEngine;
using UnityEngine.UI;

// The fields that Start sets and reads, wired in the scene, and SetValues.
public partial class CarControleScriptAndroid
{
    // Car bodies by model number (0 to 11); the saved carnum picks one.
    public GameObject[] carnum;
    public GameObject Navi2;
    public GameObject PositionPark;
    public GameObject Position_Bus;
    /// <summary>
    /// The example scene switches these four buttons off and puts the LaFerrari door and Bugatti
    /// spoiler scripts on two of them. Whichever ones Start leaves active are what Program prints
    /// as shown.
    /// </summary>
    public GameObject FerrariDoorBtn;
    public GameObject LaFerrariDoorBtn;
    public GameObject BugattiSpoilerBtn;
    public GameObject LaFerrariSpoilerBtn;
    public GameObject SliderT;
    public GameObject SliderTBack2;
    public GameObject BackMirror;
    public GameObject SideMirrorL;
    public GameObject SideMirrorR;
    public GameObject DownCamera;
    public GameObject Lens_flare_FR;
    public GameObject Lens_flare_FL;
    public GameObject Lens_flare_RL;
    public GameObject Lens_flare_RR;

    // Each model's wheel colliders, and its visible wheel group.
    public GameObject AccentCarWheelsColl_1, AccentCarWheelsColl_2, AccentCarWheelsColl_3, AccentCarWheelsColl_4;
    public GameObject BugattiCarWheelsColl_1, BugattiCarWheelsColl_2, BugattiCarWheelsColl_3, BugattiCarWheelsColl_4;
    public GameObject BusWheelsColl_1, BusWheelsColl_2, BusWheelsColl_3, BusWheelsColl_4;
    public GameObject CarWheelsColl_1, CarWheelsColl_2, CarWheelsColl_3, CarWheelsColl_4;
    public GameObject FerrariCarWheelsColl_1, FerrariCarWheelsColl_2, FerrariCarWheelsColl_3, FerrariCarWheelsColl_4;
    public GameObject K9CarWheelsColl_1, K9CarWheelsColl_2, K9CarWheelsColl_3, K9CarWheelsColl_4;
    public GameObject LaFerrariCarWheelsColl_1, LaFerrariCarWheelsColl_2, LaFerrariCarWheelsColl_3, LaFerrariCarWheelsColl_4;
    public GameObject New1CarWheelsColl_1, New1CarWheelsColl_2, New1CarWheelsColl_3, New1CarWheelsColl_4;
    public GameObject New2CarWheelsColl_1, New2CarWheelsColl_2, New2CarWheelsColl_3, New2CarWheelsColl_4;
    public GameObject SmCarWheelsColl_1, SmCarWheelsColl_2, SmCarWheelsColl_3, SmCarWheelsColl_4;
    public GameObject BusWheels;
    public GameObject CarWheels;
    public GameObject SmCarWheels;
    public GameObject New1Wheels;
    public GameObject New2Wheels;
    public GameObject K9Wheels;
    public GameObject FerrariWheels;
    public GameObject BugattiWheels;
    public GameObject AccentWheels;
    public GameObject LaFerrariWheels;

    // The wheels the car drives with, copied from the chosen model's set.
    public WheelCollider wheelFL, wheelFR, wheelRL, wheelRR;
    public WheelCollider wheelFL_Bus, wheelFR_Bus, wheelRL_Bus, wheelRR_Bus;
    public WheelCollider wheelFL_Cars, wheelFR_Cars, wheelRL_Cars, wheelRR_Cars;
    public WheelCollider wheelFL_SmCars, wheelFR_SmCars, wheelRL_SmCars, wheelRR_SmCars;
    public WheelCollider wheelFL_New1Car, wheelFR_New1Car, wheelRL_New1Car, wheelRR_New1Car;
    public WheelCollider wheelFL_New2Car, wheelFR_New2Car, wheelRL_New2Car, wheelRR_New2Car;
    public WheelCollider wheelFL_K9Car, wheelFR_K9Car, wheelRL_K9Car, wheelRR_K9Car;
    public WheelCollider wheelFL_FerrariCar, wheelFR_FerrariCar, wheelRL_FerrariCar, wheelRR_FerrariCar;
    public WheelCollider wheelFL_BugattiCar, wheelFR_BugattiCar, wheelRL_BugattiCar, wheelRR_BugattiCar;
    public WheelCollider wheelFL_AccentCar, wheelFR_AccentCar, wheelRL_AccentCar, wheelRR_AccentCar;
    public WheelCollider wheelFL_LaFerrariCar, wheelFR_LaFerrariCar, wheelRL_LaFerrariCar, wheelRR_LaFerrariCar;

    public Renderer FerrariMat, FerrariMat1, FerrariMat2;
    public Material FerrariRed, FerrariWhite;
    public Material CarMaterial_0, CarMaterial_1, CarMaterial_2, CarMaterial_4, CarMaterial_5;
    public Material CarMaterial_6, CarMaterial_7, CarMaterial_8, CarMaterial_9;
    // One button per paint colour; the saved carcolnum indexes it.
    public Image[] colorButtons;
    public Image HandleObj;
    public Sprite Handle_1, Handle_3, Handle_4, Handle_5, Handle_6, Handle_7, Handle_8, Handle_9;
    public AudioSource EngAudioAcces;
    public AudioSource EnginSound_1;
    public Slider SliderObj;
    public Rigidbody rb;

    public int SaveData;
    public int SaveData2;
    public int SceneCheckv;
    public int TagVar;
    public int FerrariCol;
    /// <summary>
    /// Program prints maxTorque and topSpeed for the chosen model after one frame. brakePower also
    /// sets the top of the brake slider through SetValues.
    /// </summary>
    public float brakePower;
    public float maxTorque;
    public float topSpeed;

    // The brake slider runs from 0 to the brake power that Start has just chosen.
    public void SetValues()
    {
        SliderObj.minValue = 0f;
        // With brakePower 3000 the slider spans 0 to 3000. With 0 the range closes to a single
        // point and the slider cannot move.
        SliderObj.maxValue = brakePower;
        // Set after the range so that the value lands inside it, at the bottom.
        SliderObj.value = 0f;
    }
}
