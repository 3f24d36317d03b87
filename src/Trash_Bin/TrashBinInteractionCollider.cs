/*
 * An empty MonoBehaviour; adding it only tags the GameObject it sits on.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Trash_Bin
{
    public class TrashBinInteractionCollider : MonoBehaviour
    {
    }
}
