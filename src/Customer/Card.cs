/*
 * Declares an empty component with no members.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Customer
{
    public class Card : MonoBehaviour
    {
    }
}
