using UnityEngine;

public class DireksiyonAndroid : MonoBehaviour
{
    public float maxAngle = 200f;
    float angle;
    float touchAngle;
    bool held;

    void Update()
    {
        if (Input.touchCount > 0)
        {
            // The wheel turns as far as the touch has gone round its centre since the last frame,
            // counter-clockwise positive as on screen.
            Vector2 touch = Input.GetTouch(0).position;
            float newTouchAngle = Mathf.Atan2(touch.y - transform.position.y, touch.x - transform.position.x) * Mathf.Rad2Deg;
            if (held)
            {
                angle = Mathf.Clamp(angle + Mathf.DeltaAngle(touchAngle, newTouchAngle), -maxAngle, maxAngle);
            }
            touchAngle = newTouchAngle;
            held = true;
        }
        else
        {
            held = false;
            angle = 0f;
        }
        transform.localRotation = Quaternion.Euler(0f, 0f, angle);
    }

    public float EgimiAl()
    {
        return angle;
    }
}
