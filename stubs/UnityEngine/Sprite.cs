// A stand-in for the Unity engine: a 2D image held by reference.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
    }
}
