// A stand-in for the Unity engine: an image held by reference.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
