// Plain stand-in for the Unity engine (the host); the arithmetic is System.Numerics'.
namespace UnityEngine
{
    public struct Matrix4x4
    {
        internal System.Numerics.Matrix4x4 Value;

        public static Matrix4x4 identity
        {
            get
            {
                return new Matrix4x4 { Value = System.Numerics.Matrix4x4.Identity };
            }
        }

        public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
        {
            return new Matrix4x4
            {
                Value = System.Numerics.Matrix4x4.CreateScale(scale.ToNumerics())
                    * System.Numerics.Matrix4x4.CreateFromQuaternion(rotation.Value)
                    * System.Numerics.Matrix4x4.CreateTranslation(position.ToNumerics())
            };
        }

        public Vector3 MultiplyPoint(Vector3 point)
        {
            return Vector3.FromNumerics(System.Numerics.Vector3.Transform(point.ToNumerics(), Value));
        }
    }
}
