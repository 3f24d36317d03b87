// Plain stand-in for the Unity engine (the host).
namespace UnityEngine
{
    public enum RenderTextureFormat
    {
        ARGB32 = 0
    }
}
