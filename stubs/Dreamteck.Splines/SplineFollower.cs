// Replacement for Dreamteck's SplineFollower, written from the kit's calls: moves its object along a spline.
using System;
using UnityEngine;

namespace Dreamteck.Splines
{
    public class SplineFollower : MonoBehaviour
    {
        public SplineComputer spline;

        /// <summary>
        /// Units a second.
        /// </summary>
        public float followSpeed;

        public event Action<double> onEndReached;

        private float travelled;

        private bool endReached;

        public double GetPercent()
        {
            float length = GetLength();
            return length > 0f ? travelled / length : 0.0;
        }

        private void Update()
        {
            if (endReached || !spline)
            {
                return;
            }

            float length = GetLength();
            travelled = Math.Min(length, travelled + followSpeed * Time.deltaTime);
            transform.position = GetPosition(travelled);
            if (travelled >= length)
            {
                endReached = true;
                onEndReached?.Invoke(GetPercent());
            }
        }

        private float GetLength()
        {
            Vector3[] points = spline.GetPoints();
            float length = 0f;
            for (int i = 1; i < points.Length; i++)
            {
                length += Distance(points[i - 1], points[i]);
            }

            return length;
        }

        private Vector3 GetPosition(float distance)
        {
            Vector3[] points = spline.GetPoints();
            for (int i = 1; i < points.Length; i++)
            {
                float segment = Distance(points[i - 1], points[i]);
                if (distance <= segment && segment > 0f)
                {
                    return points[i - 1] + (points[i] - points[i - 1]) * (distance / segment);
                }

                distance -= segment;
            }

            return points[points.Length - 1];
        }

        private static float Distance(Vector3 a, Vector3 b)
        {
            return System.Numerics.Vector3.Distance(a.ToNumerics(), b.ToNumerics());
        }
    }
}
