/*
 * Reports its UI scaling through IScreen and previews a square 800 by 800 canvas times that
 * scaling, so 0.001 on both axes draws 0.8 by 0.8.
 */
using JaldaLor.ShopSimulatorModding.Common;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register.Change
{
    public class ChangeSubmitScreen : MonoBehaviour, IScreen
    {
        [SerializeField]
        private Vector2 uiScaling;

        private void OnDrawGizmos()
        {
            Gizmos.matrix = transform.localToWorldMatrix;
            Gizmos.color = Color.green;
            Gizmos.DrawCube(Vector3.zero, new Vector3(uiScaling.x * 800f, uiScaling.y * 800f, 0.001f));
        }

        public Vector2 GetScale()
        {
            return uiScaling;
        }
    }
}
