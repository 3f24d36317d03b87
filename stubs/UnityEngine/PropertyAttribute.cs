// Plain stand-in for the Unity engine (the host).
using System;

namespace UnityEngine
{
    public abstract class PropertyAttribute : Attribute
    {
    }
}
