/*
 * Declares a component with no members; attaching it only tags the GameObject.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shelf
{
    public class PriceLabel : MonoBehaviour
    {
    }
}
