// Stand-in for the Unity engine, not the engine: components that hold what the scripts set and
// read. Nothing simulates physics, sound, animation or drawing; the host may set what those would.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 centerOfMass;
    }

    public class Collider : Behaviour
    {
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size;
    }

    public class WheelCollider : Collider
    {
        public float motorTorque;
        public float brakeTorque;
        public float steerAngle;
        public float radius;
        public float rpm;
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class Renderer : Behaviour
    {
        public Material material;
    }

    public class MeshRenderer : Renderer
    {
        public Material[] materials;
    }

    public class SpriteRenderer : Renderer
    {
    }

    public class Material
    {
        public string name;
        public Color color;
    }

    public class Sprite
    {
    }

    public class AudioClip
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Animator : Behaviour
    {
        // The state last played; the stand-in animates nothing.
        public string state;

        public void Play(string stateName)
        {
            state = stateName;
        }
    }

    public struct RaycastHit
    {
        public Transform transform;
    }

    public static class Physics
    {
        // The nearest BoxCollider of an active object, taken as an axis-aligned box; a box that
        // holds the ray's origin is not hit, as in the engine.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float nearest = maxDistance;
            float[] o = { origin.x, origin.y, origin.z };
            Vector3 n = direction.normalized;
            float[] d = { n.x, n.y, n.z };
            foreach (BoxCollider box in GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<BoxCollider>()))
            {
                Vector3 centre = box.transform.position + box.center;
                float[] min = { centre.x - box.size.x / 2, centre.y - box.size.y / 2, centre.z - box.size.z / 2 };
                float[] max = { centre.x + box.size.x / 2, centre.y + box.size.y / 2, centre.z + box.size.z / 2 };
                float near = 0f;
                float far = float.MaxValue;
                bool inside = true;
                for (int i = 0; i < 3; i++)
                {
                    inside &= o[i] >= min[i] && o[i] <= max[i];
                    if (d[i] == 0f)
                    {
                        far = o[i] < min[i] || o[i] > max[i] ? -1f : far;
                        continue;
                    }
                    float t1 = (min[i] - o[i]) / d[i];
                    float t2 = (max[i] - o[i]) / d[i];
                    near = System.Math.Max(near, System.Math.Min(t1, t2));
                    far = System.Math.Min(far, System.Math.Max(t1, t2));
                }
                if (!inside && near <= far && near <= nearest)
                {
                    nearest = near;
                    hitInfo.transform = box.transform;
                }
            }
            return hitInfo.transform != null;
        }
    }

    // Set by the host: the axes by name and the touches on the screen.
    public static class Input
    {
        public static Dictionary<string, float> axes = new Dictionary<string, float>();
        public static List<Touch> touches = new List<Touch>();

        public static int touchCount { get { return touches.Count; } }

        public static float GetAxis(string axisName)
        {
            return axes.TryGetValue(axisName, out float value) ? value : 0f;
        }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }
    }

    public struct Touch
    {
        public Vector2 position;
    }
}
