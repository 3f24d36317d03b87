// Plain stand-in for the Unity engine (the host): the host sets these.
namespace UnityEngine
{
    public static class Application
    {
        public static bool isPlaying { get; set; }

        public static string dataPath { get; set; } = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "Assets");
    }
}
