// Replacement for Dreamteck's SplineComputer, written from the kit's calls: a path through points.
using UnityEngine;

namespace Dreamteck.Splines
{
    public class SplineComputer : MonoBehaviour
    {
        /// <summary>
        /// World space, joined by straight lines.
        /// </summary>
        [SerializeField]
        private Vector3[] points;

        public Vector3[] GetPoints()
        {
            return points;
        }
    }
}
