/*
 * Defines a License asset, created from the editor menu, that bundles Article and Furniture assets
 * with a price and a set of required* integer values and two string-keyed dictionaries. Every
 * field is private and serialized, so values are set in the inspector and read through getters.
 * ContainsShopItem is the only method with logic. It checks a shop item against both bundled lists
 * by id.
 */
using System.Collections.Generic;
using System.Linq;
using Bewildered;
using JaldaLor.ShopSimulatorModding.Article;
using JaldaLor.ShopSimulatorModding.Furniture;
using JaldaLor.ShopSimulatorModding.Localization;
using JaldaLor.ShopSimulatorModding.Shop;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.License
{
    [CreateAssetMenu(menuName = "Shop Simulator/License", fileName = "License")]
    public class License : ScriptableObject
    {
        [SerializeField]
        private string id;

        [SerializeField]
        private LocalizedString localizedStringName;

        [SerializeField]
        private LocalizedString localizedStringDescription;

        /// <summary>
        /// GetArticleList returns this same list instance, so changes made through it alter the
        /// asset's data.
        /// </summary>
        [SerializeField]
        private List<Article.Article> articleList;

        [SerializeField]
        private List<Furniture.Furniture> furnitureList;

        [SerializeField]
        private int price;

        [SerializeField]
        private int requiredShopLevel;

        [SerializeField]
        private int requiredMinimumDay;

        [SerializeField]
        private int requiredServedCustomers;

        [SerializeField]
        private int requiredIncome;

        [SerializeField]
        private int requiredCardPayments;

        [SerializeField]
        private int requiredCashPayments;

        [SerializeField]
        private int requiredChangeGiven;

        [SerializeField]
        private int requiredAdvertisementEarnings;

        [SerializeField]
        private int requiredScannedArticles;

        /// <summary>
        /// String-keyed with int values; returned as the serialized dictionary itself, not a copy.
        /// </summary>
        [SerializeField]
        private UDictionary<string, int> requiredFurniture;
        
        [SerializeField]
        private UDictionary<string, int> requiredSoldArticles;

        public string GetId()
        {
            return id;
        }

        public LocalizedString GetName()
        {
            return localizedStringName;
        }

        public LocalizedString GetDescription()
        {
            return localizedStringDescription;
        }

        public int GetPrice()
        {
            return price;
        }

        public int GetRequiredShopLevel()
        {
            return requiredShopLevel;
        }

        public int GetRequiredMinimumDay()
        {
            return requiredMinimumDay;
        }

        public int GetRequiredScannedArticles()
        {
            return requiredScannedArticles;
        }

        /// <summary>
        /// Only ids are compared, so a different asset that shares an id still counts. The article
        /// list is searched first, and Any stops at the first match. For example, an item with id
        /// "a" matches if any article or furniture entry has id "a". Both lists must be non-null.
        /// </summary>
        public bool ContainsShopItem(IShopItem shopItem)
        {
            return articleList.Any(a => a.GetId() == shopItem.GetId()) ||
                   furnitureList.Any(f => f.GetId() == shopItem.GetId());
        }

        public List<Article.Article> GetArticleList()
        {
            return articleList;
        }

        public List<Furniture.Furniture> GetFurnitureList()
        {
            // The same list object as the serialized field is returned, shared with every caller.
            return furnitureList;
        }

        public int GetRequiredServedCustomers()
        {
            return requiredServedCustomers;
        }

        public int GetRequiredIncome()
        {
            return requiredIncome;
        }

        public int GetRequiredCardPayments()
        {
            return requiredCardPayments;
        }

        public int GetRequiredCashPayments()
        {
            return requiredCashPayments;
        }

        public int GetRequiredChangeGiven()
        {
            return requiredChangeGiven;
        }

        public int GetRequiredAdvertisementEarnings()
        {
            return requiredAdvertisementEarnings;
        }

        public UDictionary<string, int> GetRequiredFurniture()
        {
            return requiredFurniture;
        }

        public UDictionary<string, int> GetRequiredSoldArticles()
        {
            return requiredSoldArticles;
        }
    }
}
