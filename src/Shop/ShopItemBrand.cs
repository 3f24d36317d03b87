/*
 * Editor-created asset for a brand, with an id and a localized name as private serialized fields.
 * Both are read only through getters, so code cannot change them through this class.
 */
using JaldaLor.ShopSimulatorModding.Localization;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shop
{
    [CreateAssetMenu(menuName = "Shop Simulator/Shop Item Brand", fileName = "Shop Item Brand")]
    public class ShopItemBrand : ScriptableObject
    {
        [SerializeField]
        private string id;

        [SerializeField]
        private LocalizedString localizedStringName;

        public string GetId()
        {
            return id;
        }

        public LocalizedString GetName()
        {
            return localizedStringName;
        }
    }
}
