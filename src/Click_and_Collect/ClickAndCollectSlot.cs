/*
 * Declares an empty component with no members.
 */
using JaldaLor.ShopSimulatorModding.Shelf;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Click_and_Collect
{
    public class ClickAndCollectSlot : MonoBehaviour
    {
    }
}
