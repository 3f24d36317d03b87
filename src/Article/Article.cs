/*
 * Describes one sellable article as a component configured in the editor and reports its data
 * through the IShopItem and IOverride contracts. The number per box comes from the referenced
 * ArticleSize, and the box price is derived from that number and the unit price. Callers can
 * change only the unit price and the market price, through the two setters.
 */
using JaldaLor.ShopSimulatorModding.Localization;
using JaldaLor.ShopSimulatorModding.Override;
using JaldaLor.ShopSimulatorModding.Shelf;
using JaldaLor.ShopSimulatorModding.Shop;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Article
{
    public class Article : MonoBehaviour, IShopItem, IOverride
    {
        [SerializeField]
        private string id;
        [SerializeField]
        private LocalizedString localizedStringName;
        [SerializeField]
        private LocalizedString localizedStringDescription;
        [SerializeField]
        private Sprite icon;
        [SerializeField]
        private int price;
        [SerializeField]
        private int marketPrice;
        [SerializeField]
        private ArticleSize articleSize;
        [SerializeField]
        private ShelfType shelfType;
        [SerializeField]
        private ShopItemBrand shopItemBrand;
        [SerializeField]
        private bool availableAtStart;
        [SerializeField]
        private int overridePriority;
        [SerializeField]
        private int soldCountForAutomaticRestocking;

        public string GetId()
        {
            return id;
        }

        public int GetOverridePriority()
        {
            return overridePriority;
        }

        public ShopItemType GetShopItemType()
        {
            return ShopItemType.Article;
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
        /// Reads the count from the shared ArticleSize component, so every article that uses that
        /// size reports the same amount.
        /// </summary>
        public int GetAmountInBox()
        {
            return articleSize.articleCountInBox;
        }

        public int GetPricePerUnit()
        {
            return price;
        }

        /// <summary>
        /// Multiplies the unit price by the box count: 150 per unit and 12 per box gives 1800. The
        /// product is worked out on each call, so it follows SetPrice.
        /// </summary>
        public int GetPricePerBox()
        {
            return GetPricePerUnit() * GetAmountInBox();
        }

        public int GetMarketPrice()
        {
            return marketPrice;
        }

        /// <summary>
        /// Same value as GetPricePerUnit; both read the price field that SetPrice changes.
        /// </summary>
        public int GetPrice()
        {
            return price;
        }

        public ShelfType GetShelfType()
        {
            return shelfType;
        }

        public ArticleSize GetArticleSize()
        {
            return articleSize;
        }

        public bool IsAvailableAtStart()
        {
            return availableAtStart;
        }

        public void SetPrice(int value)
        {
            price = value;
        }

        public void SetMarketPrice(int value)
        {
            marketPrice = value;
        }

        public ShopItemBrand GetShopItemBrand()
        {
            return shopItemBrand;
        }

        public int GetSoldCountForAutomaticRestocking()
        {
            return soldCountForAutomaticRestocking;
        }
    }
}
