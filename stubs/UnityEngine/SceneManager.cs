// Stand-in for the Unity engine (not Unity itself): scene loading by build index or name.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        // The load happens at the end of the frame.
        public static void LoadScene(int sceneBuildIndex)
        {
            Igralnik.zahtevanaScena = sceneBuildIndex;
        }

        public static void LoadScene(string sceneName)
        {
            LoadScene(Array.IndexOf(Igralnik.Scene, sceneName));
        }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = Igralnik.Scena };
        }
    }
}
