/*
 * Declares a component with no fields or methods, serving only as a marker.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Trash_Bin
{
    public class TrashBin : MonoBehaviour
    {
    }
}
