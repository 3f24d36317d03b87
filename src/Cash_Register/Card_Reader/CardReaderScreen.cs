/*
 * Same scaling contract as the other IScreen components, but the gizmo assumes a portrait 1080 by
 * 1920 canvas; a scaling of 0.0005 on both axes draws 0.54 by 0.96.
 */
using JaldaLor.ShopSimulatorModding.Common;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register.Card_Reader
{
    public class CardReaderScreen : MonoBehaviour, IScreen
    {
        [SerializeField]
        private Vector2 uiScaling;

        private void OnDrawGizmos()
        {
            Gizmos.matrix = transform.localToWorldMatrix;
            Gizmos.color = Color.green;
            Gizmos.DrawCube(Vector3.zero, new Vector3(uiScaling.x * 1080f, uiScaling.y * 1920f, 0.001f));
        }

        public Vector2 GetScale()
        {
            return uiScaling;
        }
    }
}
