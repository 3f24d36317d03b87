/*
 * Tags a bill with a string id and the Currency asset it belongs to, both exposed through getters.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Currency
{
    public class Bill : MonoBehaviour
    {
        [SerializeField]
        private string id;

        [SerializeField]
        private Currency currency;

        public string GetId()
        {
            return id;
        }

        public Currency GetCurrency()
        {
            return currency;
        }
    }
}
