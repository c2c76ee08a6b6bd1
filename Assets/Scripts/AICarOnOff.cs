/*
 * Moves an AI car body along waypoints by direct transform changes while the body is inactive, and
 * switches it on inside trigger zones. Start collects the waypoints and then, every 0.5 s, moves
 * this object to the body's position. While the body is inactive, Update slides it forward and
 * turns it toward the current waypoint. Leaving a zone copies the AICAR waypoint index here before
 * deactivating the body, so travel continues from where driving stopped.
 */
using System.Collections.Generic;
using UnityEngine;

public class AICarOnOff : MonoBehaviour
{
    public GameObject AICarBody;
    public Transform pathGroup2;
    public int currentPathObj;
    public AICAR imt7;
    private static float distFromPath = 10.0f;
    private List<Transform> path2;
    private static float speed = 4;

    void Start()
    {
        GetPath();
        InvokeRepeating("AIMove", 1.0f, 0.5f);
    }


    void AIMove()
    {
        transform.position = AICarBody.transform.position;
    }


    void Update()
    {
        if (AICarBody.activeInHierarchy == false)
        {
            Move();
            GetSteer();
        }
    }


    void Move()
    {
        // 4 units per second along the body's facing, then the body is turned to face the waypoint
        // for the next frame.
        AICarBody.transform.position += AICarBody.transform.forward * speed * Time.deltaTime;

        AICarBody.transform.LookAt(path2[currentPathObj].position);
    }

    void GetSteer()
    {
        // Distance is measured from this object, which trails the body by up to 0.5 s.
        Vector3 relativeVector = transform.InverseTransformPoint(new Vector3(path2[currentPathObj].position.x, transform.position.y, path2[currentPathObj].position.z));

        if (relativeVector.magnitude <= distFromPath)
        {
            currentPathObj++;
            if (currentPathObj >= path2.Count)
            {
                currentPathObj = 0;
            }
        }
    }
    void GetPath()
    {
        // GetComponentsInChildren returns the group itself, which is skipped, and by default only
        // active children. At least one waypoint is needed before Update indexes path2.
        Transform[] pathTransforms = pathGroup2.GetComponentsInChildren<Transform>();
        path2 = new List<Transform>();
        for (int i = 0; i < pathTransforms.Length; i++)
        {
            if (pathTransforms[i] != pathGroup2)
            {
                path2.Add(pathTransforms[i]);
            }
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "AICarChk")
        {
            AICarBody.SetActive(true);
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.tag == "AICarChk")
        {
            currentPathObj = imt7.currentPathObj;
            AICarBody.SetActive(false);
        }
    }
}
