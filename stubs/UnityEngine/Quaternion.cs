// Plain stand-in for the Unity engine (the host); the arithmetic is System.Numerics'.
namespace UnityEngine
{
    public struct Quaternion
    {
        internal System.Numerics.Quaternion Value;

        public static Quaternion identity
        {
            get
            {
                return new Quaternion { Value = System.Numerics.Quaternion.Identity };
            }
        }

        /// <summary>
        /// Degrees; turns about z, then x, then y.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            float toRadians = Mathf.PI / 180f;
            return new Quaternion { Value = System.Numerics.Quaternion.CreateFromYawPitchRoll(y * toRadians, x * toRadians, z * toRadians) };
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion { Value = a.Value * b.Value };
        }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            return Vector3.FromNumerics(System.Numerics.Vector3.Transform(v.ToNumerics(), q.Value));
        }
    }
}
