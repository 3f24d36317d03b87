/*
 * Editor-created asset that groups shop items under an id, a localized name and an icon, and
 * exposes the items as IShopItem.
 */
using System.Collections.Generic;
using System.Linq;
using JaldaLor.ShopSimulatorModding.Localization;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shop
{
    [CreateAssetMenu(menuName = "Shop Simulator/Shop Category", fileName = "Shop Category - New")]
    public class ShopCategory : ScriptableObject
    {
        public string id;

        public LocalizedString localizedStringName;

        public Sprite icon;

        /// <summary>
        /// Stored as plain Objects because Unity cannot serialize interface-typed fields directly.
        /// </summary>
        [SerializeField]
        [InterfaceType(typeof(IShopItem))]
        private Object[] shopItems;

        public List<IShopItem> ShopItems
        {
            get
            {
                // Builds a new list on each access and skips entries that are null or do not
                // implement IShopItem; a null array gives an empty list.
                return shopItems != null ? shopItems.OfType<IShopItem>().ToList() : new List<IShopItem>();
            }
        }
    }
}
