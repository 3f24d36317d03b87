/*
 * Balancing asset for how many articles a customer buys per trip. It holds hard bounds,
 * time-of-day multipliers and integer increments for cash registers, extensions and available
 * articles. Every field has a code default and a getter that returns it unchanged, and the class
 * applies none of the values itself.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Customer
{
    [CreateAssetMenu(fileName = "Article Limit per Shopping Trip Balancing", menuName = "Shop Simulator/Article Limit per Shopping Trip Balancing")]
    public class ArticleLimitPerShoppingTripBalancing : ScriptableObject
    {
        [Header("Base Settings")]
        [Tooltip("Minimum number of items a customer will buy, regardless of other factors.")]
        [SerializeField]
        private int hardMinimum = 1;
        /// <summary>
        /// Defaults to -1 and is returned exactly as stored, with no check against hardMinimum.
        /// </summary>
        [SerializeField]
        private int hardMaximum = -1;

        /// <summary>
        /// The Range attributes limit only the inspector slider, from 1 to 2 here and from 0.5 to 1
        /// for peak hours; the getters do not clamp values stored in the asset.
        /// </summary>
        [Header("Multipliers")]
        [Tooltip("Customers will buy more in the morning as they have more time if they come to the sore at this hour (9 AM to 1 PM).")]
        [SerializeField, Range(1f, 2f)]
        private float morningMultiplier = 1.5f;
        [Tooltip("Customers will buy less during peak hours as they are focused on what they absolutely need to get out really fast again (11 AM to 1 AM and 5 PM to 7 PM).")]
        [SerializeField, Range(0.5f, 1f)]
        private float peakHourMultiplier = 0.8f;

        /// <summary>
        /// These adjustments are integers, unlike the float multipliers above, and each is returned
        /// as stored.
        /// </summary>
        [Header("Adjustments")]
        [Tooltip("Customers anticipate being served more quickly with more cash registers and thus buy more.")]
        [SerializeField]
        private int additionalItemsPerCashRegister = 1;
        [Tooltip("Customers will buy more if they are in a larger store..")]
        [SerializeField]
        private int additionalItemsPerExtension = 1;
        [Tooltip("Customers will buy more if there are more different items available.")]
        [SerializeField]
        private int oneAdditionalArticlePerNumberOfAvailableArticles = 3;

        public int GetHardMinimum()
        {
            return hardMinimum;
        }

        public int GetHardMaximum()
        {
            return hardMaximum;
        }

        public float GetMorningMultiplier()
        {
            return morningMultiplier;
        }

        public float GetPeakHourMultiplier()
        {
            return peakHourMultiplier;
        }

        public int GetAdditionalItemsPerCashRegister()
        {
            return additionalItemsPerCashRegister;
        }

        public int GetAdditionalItemsPerExtension()
        {
            return additionalItemsPerExtension;
        }

        public int GetOneAdditionalArticlePerNumberOfAvailableArticles()
        {
            return oneAdditionalArticlePerNumberOfAvailableArticles;
        }
    }
}
