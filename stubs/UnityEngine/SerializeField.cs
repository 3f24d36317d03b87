// Plain stand-in for the Unity engine (the host).
using System;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }
}
