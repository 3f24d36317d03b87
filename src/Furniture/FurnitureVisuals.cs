/*
 * Declares an empty component with no members.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Furniture
{
    public class FurnitureVisuals : MonoBehaviour
    {
    }
}
