// A stand-in for the Unity engine: a coroutine wait until the frame ends; resumed on the next frame.
namespace UnityEngine
{
    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
