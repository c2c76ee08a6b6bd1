/*
 * Prepares the car at scene start from three integers saved in PlayerPrefs: a scene code, a model
 * number and a paint index. The scene code sets the tag and TagVar, and the tag then decides
 * whether Navi2 shows and where the car starts. The model number drives each later step in order:
 * body, paint and option buttons, brake power and centre of mass, SetValues, the wheel set that
 * wheelFL, wheelFR, wheelRL and wheelRR point at, and then torque, top speed, engine clip,
 * steering sprite, camera and light positions and box collider. Last, rear-light materials of
 * bodies 0 to 9 except 3 are cached.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class CarControleScriptAndroid : MonoBehaviour
{
    /// <summary>
    /// Start runs as one straight pass with no early return. If any step throws, for example a Find
    /// that returns null or an index outside carnum or colorButtons, Unity logs the exception and
    /// every later step is skipped. Fields such as wheelFL, maxTorque and the CarMaterial_ fields
    /// then keep whatever values they had before.
    /// </summary>
    public void Start()
    {
        // Slider lookup by type; SliderT must carry a Slider or later use of SliderObj fails.
        SliderObj = SliderT.GetComponent<Slider>();
        // Only 1, 2, 4 and 7 are tested anywhere in Start. Any other stored number, including the
        // 0 returned for a missing key, leaves the tag as the scene set it and is not checked
        // again.
        SceneCheckv = PlayerPrefs.GetInt("SceneCheck");
        // PlayerPrefs.GetInt returns 0 when the key is missing, so a fresh install starts as model
        // 0. The same holds for SceneCheck, where 0 matches no branch below and the tag set in the
        // scene stays.
        SaveData = PlayerPrefs.GetInt("carnum");
        // SaveData2 indexes colorButtons directly, so every colour index that can be saved must
        // exist in that array.
        SaveData2 = PlayerPrefs.GetInt("carcolnum");
        // A saved value of 12 activates no body from carnum and skips every recolour below. It
        // still falls into the default wheel branch and the default handling branch, because those
        // only test for the other numbers.
        if (SaveData != 12)
        {
            // Only the chosen body is switched on here. No line in Start switches the other bodies
            // off, so they keep the active state the scene gave them. A stored number outside
            // carnum's bounds, other than 12, throws IndexOutOfRangeException on this line.
            carnum[SaveData].SetActive(true);
        }

        // Scene codes 4 and 7 both mean free driving with TagVar 0, and code 2 means the guided
        // car with TagVar 1. Any other code leaves both the tag and TagVar as they were before
        // Start ran.
        if (SceneCheckv == 4)
        {
            // Assigning a tag that is not defined in the project's tag list makes Unity throw, so
            // FreeJuhang and MainCar must both exist there.
            transform.tag = "FreeJuhang";
            // TagVar mirrors the mode as a number, 0 here for free driving and 1 below for the
            // guided car. It is only written when one of the three codes matches.
            TagVar = 0;
        }
        else if (SceneCheckv == 2)
        {
            // Code 2 is the only scene code that makes this the guided car.
            transform.tag = "MainCar";
            TagVar = 1;
        }
        else if (SceneCheckv == 7)
        {
            // Code 7 is tagged exactly like 4 at this point. What sets it apart is the park
            // placement further down, after which it is stored as 4.
            transform.tag = "FreeJuhang";
            TagVar = 0;
        }

        // The tag is read back rather than SceneCheckv, so a car already tagged in the scene gets
        // the same treatment as one tagged just above.
        if (transform.tag == "FreeJuhang")
        {
            // Free driving hides Navi2 whether the tag came from code 4 or 7 above or was already
            // FreeJuhang in the scene.
            Navi2.SetActive(false);
            // Code 7 is a one-shot start at the park spot. Writing 4 back to PlayerPrefs makes
            // later loads start as ordinary free driving, and the local copy is refreshed so the
            // rest of Start sees 4.
            if (SceneCheckv == 7)
            {
                // Both pose parts come from PositionPark's world transform, so the car starts on
                // that marker facing the same way, whatever pose the scene placed it in.
                transform.position = PositionPark.transform.position;
                transform.rotation = PositionPark.transform.rotation;
                PlayerPrefs.SetInt("SceneCheck", 4);
                SceneCheckv = PlayerPrefs.GetInt("SceneCheck");
            }
        }
        else if (transform.tag == "MainCar")
        {
            // In guided mode Navi2 is shown by default before the code check below.
            Navi2.SetActive(true);
            // Code 1 is never tagged here, so this only applies when the car was already tagged
            // MainCar in the scene and the saved code is 1. In that case the navigation object is
            // hidden again right after being shown.
            if (SceneCheckv == 1)
            {
                Navi2.SetActive(false);
            }

            // Model 2 takes its start pose from Position_Bus in guided mode only, while free mode
            // keeps the pose from the scene.
            if (SaveData == 2)
            {
                // Position and rotation are copied once from Position_Bus's world transform, and
                // the car does not stay attached to that marker afterwards.
                transform.position = Position_Bus.transform.position;
                transform.rotation = Position_Bus.transform.rotation;
            }
        }

        // Models 1, 2, 3, 6, 7 and 9 get no paint here, so the prefab colours stay. All four extra
        // buttons are hidden, and only model 3 turns its spoiler button back on. Models 0, 4, 5
        // and 8 fall to the last branch, which also hides all four buttons.
        if (
            SaveData == 1
            || SaveData == 2
            || SaveData == 3
            || SaveData == 6
            || SaveData == 7
            || SaveData == 9
        )
        {
            // The order here matters: all four buttons are hidden first and the spoiler button is
            // shown afterwards for model 3. Moving the model 3 check above these lines would leave
            // its button hidden.
            FerrariDoorBtn.SetActive(false);
            LaFerrariDoorBtn.SetActive(false);
            BugattiSpoilerBtn.SetActive(false);
            LaFerrariSpoilerBtn.SetActive(false);
            if (SaveData == 3)
            {
                // Model 3 is the only model in this group that ends with a visible option button.
                BugattiSpoilerBtn.SetActive(true);
            }
        }
        else if (SaveData == 10)
        {
            // This branch turns on only FerrariDoorBtn. The other three buttons are not touched
            // here, so they keep the state the scene gave them.
            FerrariDoorBtn.SetActive(true);
            // FerrariCol is read only for model 10 and defaults to 0 when missing, which selects
            // the white materials.
            FerrariCol = PlayerPrefs.GetInt("FerrariCol");
            // The red materials are used only when colour 9 is chosen and the FerrariCol flag is
            // 1. colorButtons[9] is then the same entry as colorButtons[SaveData2], so body and
            // doors match in both cases.
            if (SaveData2 == 9 && FerrariCol == 1)
            {
                // All three FerrariMat targets get the same red material in one step, so they
                // always match each other.
                FerrariMat.material = FerrariRed;
                FerrariMat1.material = FerrariRed;
                FerrariMat2.material = FerrariRed;
                // Slot 0 of the root renderer carries the body paint. Renderer.materials hands
                // back material instances owned by this renderer, so the colour change stays on
                // this car rather than on the shared asset.
                carnum[SaveData].GetComponent<MeshRenderer>().materials[0].color = colorButtons[9].color;
                // Transform.Find with a plain name only searches direct children, so Door_L and
                // Door_R must sit right under the body object. If either is missing, Find returns
                // null and the GetComponent call throws.
                carnum[SaveData].transform.Find("Door_L").GetComponent<MeshRenderer>().materials[0].color =
                    colorButtons[9].color;
                carnum[SaveData].transform.Find("Door_R").GetComponent<MeshRenderer>().materials[0].color =
                    colorButtons[9].color;
            }
            else
            {
                // Every other case lands here. For example, colour 9 with FerrariCol 0 comes here,
                // and so does colour 5 with FerrariCol 1, which paints body and doors with
                // colorButtons[5].
                FerrariMat.material = FerrariWhite;
                FerrariMat1.material = FerrariWhite;
                FerrariMat2.material = FerrariWhite;
                // These are the same three targets as the red path, but the colour index is the
                // saved SaveData2 instead of the fixed 9.
                carnum[SaveData].GetComponent<MeshRenderer>().materials[0].color = colorButtons[SaveData2].color;
                carnum[SaveData].transform.Find("Door_L").GetComponent<MeshRenderer>().materials[0].color =
                    colorButtons[SaveData2].color;
                carnum[SaveData].transform.Find("Door_R").GetComponent<MeshRenderer>().materials[0].color =
                    colorButtons[SaveData2].color;
            }
        }
        else if (SaveData == 11)
        {
            // Model 11 paints a child named body, unlike model 10 and the last branch, which paint
            // the root renderer.
            carnum[SaveData].transform.Find("body").GetComponent<MeshRenderer>().materials[0].color =
                colorButtons[SaveData2].color;
            // A path in Find walks the hierarchy one name at a time, here LaFeDoorL and then
            // Door_L. The door paint sits in material slot 1, so these renderers need at least two
            // materials or the index throws.
            carnum[SaveData].transform.Find("LaFeDoorL/Door_L").GetComponent<MeshRenderer>().materials[1].color =
                colorButtons[SaveData2].color;
            carnum[SaveData].transform.Find("LaFeDoorR/Door_R").GetComponent<MeshRenderer>().materials[1].color =
                colorButtons[SaveData2].color;
            // The spoiler takes the same colour in its slot 0, so body, both doors and spoiler
            // share one colour.
            carnum[SaveData].transform.Find("Laferrari_Spoiler").GetComponent<MeshRenderer>().materials[0].color =
                colorButtons[SaveData2].color;
            // Only model 11 shows the door and spoiler buttons together.
            LaFerrariDoorBtn.SetActive(true);
            LaFerrariSpoilerBtn.SetActive(true);
        }
        else if (SaveData != 12)
        {
            // Of the model numbers Start works with, 0, 4, 5 and 8 end up here, and all four
            // option buttons are hidden for them.
            LaFerrariDoorBtn.SetActive(false);
            LaFerrariSpoilerBtn.SetActive(false);
            FerrariDoorBtn.SetActive(false);
            BugattiSpoilerBtn.SetActive(false);
            // The paint goes to slot 0 of the root renderer, as it does on model 10's body.
            carnum[SaveData].GetComponent<MeshRenderer>().materials[0].color = colorButtons[SaveData2].color;
            // Lens_flare_RR and Lens_flare_RL are placed again for every model in the handling
            // section below, so the position at the end of Start comes from that section.
            Vector3 localPosition = Lens_flare_RR.transform.localPosition;
            // Only z is replaced, so x and y of each rear flare keep their current local values
            // until the handling section sets all three.
            localPosition.z = -1.83f;
            // The modified copy has to be written back. localPosition returns a Vector3 value, so
            // changing z on the copy alone would not move the flare.
            Lens_flare_RR.transform.localPosition = localPosition;
            Vector3 localPosition2 = Lens_flare_RL.transform.localPosition;
            localPosition2.z = -1.83f;
            Lens_flare_RL.transform.localPosition = localPosition2;
        }

        // Models 1 and 2 start with brakePower 0, and every other model starts with 300.
        if (SaveData != 1 && SaveData != 2)
        {
            brakePower = 300f;
        }
        else
        {
            brakePower = 0f;
        }

        // The offset is added to the current centre of mass, not set outright. Running this twice
        // would lower it twice. For example, a centre at (0, 0.3, 0) becomes (0, -0.2, 0.1): 0.5
        // lower and 0.1 further along local z.
        rb = GetComponent<Rigidbody>();
        rb.centerOfMass = rb.centerOfMass + new Vector3(0f, -0.5f, 0.1f);
        // SetValues runs after brakePower and the centre of mass are set, and before the wheel
        // sets below are chosen.
        SetValues();
        // The extra slider background is shown for models 1 and 2 only. Model 2 turns it on again
        // in its own wheel branch.
        if (SaveData == 1)
        {
            // Nothing in Start hides SliderTBack2, so for models other than 1 and 2 it keeps the
            // state it has in the scene.
            SliderTBack2.SetActive(true);
        }

        // Each model branch follows the same pattern. Every set of wheel colliders is switched off
        // except its own, only its own four wheels are enabled, those four are copied into
        // wheelFL, wheelFR, wheelRL and wheelRR, and only its own visible wheel group is shown.
        // When adding a model, every branch needs the new set switched off.
        if (SaveData == 2)
        {
            SliderTBack2.SetActive(true);
            // The SetActive calls on the WheelsColl_ objects and the enabled flags on the wheel
            // components further down are separate switches in Unity. A component only acts while
            // its GameObject is active and the component itself is enabled.
            LaFerrariCarWheelsColl_1.SetActive(value: false);
            LaFerrariCarWheelsColl_2.SetActive(value: false);
            LaFerrariCarWheelsColl_3.SetActive(value: false);
            LaFerrariCarWheelsColl_4.SetActive(value: false);
            AccentCarWheelsColl_1.SetActive(value: false);
            AccentCarWheelsColl_2.SetActive(value: false);
            AccentCarWheelsColl_3.SetActive(value: false);
            AccentCarWheelsColl_4.SetActive(value: false);
            // The four bus collider objects are the only collider objects this branch switches on.
            BusWheelsColl_1.SetActive(value: true);
            BusWheelsColl_2.SetActive(value: true);
            BusWheelsColl_3.SetActive(value: true);
            BusWheelsColl_4.SetActive(value: true);
            FerrariCarWheelsColl_1.SetActive(value: false);
            FerrariCarWheelsColl_2.SetActive(value: false);
            FerrariCarWheelsColl_3.SetActive(value: false);
            FerrariCarWheelsColl_4.SetActive(value: false);
            K9CarWheelsColl_1.SetActive(value: false);
            K9CarWheelsColl_2.SetActive(value: false);
            K9CarWheelsColl_3.SetActive(value: false);
            K9CarWheelsColl_4.SetActive(value: false);
            CarWheelsColl_1.SetActive(value: false);
            CarWheelsColl_2.SetActive(value: false);
            CarWheelsColl_3.SetActive(value: false);
            CarWheelsColl_4.SetActive(value: false);
            SmCarWheelsColl_1.SetActive(value: false);
            SmCarWheelsColl_2.SetActive(value: false);
            SmCarWheelsColl_3.SetActive(value: false);
            SmCarWheelsColl_4.SetActive(value: false);
            New1CarWheelsColl_1.SetActive(value: false);
            New1CarWheelsColl_2.SetActive(value: false);
            New1CarWheelsColl_3.SetActive(value: false);
            New1CarWheelsColl_4.SetActive(value: false);
            BugattiCarWheelsColl_1.SetActive(value: false);
            BugattiCarWheelsColl_2.SetActive(value: false);
            BugattiCarWheelsColl_3.SetActive(value: false);
            BugattiCarWheelsColl_4.SetActive(value: false);
            // Every model branch sets all ten wheel component sets listed in this block: Bus,
            // Cars, SmCars, New1Car, New2Car, K9Car, FerrariCar, BugattiCar, AccentCar and
            // LaFerrariCar. Here the bus four are the ones enabled.
            wheelFL_Bus.enabled = true;
            wheelFR_Bus.enabled = true;
            wheelRL_Bus.enabled = true;
            wheelRR_Bus.enabled = true;
            wheelFL_Cars.enabled = false;
            wheelFR_Cars.enabled = false;
            wheelRL_Cars.enabled = false;
            wheelRR_Cars.enabled = false;
            wheelFL_SmCars.enabled = false;
            wheelFR_SmCars.enabled = false;
            wheelRL_SmCars.enabled = false;
            wheelRR_SmCars.enabled = false;
            wheelFL_New1Car.enabled = false;
            wheelFR_New1Car.enabled = false;
            wheelRL_New1Car.enabled = false;
            wheelRR_New1Car.enabled = false;
            wheelFL_New2Car.enabled = false;
            wheelFR_New2Car.enabled = false;
            wheelRL_New2Car.enabled = false;
            wheelRR_New2Car.enabled = false;
            wheelFL_K9Car.enabled = false;
            wheelFR_K9Car.enabled = false;
            wheelRL_K9Car.enabled = false;
            wheelRR_K9Car.enabled = false;
            wheelFL_FerrariCar.enabled = false;
            wheelFR_FerrariCar.enabled = false;
            wheelRL_FerrariCar.enabled = false;
            wheelRR_FerrariCar.enabled = false;
            wheelFL_BugattiCar.enabled = false;
            wheelFR_BugattiCar.enabled = false;
            wheelRL_BugattiCar.enabled = false;
            wheelRR_BugattiCar.enabled = false;
            wheelFL_AccentCar.enabled = false;
            wheelFR_AccentCar.enabled = false;
            wheelRL_AccentCar.enabled = false;
            wheelRR_AccentCar.enabled = false;
            wheelFL_LaFerrariCar.enabled = false;
            wheelFR_LaFerrariCar.enabled = false;
            wheelRL_LaFerrariCar.enabled = false;
            wheelRR_LaFerrariCar.enabled = false;
            // From here on, wheelFL, wheelFR, wheelRL and wheelRR point at the bus wheels, which
            // is what the rest of the class drives and reads.
            wheelFL = wheelFL_Bus;
            wheelFR = wheelFR_Bus;
            wheelRL = wheelRL_Bus;
            wheelRR = wheelRR_Bus;
            // BusWheels is the wheel group shown for model 2, and the groups listed after it are
            // hidden.
            BusWheels.SetActive(value: true);
            CarWheels.SetActive(value: false);
            SmCarWheels.SetActive(value: false);
            New1Wheels.SetActive(value: false);
            K9Wheels.SetActive(value: false);
            FerrariWheels.SetActive(value: false);
            BugattiWheels.SetActive(value: false);
            AccentWheels.SetActive(value: false);
            LaFerrariWheels.SetActive(value: false);
        }
        else if (SaveData == 3)
        {
            // Model 3 gets the Bugatti sets: collider objects, wheel components, the four aliases
            // and BugattiWheels.
            LaFerrariCarWheelsColl_1.SetActive(value: false);
            LaFerrariCarWheelsColl_2.SetActive(value: false);
            LaFerrariCarWheelsColl_3.SetActive(value: false);
            LaFerrariCarWheelsColl_4.SetActive(value: false);
            AccentCarWheelsColl_1.SetActive(value: false);
            AccentCarWheelsColl_2.SetActive(value: false);
            AccentCarWheelsColl_3.SetActive(value: false);
            AccentCarWheelsColl_4.SetActive(value: false);
            BusWheelsColl_1.SetActive(value: false);
            BusWheelsColl_2.SetActive(value: false);
            BusWheelsColl_3.SetActive(value: false);
            BusWheelsColl_4.SetActive(value: false);
            FerrariCarWheelsColl_1.SetActive(value: false);
            FerrariCarWheelsColl_2.SetActive(value: false);
            FerrariCarWheelsColl_3.SetActive(value: false);
            FerrariCarWheelsColl_4.SetActive(value: false);
            K9CarWheelsColl_1.SetActive(value: false);
            K9CarWheelsColl_2.SetActive(value: false);
            K9CarWheelsColl_3.SetActive(value: false);
            K9CarWheelsColl_4.SetActive(value: false);
            CarWheelsColl_1.SetActive(value: false);
            CarWheelsColl_2.SetActive(value: false);
            CarWheelsColl_3.SetActive(value: false);
            CarWheelsColl_4.SetActive(value: false);
            SmCarWheelsColl_1.SetActive(value: false);
            SmCarWheelsColl_2.SetActive(value: false);
            SmCarWheelsColl_3.SetActive(value: false);
            SmCarWheelsColl_4.SetActive(value: false);
            // The Bugatti collider objects are switched on here, and every other collider line in
            // this branch switches its object off.
            BugattiCarWheelsColl_1.SetActive(value: true);
            BugattiCarWheelsColl_2.SetActive(value: true);
            BugattiCarWheelsColl_3.SetActive(value: true);
            BugattiCarWheelsColl_4.SetActive(value: true);
            New1CarWheelsColl_1.SetActive(value: false);
            New1CarWheelsColl_2.SetActive(value: false);
            New1CarWheelsColl_3.SetActive(value: false);
            New1CarWheelsColl_4.SetActive(value: false);
            wheelFL_Bus.enabled = false;
            wheelFR_Bus.enabled = false;
            wheelRL_Bus.enabled = false;
            wheelRR_Bus.enabled = false;
            wheelFL_Cars.enabled = false;
            wheelFR_Cars.enabled = false;
            wheelRL_Cars.enabled = false;
            wheelRR_Cars.enabled = false;
            wheelFL_SmCars.enabled = false;
            wheelFR_SmCars.enabled = false;
            wheelRL_SmCars.enabled = false;
            wheelRR_SmCars.enabled = false;
            wheelFL_New1Car.enabled = false;
            wheelFR_New1Car.enabled = false;
            wheelRL_New1Car.enabled = false;
            wheelRR_New1Car.enabled = false;
            wheelFL_New2Car.enabled = false;
            wheelFR_New2Car.enabled = false;
            wheelRL_New2Car.enabled = false;
            wheelRR_New2Car.enabled = false;
            wheelFL_K9Car.enabled = false;
            wheelFR_K9Car.enabled = false;
            wheelRL_K9Car.enabled = false;
            wheelRR_K9Car.enabled = false;
            wheelFL_FerrariCar.enabled = false;
            wheelFR_FerrariCar.enabled = false;
            wheelRL_FerrariCar.enabled = false;
            wheelRR_FerrariCar.enabled = false;
            // Only the Bugatti wheel components are enabled in this branch.
            wheelFL_BugattiCar.enabled = true;
            wheelFR_BugattiCar.enabled = true;
            wheelRL_BugattiCar.enabled = true;
            wheelRR_BugattiCar.enabled = true;
            wheelFL_AccentCar.enabled = false;
            wheelFR_AccentCar.enabled = false;
            wheelRL_AccentCar.enabled = false;
            wheelRR_AccentCar.enabled = false;
            wheelFL_LaFerrariCar.enabled = false;
            wheelFR_LaFerrariCar.enabled = false;
            wheelRL_LaFerrariCar.enabled = false;
            wheelRR_LaFerrariCar.enabled = false;
            // From here on, the shared aliases drive the Bugatti wheels.
            wheelFL = wheelFL_BugattiCar;
            wheelFR = wheelFR_BugattiCar;
            wheelRL = wheelRL_BugattiCar;
            wheelRR = wheelRR_BugattiCar;
            BusWheels.SetActive(value: false);
            CarWheels.SetActive(value: false);
            SmCarWheels.SetActive(value: false);
            New1Wheels.SetActive(value: false);
            K9Wheels.SetActive(value: false);
            FerrariWheels.SetActive(value: false);
            // BugattiWheels is shown for model 3, and the groups around it are hidden.
            BugattiWheels.SetActive(value: true);
            AccentWheels.SetActive(value: false);
            LaFerrariWheels.SetActive(value: false);
        }
        else if (SaveData == 4)
        {
            // Model 4 gets the SmCar sets. Its handling entry below gives it the shortest box
            // collider of all the models, 3.37 long.
            LaFerrariCarWheelsColl_1.SetActive(value: false);
            LaFerrariCarWheelsColl_2.SetActive(value: false);
            LaFerrariCarWheelsColl_3.SetActive(value: false);
            LaFerrariCarWheelsColl_4.SetActive(value: false);
            AccentCarWheelsColl_1.SetActive(value: false);
            AccentCarWheelsColl_2.SetActive(value: false);
            AccentCarWheelsColl_3.SetActive(value: false);
            AccentCarWheelsColl_4.SetActive(value: false);
            BusWheelsColl_1.SetActive(value: false);
            BusWheelsColl_2.SetActive(value: false);
            BusWheelsColl_3.SetActive(value: false);
            BusWheelsColl_4.SetActive(value: false);
            FerrariCarWheelsColl_1.SetActive(value: false);
            FerrariCarWheelsColl_2.SetActive(value: false);
            FerrariCarWheelsColl_3.SetActive(value: false);
            FerrariCarWheelsColl_4.SetActive(value: false);
            K9CarWheelsColl_1.SetActive(value: false);
            K9CarWheelsColl_2.SetActive(value: false);
            K9CarWheelsColl_3.SetActive(value: false);
            K9CarWheelsColl_4.SetActive(value: false);
            CarWheelsColl_1.SetActive(value: false);
            CarWheelsColl_2.SetActive(value: false);
            CarWheelsColl_3.SetActive(value: false);
            CarWheelsColl_4.SetActive(value: false);
            // The SmCar collider objects are switched on, and this is the only branch that does
            // so.
            SmCarWheelsColl_1.SetActive(value: true);
            SmCarWheelsColl_2.SetActive(value: true);
            SmCarWheelsColl_3.SetActive(value: true);
            SmCarWheelsColl_4.SetActive(value: true);
            New1CarWheelsColl_1.SetActive(value: false);
            New1CarWheelsColl_2.SetActive(value: false);
            New1CarWheelsColl_3.SetActive(value: false);
            New1CarWheelsColl_4.SetActive(value: false);
            BugattiCarWheelsColl_1.SetActive(value: false);
            BugattiCarWheelsColl_2.SetActive(value: false);
            BugattiCarWheelsColl_3.SetActive(value: false);
            BugattiCarWheelsColl_4.SetActive(value: false);
            wheelFL_Bus.enabled = false;
            wheelFR_Bus.enabled = false;
            wheelRL_Bus.enabled = false;
            wheelRR_Bus.enabled = false;
            wheelFL_Cars.enabled = false;
            wheelFR_Cars.enabled = false;
            wheelRL_Cars.enabled = false;
            wheelRR_Cars.enabled = false;
            // The SmCars components become the enabled wheel set for model 4.
            wheelFL_SmCars.enabled = true;
            wheelFR_SmCars.enabled = true;
            wheelRL_SmCars.enabled = true;
            wheelRR_SmCars.enabled = true;
            wheelFL_New1Car.enabled = false;
            wheelFR_New1Car.enabled = false;
            wheelRL_New1Car.enabled = false;
            wheelRR_New1Car.enabled = false;
            wheelFL_New2Car.enabled = false;
            wheelFR_New2Car.enabled = false;
            wheelRL_New2Car.enabled = false;
            wheelRR_New2Car.enabled = false;
            wheelFL_K9Car.enabled = false;
            wheelFR_K9Car.enabled = false;
            wheelRL_K9Car.enabled = false;
            wheelRR_K9Car.enabled = false;
            wheelFL_FerrariCar.enabled = false;
            wheelFR_FerrariCar.enabled = false;
            wheelRL_FerrariCar.enabled = false;
            wheelRR_FerrariCar.enabled = false;
            wheelFL_BugattiCar.enabled = false;
            wheelFR_BugattiCar.enabled = false;
            wheelRL_BugattiCar.enabled = false;
            wheelRR_BugattiCar.enabled = false;
            wheelFL_AccentCar.enabled = false;
            wheelFR_AccentCar.enabled = false;
            wheelRL_AccentCar.enabled = false;
            wheelRR_AccentCar.enabled = false;
            wheelFL_LaFerrariCar.enabled = false;
            wheelFR_LaFerrariCar.enabled = false;
            wheelRL_LaFerrariCar.enabled = false;
            wheelRR_LaFerrariCar.enabled = false;
            // The aliases now point at the SmCars wheels, so anything that reads wheelFL and its
            // partners uses them.
            wheelFL = wheelFL_SmCars;
            wheelFR = wheelFR_SmCars;
            wheelRL = wheelRL_SmCars;
            wheelRR = wheelRR_SmCars;
            BusWheels.SetActive(value: false);
            CarWheels.SetActive(value: false);
            // SmCarWheels is the visible group for model 4.
            SmCarWheels.SetActive(value: true);
            New1Wheels.SetActive(value: false);
            K9Wheels.SetActive(value: false);
            FerrariWheels.SetActive(value: false);
            BugattiWheels.SetActive(value: false);
            AccentWheels.SetActive(value: false);
            LaFerrariWheels.SetActive(value: false);
        }
        else if (SaveData == 6)
        {
            // Model 6 uses the New1 sets. The position of each line in this list does not matter,
            // since each line only switches one object.
            LaFerrariCarWheelsColl_1.SetActive(value: false);
            LaFerrariCarWheelsColl_2.SetActive(value: false);
            LaFerrariCarWheelsColl_3.SetActive(value: false);
            LaFerrariCarWheelsColl_4.SetActive(value: false);
            AccentCarWheelsColl_1.SetActive(value: false);
            AccentCarWheelsColl_2.SetActive(value: false);
            AccentCarWheelsColl_3.SetActive(value: false);
            AccentCarWheelsColl_4.SetActive(value: false);
            // The New1 collider objects are switched on here, and only model 6 does this.
            New1CarWheelsColl_1.SetActive(value: true);
            New1CarWheelsColl_2.SetActive(value: true);
            New1CarWheelsColl_3.SetActive(value: true);
            New1CarWheelsColl_4.SetActive(value: true);
            FerrariCarWheelsColl_1.SetActive(value: false);
            FerrariCarWheelsColl_2.SetActive(value: false);
            FerrariCarWheelsColl_3.SetActive(value: false);
            FerrariCarWheelsColl_4.SetActive(value: false);
            K9CarWheelsColl_1.SetActive(value: false);
            K9CarWheelsColl_2.SetActive(value: false);
            K9CarWheelsColl_3.SetActive(value: false);
            K9CarWheelsColl_4.SetActive(value: false);
            BusWheelsColl_1.SetActive(value: false);
            BusWheelsColl_2.SetActive(value: false);
            BusWheelsColl_3.SetActive(value: false);
            BusWheelsColl_4.SetActive(value: false);
            CarWheelsColl_1.SetActive(value: false);
            CarWheelsColl_2.SetActive(value: false);
            CarWheelsColl_3.SetActive(value: false);
            CarWheelsColl_4.SetActive(value: false);
            SmCarWheelsColl_1.SetActive(value: false);
            SmCarWheelsColl_2.SetActive(value: false);
            SmCarWheelsColl_3.SetActive(value: false);
            SmCarWheelsColl_4.SetActive(value: false);
            BugattiCarWheelsColl_1.SetActive(value: false);
            BugattiCarWheelsColl_2.SetActive(value: false);
            BugattiCarWheelsColl_3.SetActive(value: false);
            BugattiCarWheelsColl_4.SetActive(value: false);
            wheelFL_BugattiCar.enabled = false;
            wheelFR_BugattiCar.enabled = false;
            wheelRL_BugattiCar.enabled = false;
            wheelRR_BugattiCar.enabled = false;
            wheelFL_Bus.enabled = false;
            wheelFR_Bus.enabled = false;
            wheelRL_Bus.enabled = false;
            wheelRR_Bus.enabled = false;
            wheelFL_Cars.enabled = false;
            wheelFR_Cars.enabled = false;
            wheelRL_Cars.enabled = false;
            wheelRR_Cars.enabled = false;
            wheelFL_SmCars.enabled = false;
            wheelFR_SmCars.enabled = false;
            wheelRL_SmCars.enabled = false;
            wheelRR_SmCars.enabled = false;
            // The New1Car components are enabled, and the other nine component sets in this block
            // are disabled.
            wheelFL_New1Car.enabled = true;
            wheelFR_New1Car.enabled = true;
            wheelRL_New1Car.enabled = true;
            wheelRR_New1Car.enabled = true;
            wheelFL_New2Car.enabled = false;
            wheelFR_New2Car.enabled = false;
            wheelRL_New2Car.enabled = false;
            wheelRR_New2Car.enabled = false;
            wheelFL_K9Car.enabled = false;
            wheelFR_K9Car.enabled = false;
            wheelRL_K9Car.enabled = false;
            wheelRR_K9Car.enabled = false;
            wheelFL_FerrariCar.enabled = false;
            wheelFR_FerrariCar.enabled = false;
            wheelRL_FerrariCar.enabled = false;
            wheelRR_FerrariCar.enabled = false;
            wheelFL_AccentCar.enabled = false;
            wheelFR_AccentCar.enabled = false;
            wheelRL_AccentCar.enabled = false;
            wheelRR_AccentCar.enabled = false;
            wheelFL_LaFerrariCar.enabled = false;
            wheelFR_LaFerrariCar.enabled = false;
            wheelRL_LaFerrariCar.enabled = false;
            wheelRR_LaFerrariCar.enabled = false;
            // The aliases now point at the New1Car wheels.
            wheelFL = wheelFL_New1Car;
            wheelFR = wheelFR_New1Car;
            wheelRL = wheelRL_New1Car;
            wheelRR = wheelRR_New1Car;
            BusWheels.SetActive(value: false);
            CarWheels.SetActive(value: false);
            SmCarWheels.SetActive(value: false);
            // New1Wheels is the group shown for model 6.
            New1Wheels.SetActive(value: true);
            K9Wheels.SetActive(value: false);
            FerrariWheels.SetActive(value: false);
            BugattiWheels.SetActive(value: false);
            AccentWheels.SetActive(value: false);
            LaFerrariWheels.SetActive(value: false);
        }
        else if (SaveData == 7)
        {
            // Model 7 uses the New2 sets, together with the model 5 handling values and no engine
            // clip further down.
            LaFerrariCarWheelsColl_1.SetActive(value: false);
            LaFerrariCarWheelsColl_2.SetActive(value: false);
            LaFerrariCarWheelsColl_3.SetActive(value: false);
            LaFerrariCarWheelsColl_4.SetActive(value: false);
            AccentCarWheelsColl_1.SetActive(value: false);
            AccentCarWheelsColl_2.SetActive(value: false);
            AccentCarWheelsColl_3.SetActive(value: false);
            AccentCarWheelsColl_4.SetActive(value: false);
            // Model 7 is the only branch that switches the New2 collider objects on.
            New2CarWheelsColl_1.SetActive(value: true);
            New2CarWheelsColl_2.SetActive(value: true);
            New2CarWheelsColl_3.SetActive(value: true);
            New2CarWheelsColl_4.SetActive(value: true);
            FerrariCarWheelsColl_1.SetActive(value: false);
            FerrariCarWheelsColl_2.SetActive(value: false);
            FerrariCarWheelsColl_3.SetActive(value: false);
            FerrariCarWheelsColl_4.SetActive(value: false);
            K9CarWheelsColl_1.SetActive(value: false);
            K9CarWheelsColl_2.SetActive(value: false);
            K9CarWheelsColl_3.SetActive(value: false);
            K9CarWheelsColl_4.SetActive(value: false);
            New1CarWheelsColl_1.SetActive(value: false);
            New1CarWheelsColl_2.SetActive(value: false);
            New1CarWheelsColl_3.SetActive(value: false);
            New1CarWheelsColl_4.SetActive(value: false);
            BugattiCarWheelsColl_1.SetActive(value: false);
            BugattiCarWheelsColl_2.SetActive(value: false);
            BugattiCarWheelsColl_3.SetActive(value: false);
            BugattiCarWheelsColl_4.SetActive(value: false);
            BusWheelsColl_1.SetActive(value: false);
            BusWheelsColl_2.SetActive(value: false);
            BusWheelsColl_3.SetActive(value: false);
            BusWheelsColl_4.SetActive(value: false);
            CarWheelsColl_1.SetActive(value: false);
            CarWheelsColl_2.SetActive(value: false);
            CarWheelsColl_3.SetActive(value: false);
            CarWheelsColl_4.SetActive(value: false);
            SmCarWheelsColl_1.SetActive(value: false);
            SmCarWheelsColl_2.SetActive(value: false);
            SmCarWheelsColl_3.SetActive(value: false);
            SmCarWheelsColl_4.SetActive(value: false);
            wheelFL_BugattiCar.enabled = false;
            wheelFR_BugattiCar.enabled = false;
            wheelRL_BugattiCar.enabled = false;
            wheelRR_BugattiCar.enabled = false;
            wheelFL_Bus.enabled = false;
            wheelFR_Bus.enabled = false;
            wheelRL_Bus.enabled = false;
            wheelRR_Bus.enabled = false;
            wheelFL_Cars.enabled = false;
            wheelFR_Cars.enabled = false;
            wheelRL_Cars.enabled = false;
            wheelRR_Cars.enabled = false;
            wheelFL_SmCars.enabled = false;
            wheelFR_SmCars.enabled = false;
            wheelRL_SmCars.enabled = false;
            wheelRR_SmCars.enabled = false;
            wheelFL_New1Car.enabled = false;
            wheelFR_New1Car.enabled = false;
            wheelRL_New1Car.enabled = false;
            wheelRR_New1Car.enabled = false;
            // The New2Car components are enabled here and in no other branch.
            wheelFL_New2Car.enabled = true;
            wheelFR_New2Car.enabled = true;
            wheelRL_New2Car.enabled = true;
            wheelRR_New2Car.enabled = true;
            wheelFL_K9Car.enabled = false;
            wheelFR_K9Car.enabled = false;
            wheelRL_K9Car.enabled = false;
            wheelRR_K9Car.enabled = false;
            wheelFL_FerrariCar.enabled = false;
            wheelFR_FerrariCar.enabled = false;
            wheelRL_FerrariCar.enabled = false;
            wheelRR_FerrariCar.enabled = false;
            wheelFL_AccentCar.enabled = false;
            wheelFR_AccentCar.enabled = false;
            wheelRL_AccentCar.enabled = false;
            wheelRR_AccentCar.enabled = false;
            wheelFL_LaFerrariCar.enabled = false;
            wheelFR_LaFerrariCar.enabled = false;
            wheelRL_LaFerrariCar.enabled = false;
            wheelRR_LaFerrariCar.enabled = false;
            // The aliases now point at the New2Car wheels.
            wheelFL = wheelFL_New2Car;
            wheelFR = wheelFR_New2Car;
            wheelRL = wheelRL_New2Car;
            wheelRR = wheelRR_New2Car;
            BusWheels.SetActive(value: false);
            CarWheels.SetActive(value: false);
            SmCarWheels.SetActive(value: false);
            New1Wheels.SetActive(value: false);
            // New2Wheels is the group shown for model 7.
            New2Wheels.SetActive(value: true);
            K9Wheels.SetActive(value: false);
            FerrariWheels.SetActive(value: false);
            BugattiWheels.SetActive(value: false);
            AccentWheels.SetActive(value: false);
            LaFerrariWheels.SetActive(value: false);
        }
        else if (SaveData == 9)
        {
            // Model 9 uses the K9 sets. Further down it gets Handle_7, torque 300 and top speed
            // 400.
            LaFerrariCarWheelsColl_1.SetActive(value: false);
            LaFerrariCarWheelsColl_2.SetActive(value: false);
            LaFerrariCarWheelsColl_3.SetActive(value: false);
            LaFerrariCarWheelsColl_4.SetActive(value: false);
            AccentCarWheelsColl_1.SetActive(value: false);
            AccentCarWheelsColl_2.SetActive(value: false);
            AccentCarWheelsColl_3.SetActive(value: false);
            AccentCarWheelsColl_4.SetActive(value: false);
            // The K9 collider objects are switched on here, and only model 9 does this.
            K9CarWheelsColl_1.SetActive(value: true);
            K9CarWheelsColl_2.SetActive(value: true);
            K9CarWheelsColl_3.SetActive(value: true);
            K9CarWheelsColl_4.SetActive(value: true);
            FerrariCarWheelsColl_1.SetActive(value: false);
            FerrariCarWheelsColl_2.SetActive(value: false);
            FerrariCarWheelsColl_3.SetActive(value: false);
            FerrariCarWheelsColl_4.SetActive(value: false);
            New2CarWheelsColl_1.SetActive(value: false);
            New2CarWheelsColl_2.SetActive(value: false);
            New2CarWheelsColl_3.SetActive(value: false);
            New2CarWheelsColl_4.SetActive(value: false);
            New1CarWheelsColl_1.SetActive(value: false);
            New1CarWheelsColl_2.SetActive(value: false);
            New1CarWheelsColl_3.SetActive(value: false);
            New1CarWheelsColl_4.SetActive(value: false);
            BusWheelsColl_1.SetActive(value: false);
            BusWheelsColl_2.SetActive(value: false);
            BusWheelsColl_3.SetActive(value: false);
            BusWheelsColl_4.SetActive(value: false);
            CarWheelsColl_1.SetActive(value: false);
            CarWheelsColl_2.SetActive(value: false);
            CarWheelsColl_3.SetActive(value: false);
            CarWheelsColl_4.SetActive(value: false);
            SmCarWheelsColl_1.SetActive(value: false);
            SmCarWheelsColl_2.SetActive(value: false);
            SmCarWheelsColl_3.SetActive(value: false);
            SmCarWheelsColl_4.SetActive(value: false);
            BugattiCarWheelsColl_1.SetActive(value: false);
            BugattiCarWheelsColl_2.SetActive(value: false);
            BugattiCarWheelsColl_3.SetActive(value: false);
            BugattiCarWheelsColl_4.SetActive(value: false);
            wheelFL_Bus.enabled = false;
            wheelFR_Bus.enabled = false;
            wheelRL_Bus.enabled = false;
            wheelRR_Bus.enabled = false;
            wheelFL_Cars.enabled = false;
            wheelFR_Cars.enabled = false;
            wheelRL_Cars.enabled = false;
            wheelRR_Cars.enabled = false;
            wheelFL_SmCars.enabled = false;
            wheelFR_SmCars.enabled = false;
            wheelRL_SmCars.enabled = false;
            wheelRR_SmCars.enabled = false;
            wheelFL_New1Car.enabled = false;
            wheelFR_New1Car.enabled = false;
            wheelRL_New1Car.enabled = false;
            wheelRR_New1Car.enabled = false;
            wheelFL_New2Car.enabled = false;
            wheelFR_New2Car.enabled = false;
            wheelRL_New2Car.enabled = false;
            wheelRR_New2Car.enabled = false;
            // The K9Car components are the enabled wheel set for model 9.
            wheelFL_K9Car.enabled = true;
            wheelFR_K9Car.enabled = true;
            wheelRL_K9Car.enabled = true;
            wheelRR_K9Car.enabled = true;
            wheelFL_FerrariCar.enabled = false;
            wheelFR_FerrariCar.enabled = false;
            wheelRL_FerrariCar.enabled = false;
            wheelRR_FerrariCar.enabled = false;
            wheelFL_BugattiCar.enabled = false;
            wheelFR_BugattiCar.enabled = false;
            wheelRL_BugattiCar.enabled = false;
            wheelRR_BugattiCar.enabled = false;
            wheelFL_AccentCar.enabled = false;
            wheelFR_AccentCar.enabled = false;
            wheelRL_AccentCar.enabled = false;
            wheelRR_AccentCar.enabled = false;
            wheelFL_LaFerrariCar.enabled = false;
            wheelFR_LaFerrariCar.enabled = false;
            wheelRL_LaFerrariCar.enabled = false;
            wheelRR_LaFerrariCar.enabled = false;
            // The aliases now point at the K9Car wheels.
            wheelFL = wheelFL_K9Car;
            wheelFR = wheelFR_K9Car;
            wheelRL = wheelRL_K9Car;
            wheelRR = wheelRR_K9Car;
            BusWheels.SetActive(value: false);
            CarWheels.SetActive(value: false);
            SmCarWheels.SetActive(value: false);
            New1Wheels.SetActive(value: false);
            New2Wheels.SetActive(value: false);
            // K9Wheels is the group shown for model 9.
            K9Wheels.SetActive(value: true);
            FerrariWheels.SetActive(value: false);
            BugattiWheels.SetActive(value: false);
            AccentWheels.SetActive(value: false);
            LaFerrariWheels.SetActive(value: false);
        }
        else if (SaveData == 10)
        {
            // Model 10 uses the Ferrari sets, which match its Ferrari paint branch above.
            LaFerrariCarWheelsColl_1.SetActive(value: false);
            LaFerrariCarWheelsColl_2.SetActive(value: false);
            LaFerrariCarWheelsColl_3.SetActive(value: false);
            LaFerrariCarWheelsColl_4.SetActive(value: false);
            AccentCarWheelsColl_1.SetActive(value: false);
            AccentCarWheelsColl_2.SetActive(value: false);
            AccentCarWheelsColl_3.SetActive(value: false);
            AccentCarWheelsColl_4.SetActive(value: false);
            // The Ferrari collider objects are switched on, and only model 10 does this.
            FerrariCarWheelsColl_1.SetActive(value: true);
            FerrariCarWheelsColl_2.SetActive(value: true);
            FerrariCarWheelsColl_3.SetActive(value: true);
            FerrariCarWheelsColl_4.SetActive(value: true);
            K9CarWheelsColl_1.SetActive(value: false);
            K9CarWheelsColl_2.SetActive(value: false);
            K9CarWheelsColl_3.SetActive(value: false);
            K9CarWheelsColl_4.SetActive(value: false);
            New2CarWheelsColl_1.SetActive(value: false);
            New2CarWheelsColl_2.SetActive(value: false);
            New2CarWheelsColl_3.SetActive(value: false);
            New2CarWheelsColl_4.SetActive(value: false);
            New1CarWheelsColl_1.SetActive(value: false);
            New1CarWheelsColl_2.SetActive(value: false);
            New1CarWheelsColl_3.SetActive(value: false);
            New1CarWheelsColl_4.SetActive(value: false);
            BusWheelsColl_1.SetActive(value: false);
            BusWheelsColl_2.SetActive(value: false);
            BusWheelsColl_3.SetActive(value: false);
            BusWheelsColl_4.SetActive(value: false);
            CarWheelsColl_1.SetActive(value: false);
            CarWheelsColl_2.SetActive(value: false);
            CarWheelsColl_3.SetActive(value: false);
            CarWheelsColl_4.SetActive(value: false);
            SmCarWheelsColl_1.SetActive(value: false);
            SmCarWheelsColl_2.SetActive(value: false);
            SmCarWheelsColl_3.SetActive(value: false);
            SmCarWheelsColl_4.SetActive(value: false);
            BugattiCarWheelsColl_1.SetActive(value: false);
            BugattiCarWheelsColl_2.SetActive(value: false);
            BugattiCarWheelsColl_3.SetActive(value: false);
            BugattiCarWheelsColl_4.SetActive(value: false);
            wheelFL_Bus.enabled = false;
            wheelFR_Bus.enabled = false;
            wheelRL_Bus.enabled = false;
            wheelRR_Bus.enabled = false;
            wheelFL_Cars.enabled = false;
            wheelFR_Cars.enabled = false;
            wheelRL_Cars.enabled = false;
            wheelRR_Cars.enabled = false;
            wheelFL_SmCars.enabled = false;
            wheelFR_SmCars.enabled = false;
            wheelRL_SmCars.enabled = false;
            wheelRR_SmCars.enabled = false;
            wheelFL_New1Car.enabled = false;
            wheelFR_New1Car.enabled = false;
            wheelRL_New1Car.enabled = false;
            wheelRR_New1Car.enabled = false;
            wheelFL_New2Car.enabled = false;
            wheelFR_New2Car.enabled = false;
            wheelRL_New2Car.enabled = false;
            wheelRR_New2Car.enabled = false;
            wheelFL_K9Car.enabled = false;
            wheelFR_K9Car.enabled = false;
            wheelRL_K9Car.enabled = false;
            wheelRR_K9Car.enabled = false;
            // The FerrariCar components are the enabled wheel set for model 10.
            wheelFL_FerrariCar.enabled = true;
            wheelFR_FerrariCar.enabled = true;
            wheelRL_FerrariCar.enabled = true;
            wheelRR_FerrariCar.enabled = true;
            wheelFL_BugattiCar.enabled = false;
            wheelFR_BugattiCar.enabled = false;
            wheelRL_BugattiCar.enabled = false;
            wheelRR_BugattiCar.enabled = false;
            wheelFL_AccentCar.enabled = false;
            wheelFR_AccentCar.enabled = false;
            wheelRL_AccentCar.enabled = false;
            wheelRR_AccentCar.enabled = false;
            wheelFL_LaFerrariCar.enabled = false;
            wheelFR_LaFerrariCar.enabled = false;
            wheelRL_LaFerrariCar.enabled = false;
            wheelRR_LaFerrariCar.enabled = false;
            // The aliases now point at the FerrariCar wheels.
            wheelFL = wheelFL_FerrariCar;
            wheelFR = wheelFR_FerrariCar;
            wheelRL = wheelRL_FerrariCar;
            wheelRR = wheelRR_FerrariCar;
            BusWheels.SetActive(value: false);
            CarWheels.SetActive(value: false);
            SmCarWheels.SetActive(value: false);
            New1Wheels.SetActive(value: false);
            New2Wheels.SetActive(value: false);
            K9Wheels.SetActive(value: false);
            // FerrariWheels is the group shown for model 10.
            FerrariWheels.SetActive(value: true);
            BugattiWheels.SetActive(value: false);
            AccentWheels.SetActive(value: false);
            LaFerrariWheels.SetActive(value: false);
        }
        else if (SaveData == 11)
        {
            // Model 11 uses the LaFerrari sets, and its own collider objects are the first ones
            // listed in this branch.
            LaFerrariCarWheelsColl_1.SetActive(value: true);
            LaFerrariCarWheelsColl_2.SetActive(value: true);
            LaFerrariCarWheelsColl_3.SetActive(value: true);
            LaFerrariCarWheelsColl_4.SetActive(value: true);
            AccentCarWheelsColl_1.SetActive(value: false);
            AccentCarWheelsColl_2.SetActive(value: false);
            AccentCarWheelsColl_3.SetActive(value: false);
            AccentCarWheelsColl_4.SetActive(value: false);
            FerrariCarWheelsColl_1.SetActive(value: false);
            FerrariCarWheelsColl_2.SetActive(value: false);
            FerrariCarWheelsColl_3.SetActive(value: false);
            FerrariCarWheelsColl_4.SetActive(value: false);
            K9CarWheelsColl_1.SetActive(value: false);
            K9CarWheelsColl_2.SetActive(value: false);
            K9CarWheelsColl_3.SetActive(value: false);
            K9CarWheelsColl_4.SetActive(value: false);
            New2CarWheelsColl_1.SetActive(value: false);
            New2CarWheelsColl_2.SetActive(value: false);
            New2CarWheelsColl_3.SetActive(value: false);
            New2CarWheelsColl_4.SetActive(value: false);
            New1CarWheelsColl_1.SetActive(value: false);
            New1CarWheelsColl_2.SetActive(value: false);
            New1CarWheelsColl_3.SetActive(value: false);
            New1CarWheelsColl_4.SetActive(value: false);
            BusWheelsColl_1.SetActive(value: false);
            BusWheelsColl_2.SetActive(value: false);
            BusWheelsColl_3.SetActive(value: false);
            BusWheelsColl_4.SetActive(value: false);
            CarWheelsColl_1.SetActive(value: false);
            CarWheelsColl_2.SetActive(value: false);
            CarWheelsColl_3.SetActive(value: false);
            CarWheelsColl_4.SetActive(value: false);
            SmCarWheelsColl_1.SetActive(value: false);
            SmCarWheelsColl_2.SetActive(value: false);
            SmCarWheelsColl_3.SetActive(value: false);
            SmCarWheelsColl_4.SetActive(value: false);
            BugattiCarWheelsColl_1.SetActive(value: false);
            BugattiCarWheelsColl_2.SetActive(value: false);
            BugattiCarWheelsColl_3.SetActive(value: false);
            BugattiCarWheelsColl_4.SetActive(value: false);
            wheelFL_Bus.enabled = false;
            wheelFR_Bus.enabled = false;
            wheelRL_Bus.enabled = false;
            wheelRR_Bus.enabled = false;
            wheelFL_Cars.enabled = false;
            wheelFR_Cars.enabled = false;
            wheelRL_Cars.enabled = false;
            wheelRR_Cars.enabled = false;
            wheelFL_SmCars.enabled = false;
            wheelFR_SmCars.enabled = false;
            wheelRL_SmCars.enabled = false;
            wheelRR_SmCars.enabled = false;
            wheelFL_New1Car.enabled = false;
            wheelFR_New1Car.enabled = false;
            wheelRL_New1Car.enabled = false;
            wheelRR_New1Car.enabled = false;
            wheelFL_New2Car.enabled = false;
            wheelFR_New2Car.enabled = false;
            wheelRL_New2Car.enabled = false;
            wheelRR_New2Car.enabled = false;
            wheelFL_K9Car.enabled = false;
            wheelFR_K9Car.enabled = false;
            wheelRL_K9Car.enabled = false;
            wheelRR_K9Car.enabled = false;
            wheelFL_FerrariCar.enabled = false;
            wheelFR_FerrariCar.enabled = false;
            wheelRL_FerrariCar.enabled = false;
            wheelRR_FerrariCar.enabled = false;
            // The LaFerrariCar components are the enabled wheel set for model 11.
            wheelFL_LaFerrariCar.enabled = true;
            wheelFR_LaFerrariCar.enabled = true;
            wheelRL_LaFerrariCar.enabled = true;
            wheelRR_LaFerrariCar.enabled = true;
            wheelFL_BugattiCar.enabled = false;
            wheelFR_BugattiCar.enabled = false;
            wheelRL_BugattiCar.enabled = false;
            wheelRR_BugattiCar.enabled = false;
            wheelFL_AccentCar.enabled = false;
            wheelFR_AccentCar.enabled = false;
            wheelRL_AccentCar.enabled = false;
            wheelRR_AccentCar.enabled = false;
            // The aliases now point at the LaFerrariCar wheels.
            wheelFL = wheelFL_LaFerrariCar;
            wheelFR = wheelFR_LaFerrariCar;
            wheelRL = wheelRL_LaFerrariCar;
            wheelRR = wheelRR_LaFerrariCar;
            BusWheels.SetActive(value: false);
            CarWheels.SetActive(value: false);
            SmCarWheels.SetActive(value: false);
            New1Wheels.SetActive(value: false);
            New2Wheels.SetActive(value: false);
            K9Wheels.SetActive(value: false);
            FerrariWheels.SetActive(value: false);
            BugattiWheels.SetActive(value: false);
            AccentWheels.SetActive(value: false);
            // LaFerrariWheels is the group shown for model 11.
            LaFerrariWheels.SetActive(value: true);
        }
        else if (SaveData == 0)
        {
            // Model 0, which is also what a fresh install loads because the model number reads 0
            // when missing, uses the Accent sets.
            LaFerrariCarWheelsColl_1.SetActive(value: false);
            LaFerrariCarWheelsColl_2.SetActive(value: false);
            LaFerrariCarWheelsColl_3.SetActive(value: false);
            LaFerrariCarWheelsColl_4.SetActive(value: false);
            AccentCarWheelsColl_1.SetActive(value: true);
            AccentCarWheelsColl_2.SetActive(value: true);
            AccentCarWheelsColl_3.SetActive(value: true);
            AccentCarWheelsColl_4.SetActive(value: true);
            FerrariCarWheelsColl_1.SetActive(value: false);
            FerrariCarWheelsColl_2.SetActive(value: false);
            FerrariCarWheelsColl_3.SetActive(value: false);
            FerrariCarWheelsColl_4.SetActive(value: false);
            K9CarWheelsColl_1.SetActive(value: false);
            K9CarWheelsColl_2.SetActive(value: false);
            K9CarWheelsColl_3.SetActive(value: false);
            K9CarWheelsColl_4.SetActive(value: false);
            BusWheelsColl_1.SetActive(value: false);
            BusWheelsColl_2.SetActive(value: false);
            BusWheelsColl_3.SetActive(value: false);
            BusWheelsColl_4.SetActive(value: false);
            BugattiCarWheelsColl_1.SetActive(value: false);
            BugattiCarWheelsColl_2.SetActive(value: false);
            BugattiCarWheelsColl_3.SetActive(value: false);
            BugattiCarWheelsColl_4.SetActive(value: false);
            CarWheelsColl_1.SetActive(value: false);
            CarWheelsColl_2.SetActive(value: false);
            CarWheelsColl_3.SetActive(value: false);
            CarWheelsColl_4.SetActive(value: false);
            SmCarWheelsColl_1.SetActive(value: false);
            SmCarWheelsColl_2.SetActive(value: false);
            SmCarWheelsColl_3.SetActive(value: false);
            SmCarWheelsColl_4.SetActive(value: false);
            New1CarWheelsColl_1.SetActive(value: false);
            New1CarWheelsColl_2.SetActive(value: false);
            New1CarWheelsColl_3.SetActive(value: false);
            New1CarWheelsColl_4.SetActive(value: false);
            wheelFL_K9Car.enabled = false;
            wheelFR_K9Car.enabled = false;
            wheelRL_K9Car.enabled = false;
            wheelRR_K9Car.enabled = false;
            wheelFL_Bus.enabled = false;
            wheelFR_Bus.enabled = false;
            wheelRL_Bus.enabled = false;
            wheelRR_Bus.enabled = false;
            wheelFL_Cars.enabled = false;
            wheelFR_Cars.enabled = false;
            wheelRL_Cars.enabled = false;
            wheelRR_Cars.enabled = false;
            wheelFL_SmCars.enabled = false;
            wheelFR_SmCars.enabled = false;
            wheelRL_SmCars.enabled = false;
            wheelRR_SmCars.enabled = false;
            wheelFL_New1Car.enabled = false;
            wheelFR_New1Car.enabled = false;
            wheelRL_New1Car.enabled = false;
            wheelRR_New1Car.enabled = false;
            wheelFL_New2Car.enabled = false;
            wheelFR_New2Car.enabled = false;
            wheelRL_New2Car.enabled = false;
            wheelRR_New2Car.enabled = false;
            wheelFL_FerrariCar.enabled = false;
            wheelFR_FerrariCar.enabled = false;
            wheelRL_FerrariCar.enabled = false;
            wheelRR_FerrariCar.enabled = false;
            wheelFL_BugattiCar.enabled = false;
            wheelFR_BugattiCar.enabled = false;
            wheelRL_BugattiCar.enabled = false;
            wheelRR_BugattiCar.enabled = false;
            // The AccentCar components are the enabled wheel set for model 0.
            wheelFL_AccentCar.enabled = true;
            wheelFR_AccentCar.enabled = true;
            wheelRL_AccentCar.enabled = true;
            wheelRR_AccentCar.enabled = true;
            wheelFL_LaFerrariCar.enabled = false;
            wheelFR_LaFerrariCar.enabled = false;
            wheelRL_LaFerrariCar.enabled = false;
            wheelRR_LaFerrariCar.enabled = false;
            // The aliases now point at the AccentCar wheels.
            wheelFL = wheelFL_AccentCar;
            wheelFR = wheelFR_AccentCar;
            wheelRL = wheelRL_AccentCar;
            wheelRR = wheelRR_AccentCar;
            CarWheels.SetActive(value: false);
            BusWheels.SetActive(value: false);
            SmCarWheels.SetActive(value: false);
            New1Wheels.SetActive(value: false);
            K9Wheels.SetActive(value: false);
            FerrariWheels.SetActive(value: false);
            BugattiWheels.SetActive(value: false);
            // AccentWheels is the group shown for model 0.
            AccentWheels.SetActive(value: true);
            LaFerrariWheels.SetActive(value: false);
        }
        else
        {
            // Any model without its own branch lands here and gets the Cars sets, which means 1,
            // 5, 8 and 12 of the numbers Start uses. For example, model 5 ends here with wheelFL
            // pointing at wheelFL_Cars, while the handling section still gives it torque 500 and
            // top speed 550.
            LaFerrariCarWheelsColl_1.SetActive(value: false);
            LaFerrariCarWheelsColl_2.SetActive(value: false);
            LaFerrariCarWheelsColl_3.SetActive(value: false);
            LaFerrariCarWheelsColl_4.SetActive(value: false);
            AccentCarWheelsColl_1.SetActive(value: false);
            AccentCarWheelsColl_2.SetActive(value: false);
            AccentCarWheelsColl_3.SetActive(value: false);
            AccentCarWheelsColl_4.SetActive(value: false);
            FerrariCarWheelsColl_1.SetActive(value: false);
            FerrariCarWheelsColl_2.SetActive(value: false);
            FerrariCarWheelsColl_3.SetActive(value: false);
            FerrariCarWheelsColl_4.SetActive(value: false);
            K9CarWheelsColl_1.SetActive(value: false);
            K9CarWheelsColl_2.SetActive(value: false);
            K9CarWheelsColl_3.SetActive(value: false);
            K9CarWheelsColl_4.SetActive(value: false);
            BusWheelsColl_1.SetActive(value: false);
            BusWheelsColl_2.SetActive(value: false);
            BusWheelsColl_3.SetActive(value: false);
            BusWheelsColl_4.SetActive(value: false);
            BugattiCarWheelsColl_1.SetActive(value: false);
            BugattiCarWheelsColl_2.SetActive(value: false);
            BugattiCarWheelsColl_3.SetActive(value: false);
            BugattiCarWheelsColl_4.SetActive(value: false);
            // The Cars collider objects are switched on only in this fallback branch.
            CarWheelsColl_1.SetActive(value: true);
            CarWheelsColl_2.SetActive(value: true);
            CarWheelsColl_3.SetActive(value: true);
            CarWheelsColl_4.SetActive(value: true);
            SmCarWheelsColl_1.SetActive(value: false);
            SmCarWheelsColl_2.SetActive(value: false);
            SmCarWheelsColl_3.SetActive(value: false);
            SmCarWheelsColl_4.SetActive(value: false);
            New1CarWheelsColl_1.SetActive(value: false);
            New1CarWheelsColl_2.SetActive(value: false);
            New1CarWheelsColl_3.SetActive(value: false);
            New1CarWheelsColl_4.SetActive(value: false);
            wheelFL_K9Car.enabled = false;
            wheelFR_K9Car.enabled = false;
            wheelRL_K9Car.enabled = false;
            wheelRR_K9Car.enabled = false;
            wheelFL_Bus.enabled = false;
            wheelFR_Bus.enabled = false;
            wheelRL_Bus.enabled = false;
            wheelRR_Bus.enabled = false;
            // The Cars components are the enabled wheel set for every model that falls through to
            // here.
            wheelFL_Cars.enabled = true;
            wheelFR_Cars.enabled = true;
            wheelRL_Cars.enabled = true;
            wheelRR_Cars.enabled = true;
            wheelFL_SmCars.enabled = false;
            wheelFR_SmCars.enabled = false;
            wheelRL_SmCars.enabled = false;
            wheelRR_SmCars.enabled = false;
            wheelFL_New1Car.enabled = false;
            wheelFR_New1Car.enabled = false;
            wheelRL_New1Car.enabled = false;
            wheelRR_New1Car.enabled = false;
            wheelFL_New2Car.enabled = false;
            wheelFR_New2Car.enabled = false;
            wheelRL_New2Car.enabled = false;
            wheelRR_New2Car.enabled = false;
            wheelFL_FerrariCar.enabled = false;
            wheelFR_FerrariCar.enabled = false;
            wheelRL_FerrariCar.enabled = false;
            wheelRR_FerrariCar.enabled = false;
            wheelFL_BugattiCar.enabled = false;
            wheelFR_BugattiCar.enabled = false;
            wheelRL_BugattiCar.enabled = false;
            wheelRR_BugattiCar.enabled = false;
            wheelFL_AccentCar.enabled = false;
            wheelFR_AccentCar.enabled = false;
            wheelRL_AccentCar.enabled = false;
            wheelRR_AccentCar.enabled = false;
            wheelFL_LaFerrariCar.enabled = false;
            wheelFR_LaFerrariCar.enabled = false;
            wheelRL_LaFerrariCar.enabled = false;
            wheelRR_LaFerrariCar.enabled = false;
            // wheelFL_Cars and its three partners become the shared aliases for models 1, 5, 8 and
            // 12.
            wheelFL = wheelFL_Cars;
            wheelFR = wheelFR_Cars;
            wheelRL = wheelRL_Cars;
            wheelRR = wheelRR_Cars;
            // CarWheels is the group shown for the fallback models.
            CarWheels.SetActive(value: true);
            BusWheels.SetActive(value: false);
            SmCarWheels.SetActive(value: false);
            New1Wheels.SetActive(value: false);
            K9Wheels.SetActive(value: false);
            FerrariWheels.SetActive(value: false);
            BugattiWheels.SetActive(value: false);
            AccentWheels.SetActive(value: false);
            LaFerrariWheels.SetActive(value: false);
        }

        // Per-model handling and layout covers the steering sprite, engine clip, torque, top
        // speed, the mirror and down-camera positions, the four light flares, and the box
        // collider. All positions are local to the car, with z pointing forward.
        if (SaveData == 0)
        {
            // Model 0 shares Handle_1 with model 1, and its torque of 150 and top speed of 300
            // with models 1 and 4.
            HandleObj.sprite = Handle_1;
            // Only the clip reference is taken from EnginSound_1. Models 0, 1, 2, 4, 5, 6 and 9
            // and the fallback branch all use this same clip.
            EngAudioAcces.clip = EnginSound_1.clip;
            maxTorque = 150f;
            topSpeed = 300f;
            // The side mirrors sit at x -1 and 1, one on each side of the car's centre line.
            BackMirror.transform.localPosition = new Vector3(0f, 0.531f, -1.445f);
            SideMirrorL.transform.localPosition = new Vector3(-1f, 0.18f, 0.37f);
            SideMirrorR.transform.localPosition = new Vector3(1f, 0.18f, 0.37f);
            DownCamera.transform.localPosition = new Vector3(-0.26f, 0.419f, 0.848f);
            // Front flares sit at z 1.81 and rear flares at z -2.04 for this model.
            Lens_flare_FR.transform.localPosition = new Vector3(0.696f, 0.007f, 1.81f);
            Lens_flare_FL.transform.localPosition = new Vector3(-0.679f, 0.007f, 1.81f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.501f, 0.101f, -2.04f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.517f, 0.101f, -2.04f);
            // GetComponent<BoxCollider>() returns the first box collider on this object. Centre z
            // -0.07 with length 4 makes it span z -2.07 to 1.93, and centre y 0.18 with height 1
            // gives y -0.32 to 0.68.
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.18f, -0.07f);
            GetComponent<BoxCollider>().size = new Vector3(1.6f, 1f, 4f);
        }
        else if (SaveData == 1)
        {
            // Model 1 repeats model 0's torque, top speed, sprite and clip, with its own
            // positions.
            maxTorque = 150f;
            topSpeed = 300f;
            HandleObj.sprite = Handle_1;
            EngAudioAcces.clip = EnginSound_1.clip;
            // Model 1's down camera sits higher and further forward than model 0's, at y 0.77 and
            // z 1.367 against 0.419 and 0.848.
            DownCamera.transform.localPosition = new Vector3(-0.352f, 0.77f, 1.367f);
            BackMirror.transform.localPosition = new Vector3(0f, 0.84f, -1.38f);
            // Model 1's side mirrors sit 1.32 forward, well ahead of model 0's 0.37.
            SideMirrorL.transform.localPosition = new Vector3(-1.1f, 0.67f, 1.32f);
            SideMirrorR.transform.localPosition = new Vector3(1.1f, 0.67f, 1.32f);
            Lens_flare_FR.transform.localPosition = new Vector3(0.696f, 0.206f, 1.964f);
            Lens_flare_FL.transform.localPosition = new Vector3(-0.679f, 0.206f, 1.964f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.808f, -0.143f, -2.689f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.77f, -0.141f, -2.73f);
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.16f, -0.24f);
            // A length of 4.75 around centre z -0.24 spans z -2.615 to 2.135.
            GetComponent<BoxCollider>().size = new Vector3(1.6f, 1f, 4.75f);
        }
        else if (SaveData == 2)
        {
            // Model 2 has the highest mirror, the furthest rear lights and the largest collider
            // (2.5 by 2.54 by 10.7). Its centre sits 2.88 back, so the box extends about 8.2
            // behind the origin, which matches the rear lights at z around -8.2.
            HandleObj.sprite = Handle_3;
            EngAudioAcces.clip = EnginSound_1.clip;
            // Model 2 gets torque 350 and top speed 550. Its brakePower was set to 0 earlier, like
            // model 1's.
            maxTorque = 350f;
            topSpeed = 550f;
            // Model 2's down camera sits at y 1.72, the highest of any model in this section.
            DownCamera.transform.localPosition = new Vector3(-0.4f, 1.72f, 1.16f);
            // The back mirror sits 6.84 behind the car's origin, toward the rear of its 10.7 long
            // collider.
            BackMirror.transform.localPosition = new Vector3(0f, 1.36f, -6.84f);
            SideMirrorL.transform.localPosition = new Vector3(-1.38f, 1f, 1.32f);
            SideMirrorR.transform.localPosition = new Vector3(1.38f, 1f, 1.32f);
            // Model 2's front flares sit wider apart, at x 1.144 and -1.123, than any other
            // model's.
            Lens_flare_FR.transform.localPosition = new Vector3(1.144f, 0.135f, 2.356f);
            Lens_flare_FL.transform.localPosition = new Vector3(-1.123f, 0.14f, 2.389f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.787f, 0.544f, -8.225f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.793f, 0.544f, -8.265f);
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.88f, -2.88f);
            GetComponent<BoxCollider>().size = new Vector3(2.5f, 2.54f, 10.7f);
        }
        else if (SaveData == 3)
        {
            // Handle_9 is used by model 3 only.
            HandleObj.sprite = Handle_9;
            // A null clip leaves this car without the shared engine sound. Models 3, 7, 10 and 11
            // do this.
            EngAudioAcces.clip = null;
            maxTorque = 200f;
            topSpeed = 400f;
            BackMirror.transform.localPosition = new Vector3(0f, 0.475f, -1.286f);
            SideMirrorL.transform.localPosition = new Vector3(-0.9727f, 0.18f, 0.514f);
            SideMirrorR.transform.localPosition = new Vector3(0.9589f, 0.18f, 0.514f);
            DownCamera.transform.localPosition = new Vector3(-0.26f, 0.305f, 0.97f);
            Lens_flare_FR.transform.localPosition = new Vector3(0.783f, -0.044f, 2.056f);
            Lens_flare_FL.transform.localPosition = new Vector3(-0.786f, -0.06f, 2.062f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.635f, -0.005f, -1.992f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.639f, -0.005f, -1.996f);
            // Centre y 0.03 with height 0.82 gives a box from y -0.38 to 0.44, a lower top than
            // model 0's 0.68.
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.03f, 0.13f);
            GetComponent<BoxCollider>().size = new Vector3(1.87f, 0.82f, 4.12f);
        }
        else if (SaveData == 4)
        {
            // Model 4 has torque 150 and top speed 300 like models 0 and 1, but its own sprite,
            // Handle_4.
            maxTorque = 150f;
            topSpeed = 300f;
            HandleObj.sprite = Handle_4;
            EngAudioAcces.clip = EnginSound_1.clip;
            BackMirror.transform.localPosition = new Vector3(0f, 0.42f, -1.582f);
            SideMirrorL.transform.localPosition = new Vector3(-0.801f, 0.18f, 0.312f);
            SideMirrorR.transform.localPosition = new Vector3(0.825f, 0.18f, 0.312f);
            DownCamera.transform.localPosition = new Vector3(-0.2f, 0.443f, 0.633f);
            Lens_flare_FR.transform.localPosition = new Vector3(0.696f, 0.07f, 1.27f);
            // Model 4's front flares sit at z 1.27, nearer the origin than any other model's.
            Lens_flare_FL.transform.localPosition = new Vector3(-0.679f, 0.07f, 1.27f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.501f, 0.23f, -1.6f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.517f, 0.23f, -1.6f);
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.03f, 0f);
            // With the centre at the origin, a length of 3.37 gives z -1.685 to 1.685.
            GetComponent<BoxCollider>().size = new Vector3(1.6f, 1f, 3.37f);
        }
        else if (SaveData == 5)
        {
            // Model 5 gets torque 500 and top speed 550, and only model 10 has more torque.
            maxTorque = 500f;
            topSpeed = 550f;
            HandleObj.sprite = Handle_5;
            EngAudioAcces.clip = EnginSound_1.clip;
            BackMirror.transform.localPosition = new Vector3(0f, 0.28f, -1.18f);
            SideMirrorL.transform.localPosition = new Vector3(-0.934f, 0.063f, 0.546f);
            SideMirrorR.transform.localPosition = new Vector3(0.95f, 0.063f, 0.546f);
            DownCamera.transform.localPosition = new Vector3(-0.283f, 0.195f, 1.237f);
            // The front flare x values 0.696 and -0.679 are the same as those of models 0, 1 and
            // 4, at a lower y of -0.145.
            Lens_flare_FR.transform.localPosition = new Vector3(0.696f, -0.145f, 1.964f);
            Lens_flare_FL.transform.localPosition = new Vector3(-0.679f, -0.145f, 1.964f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.61f, 0.042f, -1.94f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.63f, 0.042f, -1.94f);
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.03f, 0f);
            // A length of 4.3 around the origin spans z -2.15 to 2.15, and a height of 0.67 keeps
            // the box low.
            GetComponent<BoxCollider>().size = new Vector3(1.6f, 0.67f, 4.3f);
        }
        else if (SaveData == 6)
        {
            // Model 6 shares Handle_7 with model 9 but has a torque of 250.
            HandleObj.sprite = Handle_7;
            EngAudioAcces.clip = EnginSound_1.clip;
            maxTorque = 250f;
            topSpeed = 400f;
            BackMirror.transform.localPosition = new Vector3(0f, 0.633f, -2.195f);
            SideMirrorL.transform.localPosition = new Vector3(-1.135f, 0.4f, 0.92f);
            SideMirrorR.transform.localPosition = new Vector3(1.078f, 0.4f, 0.92f);
            DownCamera.transform.localPosition = new Vector3(-0.2f, 0.621f, 1.639f);
            Lens_flare_FR.transform.localPosition = new Vector3(0.841f, 0.09f, 2.308f);
            Lens_flare_FL.transform.localPosition = new Vector3(-0.885f, 0.092f, 2.318f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.806f, 0.319f, -2.283f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.743f, 0.319f, -2.297f);
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.03f, 0f);
            // A box 5 long centred on the origin spans z -2.5 to 2.5, the longest after model 2.
            GetComponent<BoxCollider>().size = new Vector3(1.82f, 1.07f, 5f);
        }
        else if (SaveData == 7)
        {
            // Model 7 copies model 5's torque, speed, mirrors, camera and collider, but has no
            // engine clip and places its rear lights differently.
            maxTorque = 500f;
            topSpeed = 550f;
            HandleObj.sprite = Handle_5;
            EngAudioAcces.clip = null;
            BackMirror.transform.localPosition = new Vector3(0f, 0.28f, -1.18f);
            SideMirrorL.transform.localPosition = new Vector3(-0.934f, 0.063f, 0.546f);
            SideMirrorR.transform.localPosition = new Vector3(0.95f, 0.063f, 0.546f);
            DownCamera.transform.localPosition = new Vector3(-0.283f, 0.195f, 1.237f);
            Lens_flare_FR.transform.localPosition = new Vector3(0.696f, -0.145f, 1.964f);
            Lens_flare_FL.transform.localPosition = new Vector3(-0.679f, -0.145f, 1.964f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.624f, -0.049f, -2.055f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.616f, -0.049f, -2.055f);
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.03f, 0f);
            GetComponent<BoxCollider>().size = new Vector3(1.6f, 0.67f, 4.3f);
        }
        else if (SaveData == 9)
        {
            // Model 9 gets Handle_7, torque 300 and top speed 400.
            HandleObj.sprite = Handle_7;
            EngAudioAcces.clip = EnginSound_1.clip;
            maxTorque = 300f;
            topSpeed = 400f;
            BackMirror.transform.localPosition = new Vector3(0f, 0.42f, -1.766f);
            SideMirrorL.transform.localPosition = new Vector3(-0.854f, 0.295f, 0.566f);
            SideMirrorR.transform.localPosition = new Vector3(0.911f, 0.295f, 0.566f);
            DownCamera.transform.localPosition = new Vector3(-0.2f, 0.39f, 0.936f);
            Lens_flare_FR.transform.localPosition = new Vector3(0.73f, 0.025f, 1.929f);
            Lens_flare_FL.transform.localPosition = new Vector3(-0.686f, 0.025f, 1.929f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.592f, 0.17f, -2.092f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.606f, 0.17f, -2.092f);
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.15f, 0f);
            // Centre y 0.15 with height 1 gives y -0.35 to 0.65, and a length of 4.29 spans z
            // -2.145 to 2.145.
            GetComponent<BoxCollider>().size = new Vector3(1.58f, 1f, 4.29f);
        }
        else if (SaveData == 10)
        {
            // Model 10 has the highest torque, 600, and the highest top speed, 700, in this
            // section.
            HandleObj.sprite = Handle_8;
            EngAudioAcces.clip = null;
            maxTorque = 600f;
            topSpeed = 700f;
            BackMirror.transform.localPosition = new Vector3(0f, 0.33f, -2.086f);
            SideMirrorL.transform.localPosition = new Vector3(-0.88f, 0.176f, 0.536f);
            SideMirrorR.transform.localPosition = new Vector3(0.885f, 0.176f, 0.536f);
            DownCamera.transform.localPosition = new Vector3(-0.23f, 0.22f, 0.83f);
            Lens_flare_FR.transform.localPosition = new Vector3(0.712f, -0.08f, 2.04f);
            Lens_flare_FL.transform.localPosition = new Vector3(-0.704f, -0.08f, 2.04f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.746f, 0.132f, -2.037f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.756f, 0.132f, -2.039f);
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.03f, 0.14f);
            // Centre z 0.14 with length 4.2 spans z -1.96 to 2.24, and model 11 uses the same box.
            GetComponent<BoxCollider>().size = new Vector3(1.89f, 0.85f, 4.2f);
        }
        else if (SaveData == 11)
        {
            // Model 11 shares Handle_8, the side mirrors, down camera, front flares and box
            // collider with model 10. It differs in torque 200, top speed 400, a back mirror at z
            // -2.15 and its own rear flares.
            HandleObj.sprite = Handle_8;
            EngAudioAcces.clip = null;
            maxTorque = 200f;
            topSpeed = 400f;
            BackMirror.transform.localPosition = new Vector3(0f, 0.33f, -2.15f);
            SideMirrorL.transform.localPosition = new Vector3(-0.88f, 0.176f, 0.536f);
            SideMirrorR.transform.localPosition = new Vector3(0.885f, 0.176f, 0.536f);
            DownCamera.transform.localPosition = new Vector3(-0.23f, 0.22f, 0.83f);
            Lens_flare_FR.transform.localPosition = new Vector3(0.712f, -0.08f, 2.04f);
            Lens_flare_FL.transform.localPosition = new Vector3(-0.704f, -0.08f, 2.04f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.666f, 0.094f, -2.065f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.681f, 0.094f, -2.065f);
            GetComponent<BoxCollider>().center = new Vector3(0f, 0.03f, 0.14f);
            GetComponent<BoxCollider>().size = new Vector3(1.89f, 0.85f, 4.2f);
        }
        else
        {
            // This branch is reached by model 8, by 12 and by any number not listed above, and
            // Handle_6 is used only here.
            HandleObj.sprite = Handle_6;
            EngAudioAcces.clip = EnginSound_1.clip;
            maxTorque = 200f;
            topSpeed = 400f;
            BackMirror.transform.localPosition = new Vector3(0f, 0.31f, -1.12f);
            SideMirrorL.transform.localPosition = new Vector3(-0.908f, 0.104f, 0.492f);
            SideMirrorR.transform.localPosition = new Vector3(0.903f, 0.104f, 0.492f);
            DownCamera.transform.localPosition = new Vector3(-0.335f, 0.23f, 0.947f);
            // The fallback places the front flares lowest of all branches, at y -0.248.
            Lens_flare_FR.transform.localPosition = new Vector3(0.567f, -0.248f, 1.938f);
            Lens_flare_FL.transform.localPosition = new Vector3(-0.565f, -0.248f, 1.96f);
            Lens_flare_RL.transform.localPosition = new Vector3(-0.495f, -0.057f, -1.881f);
            Lens_flare_RR.transform.localPosition = new Vector3(0.523f, -0.057f, -1.881f);
            GetComponent<BoxCollider>().center = new Vector3(0f, -0.03f, 0.1f);
            // Centre z 0.1 with length 3.99 spans z -1.895 to 2.095.
            GetComponent<BoxCollider>().size = new Vector3(1.6f, 1f, 3.99f);
        }

        // The rear-light materials are fetched for bodies 0 to 9 whatever model is selected,
        // except body 3, which is skipped. The other bodies are inactive unless chosen, but
        // Transform.Find still finds inactive children, so each of these bodies needs a BackLight
        // child with a MeshRenderer.
        CarMaterial_0 = carnum[0].transform.Find("BackLight").GetComponent<MeshRenderer>().materials[0];
        // Each fetch reads slot 0 of that body's BackLight renderer. Renderer.materials returns
        // instances owned by that renderer, so a colour set through one of these fields shows only
        // on that body's rear light.
        CarMaterial_1 = carnum[1].transform.Find("BackLight").GetComponent<MeshRenderer>().materials[0];
        CarMaterial_2 = carnum[2].transform.Find("BackLight").GetComponent<MeshRenderer>().materials[0];
        CarMaterial_4 = carnum[4].transform.Find("BackLight").GetComponent<MeshRenderer>().materials[0];
        CarMaterial_5 = carnum[5].transform.Find("BackLight").GetComponent<MeshRenderer>().materials[0];
        CarMaterial_6 = carnum[6].transform.Find("BackLight").GetComponent<MeshRenderer>().materials[0];
        CarMaterial_7 = carnum[7].transform.Find("BackLight").GetComponent<MeshRenderer>().materials[0];
        // Body 8 has no BackLight child, and its light is slot 1 of the root renderer's materials.
        CarMaterial_8 = carnum[8].GetComponent<MeshRenderer>().materials[1];
        // Index 9 is the highest body read here, so carnum needs at least ten entries even when a
        // lower model is chosen.
        CarMaterial_9 = carnum[9].transform.Find("BackLight").GetComponent<MeshRenderer>().materials[0];
    }
}
