// A stand-in for the Unity engine: the base of the UI elements that are drawn with a colour.
namespace UnityEngine.UI
{
    public abstract class Graphic : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;
    }
}
