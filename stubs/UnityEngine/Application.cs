// A stand-in for the Unity engine: application settings and the quit request the host reads.
namespace UnityEngine
{
    public static class Application
    {
        public static bool runInBackground { get; set; }

        public static bool isQuitRequested { get; internal set; }

        /// <summary>
        /// Only sets isQuitRequested here, while Unity closes the player.
        /// </summary>
        public static void Quit()
        {
            isQuitRequested = true;
        }
    }
}
