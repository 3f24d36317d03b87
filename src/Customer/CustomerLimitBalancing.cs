/*
 * Balancing asset that supplies the inputs for a customer limit: a minimum of 2, a peak-hour
 * multiplier of 1.34 and three integer increments that each default to 1. The getters return the
 * serialized values unchanged, and the class computes nothing itself.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Customer
{
    [CreateAssetMenu(fileName = "Customer Limit Balancing", menuName = "Shop Simulator/Customer Limit Balancing")]
    public class CustomerLimitBalancing : ScriptableObject
    {
        [SerializeField]
        private int minimumLimit = 2;
        
        /// <summary>
        /// This default is above 1, unlike the peak-hour multiplier in the article-limit balancing,
        /// which is ranged from 0.5 to 1.
        /// </summary>
        [SerializeField]
        private float peakHourMultiplier = 1.34f;
        
        [SerializeField]
        private int additionalCustomersPerCashRegister = 1;
        
        [SerializeField]
        private int additionalCustomersPerExtension = 1;
        
        [SerializeField]
        private int additionalCustomersPerNumberOfAvailableArticles = 1;

        public int GetMinimumLimit()
        {
            return minimumLimit;
        }

        public float GetPeakHourMultiplier()
        {
            return peakHourMultiplier;
        }

        public int GetAdditionalCustomersPerCashRegister()
        {
            return additionalCustomersPerCashRegister;
        }

        public int GetAdditionalCustomersPerExtension()
        {
            return additionalCustomersPerExtension;
        }

        public int GetAdditionalCustomersPerNumberOfAvailableArticles()
        {
            return additionalCustomersPerNumberOfAvailableArticles;
        }
        
    }
}
