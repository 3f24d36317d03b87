/*
 * Reports a screen's UI scaling and, in the editor, draws a green rectangle of 1920 by 1080 units
 * times that scaling; 0.001 on both axes gives 1.92 by 1.08.
 */
using JaldaLor.ShopSimulatorModding.Common;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register.Article_Screen
{
    public class ArticleScreen : MonoBehaviour, IScreen
    {
        [SerializeField]
        private Vector2 uiScaling;

        private void OnDrawGizmos()
        {
            Gizmos.matrix = transform.localToWorldMatrix;
            Gizmos.color = Color.green;
            Gizmos.DrawCube(Vector3.zero, new Vector3(uiScaling.x * 1920f, uiScaling.y * 1080f, 0.001f));
        }

        public Vector2 GetScale()
        {
            return uiScaling;
        }
    }
}
