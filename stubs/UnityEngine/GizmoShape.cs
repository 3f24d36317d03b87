// Plain stand-in for Unity's scene-view renderer: one recorded gizmo call.
namespace UnityEngine
{
    public class GizmoShape
    {
        public readonly string shape;
        /// <summary>
        /// The centre of a cube or sphere, or the start of a line.
        /// </summary>
        public readonly Vector3 from;
        public readonly Vector3 to;
        public readonly Vector3 size;
        public readonly float radius;
        public readonly Color color;
        public readonly Matrix4x4 matrix;

        public GizmoShape(string shape, Vector3 from, Vector3 to, Vector3 size, float radius)
        {
            this.shape = shape;
            this.from = from;
            this.to = to;
            this.size = size;
            this.radius = radius;
            color = Gizmos.color;
            matrix = Gizmos.matrix;
        }
    }
}
