/*
 * Attaches a SignType reference to a GameObject and returns it unchanged through GetSignType.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Sign
{
    public class Sign : MonoBehaviour
    {
        [SerializeField]
        private SignType signType;

        public SignType GetSignType()
        {
            return signType;
        }
    }
}
