// Plain stand-in for the Unity engine (the host).
namespace UnityEngine
{
    public static class Mathf
    {
        public const float PI = (float)System.Math.PI;

        public static float Cos(float f)
        {
            return (float)System.Math.Cos(f);
        }

        public static float Sin(float f)
        {
            return (float)System.Math.Sin(f);
        }

        public static float Max(float a, float b)
        {
            return a > b ? a : b;
        }
    }
}
