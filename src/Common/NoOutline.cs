/*
 * Declares an empty component with no members.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Common
{
    public class NoOutline : MonoBehaviour
    {
    }
}
