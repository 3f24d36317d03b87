/*
 * Declares an empty component with no members.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register
{
    public class FirstCustomerPosition : MonoBehaviour
    {
    }
}
