/*
 * Marks an object as a box whose only IBox contribution is its own transform.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Box
{
    public class FurnitureBox : MonoBehaviour, IBox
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
