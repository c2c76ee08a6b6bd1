// Stand-in for the Unity engine's UI, not the engine: the fields that the scripts set and read.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
        public float fillAmount = 1f;
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Slider : Behaviour
    {
        public float minValue;
        public float maxValue = 1f;
        public float value;
    }
}
