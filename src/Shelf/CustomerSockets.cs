/*
 * Holds an inspector-filled list of CustomerSocket components and hands out that same list
 * instance through its getter.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shelf
{
    public class CustomerSockets : MonoBehaviour
    {
        [SerializeField]
        private List<CustomerSocket> customerSockets;
        
        public List<CustomerSocket> GetCustomerSockets()
        {
            return customerSockets;
        }
    }
}
