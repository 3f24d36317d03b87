/*
 * Presents furniture as a shop item. Public fields hold its id, texts, icon, prices and costs in
 * cents, brand and flags, and the IShopItem methods return them. The box amount is fixed at 1, so
 * the unit price and the box price are the same field.
 */
using JaldaLor.ShopSimulatorModding.Currency;
using JaldaLor.ShopSimulatorModding.Localization;
using JaldaLor.ShopSimulatorModding.Shelf;
using JaldaLor.ShopSimulatorModding.Shop;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Furniture
{
    public class Furniture : MonoBehaviour, IShopItem
    {
        /// <summary>
        /// The fields are public, so other code can change them directly, not only through the
        /// inspector.
        /// </summary>
        public string id;

        public LocalizedString localizedStringName;
        
        public LocalizedString localizedStringDescription;
        
        public Sprite icon;
        
        public int priceInCents;
        
        public int dailyPowerCostInCents;
        
        public int disposalCostInCents;

        public int deliveryCostInCents;
        
        public ShopItemBrand shopItemBrand;
        
        public bool availableAtStart;
        
        public bool constructibleSurface;

        public string GetId()
        {
            return id;
        }

        public ShopItemType GetShopItemType()
        {
            // The type is fixed and does not depend on any field.
            return ShopItemType.Furniture;
        }

        public Sprite GetIcon()
        {
            return icon;
        }

        public LocalizedString GetName()
        {
            return localizedStringName;
        }

        public LocalizedString GetDescription()
        {
            return localizedStringDescription;
        }

        /// <summary>
        /// The amount is fixed at 1; for example, with priceInCents set to 2500, GetPricePerUnit
        /// and GetPricePerBox both return 2500.
        /// </summary>
        public int GetAmountInBox()
        {
            return 1;
        }

        public int GetPricePerUnit()
        {
            return priceInCents;
        }

        public int GetPricePerBox()
        {
            return priceInCents;
        }

        public int GetDailyPowerCost()
        {
            return dailyPowerCostInCents;
        }

        public int GetDisposalCost()
        {
            return disposalCostInCents;
        }

        public int GetDeliveryCost()
        {
            return deliveryCostInCents;
        }

        /// <summary>
        /// Always null for furniture, so code that calls GetShelfType through IShopItem must allow
        /// for a null result.
        /// </summary>
        public ShelfType GetShelfType()
        {
            return null;
        }

        public bool IsAvailableAtStart()
        {
            return availableAtStart;
        }

        public ShopItemBrand GetShopItemBrand()
        {
            return shopItemBrand;
        }

        public bool IsConstructibleSurface()
        {
            return constructibleSurface;
        }
    }
}
