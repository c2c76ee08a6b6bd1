/*
 * Switches a separate AI car object on and off by its distance from the main car, using a timer
 * that schedules itself. Start saves this object's pose and path index and makes the first check.
 * Each AIMove then reschedules itself with a delay chosen by distance, so far-away cars are
 * checked less often.
 */
using UnityEngine;

public class AICARM : MonoBehaviour
{
    public Transform MainCar;
    public int i;
    public int j;
    public float Cardistance = 0.0f;
    public float Cardistance2 = 0.0f;
    public GameObject AICarObject;

    [HideInInspector]
    public int currentPathObj;

    [HideInInspector]
    public int BackUpcurrentPathObj;
    public Vector3 BackUpPosition;
    public Quaternion BackUpRotation;


    void Start()
    {

        BackUpcurrentPathObj = currentPathObj;
        BackUpPosition = transform.position;
        BackUpRotation = transform.rotation;
        AIMove();
    }

    void AIMove()
    {
        // Squared distance: 10000 to 12000 is roughly 100 to 110 units, a band where an inactive
        // car is switched on. Beyond it, an active car is returned to the saved pose and switched
        // off. Closer than 100 changes nothing.
        Cardistance = (MainCar.position - AICarObject.transform.position).sqrMagnitude;

        if (Cardistance <= 12000.0f && Cardistance >= 10000.0f)
        {
            if (AICarObject.activeInHierarchy == false)
            {

                AICarObject.SetActive(true);
            }
        }
        else if (Cardistance >= 12000.0f)
        {
            if (AICarObject.activeInHierarchy == true)
            {
                // Restores this component's own path index copy, while the position and rotation
                // are set on the car object.
                currentPathObj = BackUpcurrentPathObj;
                AICarObject.transform.position = BackUpPosition;
                AICarObject.transform.rotation = BackUpRotation;
                AICarObject.SetActive(false);
            }
        }

        // The ranges cover every distance, so the check always reschedules; for example, 300000
        // (about 548 units) waits 2.13 s.
        if (Cardistance < 13000.0f)
        {
            Invoke("AIMove", 0.51f);
        }
        else if (Cardistance >= 13000.0f && Cardistance < 150000.0f)
        {
            Invoke("AIMove", 0.52f);
        }
        else if (Cardistance >= 150000.0f && Cardistance < 500000.0f)
        {
            Invoke("AIMove", 2.13f);
        }
        else if (Cardistance >= 500000.0f && Cardistance < 1200000.0f)
        {
            Invoke("AIMove", 4.14f);
        }
        else if (Cardistance >= 1200000.0f && Cardistance < 2000000.0f)
        {
            Invoke("AIMove", 6.16f);
        }
        else if (Cardistance >= 2000000.0f)
        {
            Invoke("AIMove", 8.19f);
        }
    }
}
