// A stand-in for the Unity engine: log messages, one line each on standard output.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Write(message);
        }

        public static void LogError(object message)
        {
            // Errors go to standard output exactly like Log; Unity marks them apart as errors.
            Write(message);
        }

        private static void Write(object message)
        {
            lock (Console.Out)
            {
                Console.Out.WriteLine(message == null ? "Null" : message.ToString());
                Console.Out.Flush();
            }
        }
    }
}
