// Plain stand-in for Unity's scene-view renderer: it draws nothing and records each call for the host.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Gizmos
    {
        public static readonly List<GizmoShape> drawn = new List<GizmoShape>();

        public static Color color { get; set; }

        public static Matrix4x4 matrix { get; set; }

        static Gizmos()
        {
            Clear();
        }

        /// <summary>
        /// The host's part: forgets what was drawn and resets colour and matrix, as before each gizmo pass.
        /// </summary>
        public static void Clear()
        {
            drawn.Clear();
            color = new Color(1, 1, 1, 1);
            matrix = Matrix4x4.identity;
        }

        public static void DrawCube(Vector3 center, Vector3 size)
        {
            drawn.Add(new GizmoShape("Cube", center, center, size, 0f));
        }

        public static void DrawLine(Vector3 from, Vector3 to)
        {
            drawn.Add(new GizmoShape("Line", from, to, Vector3.zero, 0f));
        }

        public static void DrawSphere(Vector3 center, float radius)
        {
            drawn.Add(new GizmoShape("Sphere", center, center, Vector3.zero, radius));
        }
    }
}
