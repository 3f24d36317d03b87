/*
 * Declares an empty component that carries no data or behaviour.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register
{
    public class BagVisual : MonoBehaviour
    {
    }
}
