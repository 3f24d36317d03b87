/*
 * Defines a currency asset with an id, a localized name, a sign, a coin sign and a flag for
 * whether the sign comes before the value. Of these fields, only the id has a public getter in
 * this class.
 */
using JaldaLor.ShopSimulatorModding.Localization;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Currency
{
    [CreateAssetMenu(fileName = "Currency", menuName = "Shop Simulator/Currency")]
    public class Currency : ScriptableObject
    {
        [SerializeField]
        private string id;
        
        [SerializeField]
        private LocalizedString localizedStringName;
        
        [SerializeField]
        private string sign;
        
        [SerializeField]
        private string coinSign;
        
        [SerializeField]
        private bool signComesBeforeValue;

        public string GetId()
        {
            return id;
        }
    }
}
