/*
 * Editor-created asset describing one loan offer through public fields: an id, a required shop
 * level, a whole-number percentage rate, an amount in cents and two localized strings.
 */
using JaldaLor.ShopSimulatorModding.Localization;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Loans
{
    [CreateAssetMenu(menuName = "Shop Simulator/Loan", fileName = "Loan - New")]
    public class Loan : ScriptableObject
    {
        public string id;
        
        public int requiredShopLevel;

        public int interestRateInPercent;
        
        public int amountInCents;
        
        public LocalizedString localizedStringName;

        public LocalizedString loanProviderName;
    }
}
