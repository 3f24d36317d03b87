/*
 * Keeps one inspector-assigned GameObject reference and returns it from GetElement.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Customer.Simple_Payment
{
    public class SimpleCardPayment : MonoBehaviour
    {
        [SerializeField]
        private GameObject element;

        public GameObject GetElement()
        {
            return element;
        }
    }
}
