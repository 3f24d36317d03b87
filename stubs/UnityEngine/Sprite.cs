// Plain stand-in for the Unity engine (the host).
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
