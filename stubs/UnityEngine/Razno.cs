// Stand-in for the Unity engine (not Unity itself): Input fed by the host, Debug, Application,
// Random, Mathf, Resources and the yield instruction WaitForSeconds.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        internal static readonly Dictionary<string, float> osi = new Dictionary<string, float>();
        internal static readonly HashSet<string> tipke = new HashSet<string>();

        public static float GetAxis(string axisName)
        {
            return GetAxisRaw(axisName);
        }

        public static float GetAxisRaw(string axisName)
        {
            return osi.TryGetValue(axisName, out float v) ? v : 0;
        }

        public static bool GetKeyDown(string name)
        {
            return tipke.Contains(name);
        }
    }

    public static class Debug
    {
        // Unity writes these to the player log; here they go to standard error.
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            Igralnik.Koncano = true;
        }
    }

    public static class Random
    {
        private static readonly System.Random nakljucje = new System.Random();

        // The maximum is excluded.
        public static int Range(int min, int max)
        {
            return nakljucje.Next(min, max);
        }
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * Math.Clamp(t, 0f, 1f);
        }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, GameObject> predloge = new Dictionary<string, GameObject>();

        public static Object Load(string path, Type systemTypeInstance)
        {
            return predloge.TryGetValue(path, out GameObject g) && systemTypeInstance.IsInstanceOfType(g) ? g : null;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float sekunde;

        public WaitForSeconds(float seconds)
        {
            sekunde = seconds;
        }
    }
}
