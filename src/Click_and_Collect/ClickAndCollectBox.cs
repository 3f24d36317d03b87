/*
 * Implements IBox explicitly, so callers holding an IBox reference receive this component's own
 * Transform.
 */
using JaldaLor.ShopSimulatorModding.Box;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Click_and_Collect
{
    public class ClickAndCollectBox : MonoBehaviour, IBox
    {
        Transform IBox.transform
        {
            get
            {
                return transform;
            }
        }
    }
}
