/*
 * Holds one inspector-set Currency asset reference and returns it unchanged.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register.Change
{
    public class ChangeCurrency : MonoBehaviour
    {
        [SerializeField]
        private Currency.Currency currency;

        public Currency.Currency GetCurrency()
        {
            return currency;
        }
    }
}
