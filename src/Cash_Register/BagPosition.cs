/*
 * Declares an empty component with no fields or methods of its own.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register
{
    public class BagPosition : MonoBehaviour
    {
    }
}
