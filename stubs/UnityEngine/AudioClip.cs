// A stand-in for the Unity engine: a sound held by reference.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
    }
}
