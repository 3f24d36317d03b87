/*
 * Declares an empty component with no members.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Desk
{
    public class Desk : MonoBehaviour
    {
    }
}
