/*
 * When selected, draws a green 0.5 × 0.4 × 0.4 box in local space, raised 0.2 so that its bottom
 * sits at the origin.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Staff_Chair
{
    public class StaffChair : MonoBehaviour
    {
        private void OnDrawGizmosSelected()
        {
            Gizmos.matrix = transform.localToWorldMatrix;

            Gizmos.color = Color.green;
            Gizmos.DrawCube(Vector3.up * 0.2f, new Vector3(0.5f, 0.4f, 0.4f));
        }
    }
}
