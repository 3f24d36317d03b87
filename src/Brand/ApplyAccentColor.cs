/*
 * Stores the material slot index tied to the accent color, for other code to read.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Brand
{
    public class ApplyAccentColor : MonoBehaviour
    {
        [SerializeField]
        private int materialSlot;

        public int GetMaterialSlot()
        {
            return materialSlot;
        }
    }
}
