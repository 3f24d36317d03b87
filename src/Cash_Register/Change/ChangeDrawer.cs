/*
 * Keeps two inspector-set Transforms, one for the open drawer pose and one for the closed pose,
 * and returns each through a getter.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register.Change
{
    public class ChangeDrawer : MonoBehaviour
    {
        [SerializeField]
        private Transform openPosition;

        [SerializeField]
        private Transform closedPosition;

        public Transform GetOpenPosition()
        {
            return openPosition;
        }

        public Transform GetClosedPosition()
        {
            return closedPosition;
        }
    }
}
