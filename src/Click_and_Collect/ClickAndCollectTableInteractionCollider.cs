/*
 * Declares an empty component with no members.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Click_and_Collect
{
    public class ClickAndCollectTableInteractionCollider : MonoBehaviour
    {
    }
}
