/*
 * Marks the change screen surface, stores its UI scaling and previews the scaled canvas as a thin
 * green cube in the editor.
 */
using JaldaLor.ShopSimulatorModding.Common;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register.Change
{
    public class ChangeScreen : MonoBehaviour, IScreen
    {
        [SerializeField]
        private Vector2 uiScaling;

        void OnDrawGizmos()
        {
            // The cube is drawn in local space, so it follows this object; for example, scaling
            // (0.0005, 0.0005) gives a 0.98 by 0.6 cube.
            Gizmos.matrix = transform.localToWorldMatrix;
            Gizmos.color = Color.green;
            Gizmos.DrawCube(Vector3.zero,new Vector3(uiScaling.x * 1960, uiScaling.y * 1200, 0.001f));
        }

        public Vector2 GetScale()
        {
            return uiScaling;
        }
    }
}
