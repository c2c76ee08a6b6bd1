using UnityEngine;

public class Direksiyon : MonoBehaviour
{
    public float maxAngle = 200f;

    // A positive tilt turns left (KusHareket yaws by minus the tilt), so the right arrow gives a
    // negative tilt.
    public float EgimiAl()
    {
        return -Input.GetAxis("Horizontal") * maxAngle;
    }
}
