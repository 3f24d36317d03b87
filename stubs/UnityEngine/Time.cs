// Plain stand-in for the Unity engine (the host): the host sets deltaTime each frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; set; }
    }
}
