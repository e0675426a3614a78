// A stand-in for the Unity engine: a UI scroll bar whose value runs from 0 to 1.
namespace UnityEngine.UI
{
    public class Scrollbar : Selectable
    {
        private float current;

        public float value
        {
            get { return current; }
            set { current = value < 0f ? 0f : value > 1f ? 1f : value; }
        }
    }
}
