// A stand-in for the Unity engine: a UI outline effect, only switched on and off.
namespace UnityEngine.UI
{
    public class Outline : MonoBehaviour
    {
    }
}
