/*
 * An empty MonoBehaviour that only marks the GameObject carrying it.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shelf
{
    public class Shelf : MonoBehaviour
    {
    }
}
