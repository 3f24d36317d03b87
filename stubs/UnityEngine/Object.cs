// Plain stand-in for the Unity engine (the host): base of everything the engine owns.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal static readonly List<GameObject> LiveGameObjects = new List<GameObject>();

        private bool destroyed;

        public string name { get; set; }

        public static bool operator ==(Object a, Object b)
        {
            bool aIsNull = a is null || a.destroyed;
            bool bIsNull = b is null || b.destroyed;
            return aIsNull || bIsNull ? aIsNull && bIsNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return o != null;
        }

        public override bool Equals(object other)
        {
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static void Destroy(Object o)
        {
            o.destroyed = true;
            if (o is GameObject gameObject)
            {
                LiveGameObjects.Remove(gameObject);
                foreach (Component component in gameObject.Components)
                {
                    component.destroyed = true;
                }
            }
            else if (o is Component component)
            {
                component.gameObject.Components.Remove(component);
            }
        }

        public static void DestroyImmediate(Object o)
        {
            Destroy(o);
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return LiveGameObjects.Where(g => g.activeSelf).SelectMany(g => g.Components).OfType<T>().ToArray();
        }

        /// <summary>
        /// Copies the original's GameObject with all its components and their field values.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original is Component c ? c.gameObject : (GameObject)(Object)original;
            GameObject copy = new GameObject(source.name);
            copy.SetActive(source.activeSelf);
            Transform transform = copy.transform;
            transform.position = source.transform.position;
            transform.rotation = source.transform.rotation;
            transform.localScale = source.transform.localScale;
            foreach (Component component in source.Components.Where(s => !(s is Transform)))
            {
                Component clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                copy.Components.Add(clone);
            }

            return original is Component ? (T)(Object)copy.Components[source.Components.IndexOf((Component)(Object)original)] : (T)(Object)copy;
        }
    }
}
