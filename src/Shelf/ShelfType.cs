/*
 * Editor-created asset that names a shelf type with an id and a localized name, both public
 * fields.
 */
using JaldaLor.ShopSimulatorModding.Localization;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shelf
{
    [CreateAssetMenu(menuName = "Shop Simulator/Shelf Type", fileName = "Shelf Type - New")]
    public class ShelfType : ScriptableObject
    {
        public string id;
        
        public LocalizedString localizedStringName;
    }
}
