/*
 * Declares an empty marker component with no members.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Environment
{
    public class StoreEntryMarker : MonoBehaviour
    {
    }
}
