/*
 * Drives a WheelCollider car along a looping list of waypoints and runs its brake light and turn
 * signals. OnEnable saves the start pose and path index, then calls AIMove every 0.2 s. AIMove
 * steers toward the current waypoint, adds or removes motor torque and swaps the brake-light
 * material. Update runs every frame: two forward rays can cut torque, apply the brakes and set
 * isBraking, which the next Move reads. Trigger volumes entered earlier decide when the signal
 * lenses start blinking. After a collision with another AI car, the car is sent back to its saved
 * pose once the main car is far enough away.
 */
using System.Collections.Generic;
using UnityEngine;

public class AICAR : MonoBehaviour
{
    /// <summary>
    /// Left-side blinking starts only when this is 14 or 0; right-side blinking ignores it.
    /// </summary>
    public int LeftTurnCar;
    public Transform MainCar;
    public Transform pathGroup;

    [HideInInspector]
    public int currentPathObj;

    /// <summary>
    /// Start index, position and rotation are captured in OnEnable; collisions and OnDisable
    /// restore from them.
    /// </summary>
    [HideInInspector]
    public int BackUpcurrentPathObj;
    public Vector3 BackUpPosition;
    public Quaternion BackUpRotation;
    public float maxSteer = 15.0f;
    public float topSpeed = 150.0f;
    /// <summary>
    /// Torque applied to all four wheels at once while the car is under topSpeed and not braking.
    /// </summary>
    private float maxTorque = 65.0f;
    /// <summary>
    /// Ray length for Sensors. It starts at 12 and drops to 6 once the car stands blocked. When the
    /// road is clear it is reset to 15, 10 or 7 by speed.
    /// </summary>
    private float sensorLength = 12.0f;
    public float frontSensorStartPoint = 2;
    public float frontSensorSideDistance = 0.7f;
    public float frontSensorSideDistance2 = -0.7f;
    public float frontSensorsAngle = 30;
    public int Rayturn = 1;


    public WheelCollider WheelFL;
    public WheelCollider WheelFR;
    public WheelCollider WheelRL;
    public WheelCollider WheelRR;

    /// <summary>
    /// When true the wheel meshes spin with the negated angle.
    /// </summary>
    public bool WheelArrow = false;

    public Transform wheelFLTrans;
    public Transform wheelFRTrans;
    public Transform wheelRLTrans;
    public Transform wheelRRTrans;

    public Vector3 centerOfMass;

    /// <summary>
    /// Accumulated wheel rotation in degrees, used only to turn the wheel meshes.
    /// </summary>
    public float spinAngle = 0.0f;
    public float currentSpeed = 0.0f;
    /// <summary>
    /// Brake torque used by Sensors; it is 0 while the road ahead is clear.
    /// </summary>
    private float decelerationSpeed = 0.0f;
    private float decelerationSpeed2 = 0.0f;


    public Renderer brakingMesh;
    public Material idleBrakeLight;
    public Material activeBrakeLight;

    public bool isBraking = false;
    /// <summary>
    /// Records which brake-light material is applied (1 active, 0 idle), so the material is
    /// assigned only on a change.
    /// </summary>
    public int BrakVar = 0;

    /// <summary>
    /// A waypoint counts as reached once the car is within this many units of it on the horizontal
    /// plane.
    /// </summary>
    private float distFromPath = 10.0f;

    public List<Transform> path;

    public SpriteRenderer LensRL;
    public SpriteRenderer LensRR;
    public SpriteRenderer LensFL;
    public SpriteRenderer LensFR;
    /// <summary>
    /// arrowlightOnOff marks being inside a signal trigger, and AICarLightColName picks the side.
    /// arrowlight1 is a one-shot latch, cleared when blinking starts so Update does not schedule it
    /// again every frame.
    /// </summary>
    public int arrowlightOnOff;
    public int arrowlight1;
    public int AICarLightColName;
    public int ColEnterExit;
    public Rigidbody RGBDY;
    public int i;
    public int j;
    public int ct;

    public float Cardistance = 0.0f;
    public float Cardistance2 = 0.0f;
    public float Cardistance3 = 0.0f;
    public float Cardistance4 = 0.0f;
    float TimeT;
    Vector3 pos;
    Vector3 pos2;
    RaycastHit hit;



    public void OnEnable()
    {
        BackUpcurrentPathObj = currentPathObj;
        BackUpPosition = transform.position;
        BackUpRotation = transform.rotation;
        // Set on the Rigidbody so the wheel physics use the configured center of mass.
        RGBDY.centerOfMass = centerOfMass;
        // Steering and torque update five times a second, while sensing in Update still runs every
        // frame.
        InvokeRepeating("AIMove", 0.1f, 0.2f);
    }

    public void OnDisable()
    {
        // Stops the driving loop and any blinking schedule, and puts the path index back to its
        // start value.
        currentPathObj = BackUpcurrentPathObj;
        CancelInvoke("AIMove");
        CancelInvoke("allowlightL1");
        CancelInvoke("allowlightL2");
        CancelInvoke("allowlightR1");
        CancelInvoke("allowlightR2");
    }

    void AIMove()
    {
        // Order matters within one tick. The steer is set first, then Move reads isBraking as
        // Sensors last left it, then the brake light shows that flag.
        GetSteer();
        Move();
        BrakingEffect();
    }


    void Update()
    {

        Sensors();

        // rpm times 6 converts revolutions per minute to degrees per second; at 100 rpm and a 0.02
        // s frame the wheels turn 12 degrees.
        spinAngle += WheelRL.rpm * 6 * Time.deltaTime;

        if (WheelArrow == false)
        {
            wheelRLTrans.localRotation = Quaternion.Euler(spinAngle, 0, 0);
            wheelRRTrans.localRotation = Quaternion.Euler(spinAngle, 0, 0);
            // Front meshes combine the collider's steer angle about the vertical axis with the
            // rolling spin.
            wheelFLTrans.localRotation = Quaternion.AngleAxis(WheelFL.steerAngle, Vector3.up) * Quaternion.Euler(spinAngle, 0, 0);
            wheelFRTrans.localRotation = Quaternion.AngleAxis(WheelFR.steerAngle, Vector3.up) * Quaternion.Euler(spinAngle, 0, 0);
        }
        else
        {
            wheelRLTrans.localRotation = Quaternion.Euler(-spinAngle, 0, 0);
            wheelRRTrans.localRotation = Quaternion.Euler(-spinAngle, 0, 0);
            wheelFLTrans.localRotation = Quaternion.AngleAxis(WheelFL.steerAngle, Vector3.up) * Quaternion.Euler(-spinAngle, 0, 0);
            wheelFRTrans.localRotation = Quaternion.AngleAxis(WheelFR.steerAngle, Vector3.up) * Quaternion.Euler(-spinAngle, 0, 0);
        }


        // Blinking starts only while a signal trigger is active, arrowlight1 is still armed and
        // the side code matches. Clearing arrowlight1 first keeps the repeating invokes from
        // stacking.
        if (LeftTurnCar == 14 || LeftTurnCar == 0)
        {
            if (arrowlight1 == 1 && arrowlightOnOff == 1)
            {

                if (AICarLightColName == 41 || AICarLightColName == 31)
                {
                    arrowlight1 = 0;
                    // Off at 0 s and on at 0.4 s, on a 0.8 s period, gives an even blink of 0.4 s
                    // off and 0.4 s on.
                    InvokeRepeating("allowlightL1", 0.0f, 0.8f);
                    InvokeRepeating("allowlightL2", 0.4f, 0.8f);
                }
            }
        }

        if (arrowlight1 == 1 && arrowlightOnOff == 1)
        {

            // Side codes 44 and 33 start the right-side pair, with no LeftTurnCar check.
            if (AICarLightColName == 44 || AICarLightColName == 33)
            {
                arrowlight1 = 0;
                InvokeRepeating("allowlightR1", 0.0f, 0.8f);
                InvokeRepeating("allowlightR2", 0.4f, 0.8f);
            }
        }
    }

    /// <summary>
    /// allowlightL1 and allowlightR1 hide a side's front and rear lenses, and allowlightL2 and
    /// allowlightR2 show them again; they are only scheduled in pairs.
    /// </summary>
    void allowlightL1()
    {
        LensFL.enabled = false;
        LensRL.enabled = false;
    }

    void allowlightL2()
    {
        LensFL.enabled = true;
        LensRL.enabled = true;
    }

    void allowlightR1()
    {
        LensFR.enabled = false;
        LensRR.enabled = false;
    }

    void allowlightR2()
    {
        LensFR.enabled = true;
        LensRR.enabled = true;
    }

    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.CompareTag("AI") == true)
        {
            // Both are squared distances, so 25000 is about 158 units. The car resets only when
            // the main car is that far from both the start point and the car itself. Example: 200
            // units from both gives 40000, so the reset happens now.
            Cardistance2 = (MainCar.position - BackUpPosition).sqrMagnitude;
            Cardistance4 = (MainCar.position - transform.position).sqrMagnitude;

            if (Cardistance2 >= 25000.0f && Cardistance4 >= 25000.0f)
            {
                currentPathObj = BackUpcurrentPathObj;
                transform.position = BackUpPosition;
                transform.rotation = BackUpRotation;
            }
            else
            {
                // Otherwise InvokeCollision retries the same test every 5 s until the main car is
                // far from both points.
                Invoke("InvokeCollision", 5.0f);
            }
        }
    }

    /// <summary>
    /// Same distance test as OnCollisionEnter; it keeps rescheduling itself until the reset
    /// happens.
    /// </summary>
    void InvokeCollision()
    {
        Cardistance2 = (MainCar.position - BackUpPosition).sqrMagnitude;
        Cardistance4 = (MainCar.position - transform.position).sqrMagnitude;
        if (Cardistance2 >= 25000.0f && Cardistance4 >= 25000.0f)
        {
            currentPathObj = BackUpcurrentPathObj;
            transform.position = BackUpPosition;
            transform.rotation = BackUpRotation;
        }
        else
        {
            Invoke("InvokeCollision", 5.0f);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("ArrowLigStart") == true)
        {
            // A plain ArrowLigStart arms blinking but keeps whichever side code an earlier trigger
            // set.
            arrowlight1 = 1;
            arrowlightOnOff = 1;

        }

        if (other.CompareTag("ArrowLigStart2") == true)
        {
            arrowlight1 = 1;
            arrowlightOnOff = 1;
            AICarLightColName = 41;

        }

        if (other.CompareTag("ArrowLigStart3") == true)
        {
            // Compared with the path group's object name, so this right-side arming depends on
            // that exact name.
            if (pathGroup.name == "SideCarPathS2")
            {
                arrowlight1 = 1;
                arrowlightOnOff = 1;
                AICarLightColName = 44;
            }
        }

        // These tags only choose the side; an ArrowLigStart trigger must still arm the blinking.
        if (other.CompareTag("AICarLightCol41") == true)
        {
            AICarLightColName = 41;

        }

        if (other.CompareTag("AICarLightCol44") == true)
        {
            AICarLightColName = 44;

        }

        if (other.CompareTag("AICarLightCol31") == true)
        {
            AICarLightColName = 31;

        }

        if (other.CompareTag("AICarLightCol33") == true)
        {
            AICarLightColName = 33;

        }

    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("ArrowLigStart") == true)
        {
            // Leaving any start trigger stops all blinking, hides every lens and re-arms
            // arrowlight1 for the next trigger. Only ArrowLigStart keeps the side code.
            arrowlightOnOff = 0;
            arrowlight1 = 1;

            CancelInvoke("allowlightL1");
            CancelInvoke("allowlightL2");
            CancelInvoke("allowlightR1");
            CancelInvoke("allowlightR2");

            LensFL.enabled = false;
            LensFR.enabled = false;
            LensRL.enabled = false;
            LensRR.enabled = false;
        }

        if (other.CompareTag("ArrowLigStart2") == true)
        {
            arrowlightOnOff = 0;
            AICarLightColName = 0;
            arrowlight1 = 1;

            CancelInvoke("allowlightL1");
            CancelInvoke("allowlightL2");
            CancelInvoke("allowlightR1");
            CancelInvoke("allowlightR2");

            LensFL.enabled = false;
            LensFR.enabled = false;
            LensRL.enabled = false;
            LensRR.enabled = false;
        }

        if (other.CompareTag("ArrowLigStart3") == true)
        {
            arrowlightOnOff = 0;
            AICarLightColName = 0;
            arrowlight1 = 1;

            CancelInvoke("allowlightL1");
            CancelInvoke("allowlightL2");
            CancelInvoke("allowlightR1");
            CancelInvoke("allowlightR2");

            LensFL.enabled = false;
            LensFR.enabled = false;
            LensRL.enabled = false;
            LensRR.enabled = false;
        }
    }

    void GetSteer()
    {

        // The waypoint is lifted to the car's own height so that only the horizontal offset
        // affects steering.
        Vector3 relativeVector = transform.InverseTransformPoint(new Vector3(path[currentPathObj].position.x, transform.position.y, path[currentPathObj].position.z));
        // x divided by the distance is the sine of the bearing, so the steer stays within plus or
        // minus maxSteer. Example: a waypoint 10 to the right and 10 ahead gives 0.707, about 10.6
        // degrees with maxSteer 15.
        float newSteer = maxSteer * (relativeVector.x / relativeVector.magnitude);
        WheelFL.steerAngle = newSteer;
        WheelFR.steerAngle = newSteer;

        // Keeps the accumulated wheel angle bounded by resetting it once it reaches 3650.
        if (spinAngle >= 3650)
        {
            spinAngle = 0;
        }

        // Reaching a waypoint moves on to the next one; past the last entry the path loops back to
        // index 0.
        if (relativeVector.magnitude <= distFromPath)
        {
            currentPathObj++;
            if (currentPathObj >= path.Count)
            {
                currentPathObj = 0;
            }
        }
    }
    void Move()
    {
        // 44/7 approximates 2π, so circumference times rpm times 60 divided by 1000 gives km/h for
        // a radius in metres. Example: radius 0.4 and 500 rpm give about 75.4, rounded to 75.
        // Reversing gives a negative value.
        currentSpeed = 44.0f / 7.0f * WheelRL.radius * WheelRL.rpm * 60 * 0.001f;
        currentSpeed = Mathf.Round(currentSpeed);

        // A zero rear-right brake torque means no sensor is holding the car, so the braking flag
        // is cleared.
        if (WheelRR.brakeTorque == 0)
        {
            isBraking = false;
        }

        // When the car is above topSpeed and not braking, neither branch runs, so the torques stay
        // as they were.
        if (currentSpeed <= topSpeed && !isBraking)
        {
            WheelRR.motorTorque = maxTorque;
            WheelRL.motorTorque = maxTorque;
                WheelFR.motorTorque = maxTorque;
                WheelFL.motorTorque = maxTorque;
                WheelRR.brakeTorque = 0;
                WheelRL.brakeTorque = 0;
                WheelFR.brakeTorque = 0;
                WheelFL.brakeTorque = 0;
            }
        else if (isBraking)
        {
            // Sensors has already set the brake torque; this only makes sure no drive torque works
            // against it.
            WheelFR.motorTorque = 0;
            WheelFL.motorTorque = 0;
            WheelRR.motorTorque = 0;
            WheelRL.motorTorque = 0;
        }
    }


    void BrakingEffect()
    {
        // BrakVar makes the material swap happen only when isBraking changes.
        if (isBraking && BrakVar == 0)
        {
            brakingMesh.material = activeBrakeLight;
            BrakVar = 1;
        }
        else if (!isBraking && BrakVar == 1)
        {
            brakingMesh.material = idleBrakeLight;
            BrakVar = 0;
        }
    }

    /// <summary>
    /// Casts the right-side ray first, and the left-side ray only if the right one hits nothing. A
    /// right-side hit on an object without one of the four tags leaves all state unchanged for this
    /// frame.
    /// </summary>
    void Sensors()
    {
        pos = transform.position;
        // The two rays start at +0.7 and -0.7 units to the side with default values, covering
        // the right and left edges of the car front.
        pos += transform.right * frontSensorSideDistance;
        pos2 = transform.position;
        pos2 += transform.right * frontSensorSideDistance2;


        if (Physics.Raycast(pos, transform.forward, out hit, sensorLength))
        {
            if (hit.transform.CompareTag("AIStopWall") || hit.transform.CompareTag("AI") || hit.transform.CompareTag("MainCar") || hit.transform.CompareTag("FreeJuhang"))
            {
                if (decelerationSpeed < 5000.0f)
                {
                    // SmoothStep with t = 1 returns the upper bound, so the brake torque is 5000
                    // from the first blocked frame.
                    decelerationSpeed = Mathf.SmoothStep(1f, 5000.0f, 1f);
                }
                WheelRR.motorTorque = 0;
                WheelRL.motorTorque = 0;
                WheelFR.motorTorque = 0;
                WheelFL.motorTorque = 0;
                WheelRL.brakeTorque = decelerationSpeed;
                WheelRR.brakeTorque = decelerationSpeed;
                WheelFL.brakeTorque = decelerationSpeed;
                WheelFR.brakeTorque = decelerationSpeed;
                isBraking = true;
                // Once stopped, the ray shrinks to 6, so an obstacle between 6 units and the
                // previous length no longer holds the car.
                if (currentSpeed == 0)
                {
                    sensorLength = 6.0f;
                }
            }
        }
        else if (Physics.Raycast(pos2, transform.forward, out hit, sensorLength))
        {
            if (hit.transform.CompareTag("AIStopWall") || hit.transform.CompareTag("AI") || hit.transform.CompareTag("MainCar") || hit.transform.CompareTag("FreeJuhang"))
            {
                if (decelerationSpeed < 5000.0f)
                {
                    decelerationSpeed = Mathf.SmoothStep(1f, 5000.0f, 1f);
                }
                WheelRR.motorTorque = 0;
                WheelRL.motorTorque = 0;
                WheelFR.motorTorque = 0;
                WheelFL.motorTorque = 0;
                WheelRL.brakeTorque = decelerationSpeed;
                WheelRR.brakeTorque = decelerationSpeed;
                WheelFL.brakeTorque = decelerationSpeed;
                WheelFR.brakeTorque = decelerationSpeed;
                isBraking = true;
                if (currentSpeed == 0)
                {
                    sensorLength = 6.0f;
                }
            }
        }
        else
        {
            // On a clear road the flag and brake value drop at once, while Move releases the
            // wheels' brake torque on its next tick.
            isBraking = false;
            decelerationSpeed = 0;

            // Ray length grows with speed; below 20 the previous length, possibly 6, is kept.
            if (currentSpeed >= 40)
            {
                sensorLength = 15.0f;
            }
            else if (currentSpeed >= 30)
            {
                sensorLength = 10.0f;
            }
            else if (currentSpeed >= 20)
            {
                sensorLength = 7.0f;
            }
        }

    }
}
