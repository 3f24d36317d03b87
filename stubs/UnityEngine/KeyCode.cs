// Plain stand-in for the Unity engine (the host).
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        F6 = 287
    }
}
