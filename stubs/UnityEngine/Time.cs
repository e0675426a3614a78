// A stand-in for the Unity engine: virtual time, advanced by Engine.RunFrame.
namespace UnityEngine
{
    public static class Time
    {
        internal static double now;

        public static float time
        {
            get { return (float)now; }
        }

        public static float deltaTime { get; internal set; }

        public static float timeScale { get; set; } = 1f;
    }
}
