/*
 * Stores a vertical offset measured from this head Transform and previews it in the editor.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Employee
{
    public class EmployeeHead : MonoBehaviour
    {
        [SerializeField]
        private float yOffset;

        void OnDrawGizmos()
        {
            Gizmos.color = Color.blue;
            Gizmos.DrawSphere(transform.position, 0.02f);
            // The line uses world up, not the head's local up, so the marker stays vertical when
            // the head tilts; a negative offset draws the line downward.
            Gizmos.DrawLine(transform.position, transform.position + (Vector3.up * yOffset));
            Gizmos.DrawSphere(transform.position + (Vector3.up * yOffset), 0.015f);
        }

        public float GetYOffset()
        {
            return yOffset;
        }
    }
}
