// Plain stand-in for the Unity engine (the host).
using System;

namespace UnityEngine
{
    public class HeaderAttribute : PropertyAttribute
    {
        public readonly string header;

        public HeaderAttribute(string header)
        {
            this.header = header;
        }
    }
}
