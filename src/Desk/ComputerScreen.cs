/*
 * Marks a computer screen surface, keeps its UI scaling and previews the scaled 1920 by 1080
 * canvas in the editor.
 */
using JaldaLor.ShopSimulatorModding.Common;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Desk
{
    public class ComputerScreen : MonoBehaviour, IScreen
    {
        [SerializeField]
        private Vector2 uiScaling;

        void OnDrawGizmos()
        {
            // The cube is drawn in local space; for example, scaling (0.0005, 0.0005) gives a 0.96
            // by 0.54 cube.
            Gizmos.matrix = transform.localToWorldMatrix;
            Gizmos.color = Color.green;
            Gizmos.DrawCube(Vector3.zero,new Vector3(uiScaling.x * 1920, uiScaling.y * 1080, 0.01f));
        }

        public Vector2 GetScale()
        {
            return uiScaling;
        }
    }
}
