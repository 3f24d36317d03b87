/*
 * Read-only contract for anything listed in the shop. Article implements it from serialized fields
 * and derives the box price from the unit price and box count instead of storing it.
 */
using JaldaLor.ShopSimulatorModding.Localization;
using JaldaLor.ShopSimulatorModding.Shelf;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shop
{
    public interface IShopItem
    {
        string GetId();
        ShopItemType GetShopItemType();
        Sprite GetIcon();
        LocalizedString GetName();
        LocalizedString GetDescription();
        int GetAmountInBox();
        int GetPricePerUnit();
        int GetPricePerBox();
        ShelfType GetShelfType();
        bool IsAvailableAtStart();
        ShopItemBrand GetShopItemBrand();
    }
}
