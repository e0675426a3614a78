// A stand-in for the Unity engine: the display settings, kept as plain values.
namespace UnityEngine
{
    public static class Screen
    {
        public static int sleepTimeout { get; set; }

        public static bool fullScreen { get; set; }
    }
}
