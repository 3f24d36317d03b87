/*
 * When selected, draws a green 0.2 × 0.06 × 0.01 box in local space, shifted 0.005 forward so that
 * it starts at the origin.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shelf
{
    public class PriceLabelPosition : MonoBehaviour
    {
        private void OnDrawGizmosSelected()
        {
            Gizmos.matrix = transform.localToWorldMatrix;

            Gizmos.color = Color.green;
            Gizmos.DrawCube(Vector3.forward * 0.005f, new Vector3(0.2f, 0.06f, 0.01f));
        }
    }
}
