/*
 * Declares an empty component with no members.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Entry_Sign
{
    public class EntrySignOutline : MonoBehaviour
    {
    }
}
