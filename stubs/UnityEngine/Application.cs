// Stand-in for the Unity engine: levels, URLs, time, logging and coroutine waits.
using System;

namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        // Takes effect at the end of the frame, as in Unity.
        public static void LoadLevel(int index) => Engine.PendingLevel = index;

        public static void OpenURL(string url) => Engine.Opened.Add(url);
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
