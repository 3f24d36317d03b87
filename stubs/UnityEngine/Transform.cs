// Plain stand-in for the Unity engine (the host): a transform without parents.
namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position { get; set; }

        public Quaternion rotation { get; set; } = Quaternion.identity;

        public Vector3 localScale { get; set; } = Vector3.one;

        public Vector3 forward
        {
            get
            {
                return rotation * Vector3.forward;
            }
        }

        public Vector3 right
        {
            get
            {
                return rotation * Vector3.right;
            }
        }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                return Matrix4x4.TRS(position, rotation, localScale);
            }
        }

        /// <summary>
        /// Turns by the euler angles in degrees, in local space.
        /// </summary>
        public void Rotate(Vector3 eulerAngles)
        {
            rotation = rotation * Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z);
        }
    }
}
