// A stand-in for the Unity engine: the base of what a coroutine yields to wait.
namespace UnityEngine
{
    public class YieldInstruction
    {
    }
}
