// Plain stand-in for the Unity engine (the host): the host presses and releases keys.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return KeysDown.Contains(key);
        }

        /// <summary>
        /// The host's part: a key is down from here until the host releases it after the frame.
        /// </summary>
        public static void SetKeyDown(KeyCode key, bool down)
        {
            if (down)
            {
                KeysDown.Add(key);
            }
            else
            {
                KeysDown.Remove(key);
            }
        }
    }
}
