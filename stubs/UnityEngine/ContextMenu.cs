// Plain stand-in for the Unity engine (the host).
using System;

namespace UnityEngine
{
    public class ContextMenu : Attribute
    {
        public readonly string menuItem;

        public ContextMenu(string itemName)
        {
            menuItem = itemName;
        }
    }
}
