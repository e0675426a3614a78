// A stand-in for the Unity engine: the base of the UI controls a player can use.
namespace UnityEngine.UI
{
    public class Selectable : MonoBehaviour
    {
        public bool interactable { get; set; } = true;
    }
}
