/*
 * Describes a customer type on a prefab: id, speed modifier, hourly spawn chances, isMale flag,
 * localized name, a float per interesting article, card-payment chance and price tolerance. Most
 * fields have a getter and a setter, so other code can overwrite the inspector values at runtime.
 * The setters assign directly and do not clamp. GetAge is the only member that reads beyond this
 * component: it takes the age from a ModularCharacter on the same GameObject.
 */
using Bewildered;
using JaldaLor.ShopSimulatorModding.Localization;
using JaldaLor.ShopSimulatorModding.Modular_Character;
using UnityEngine;
using UnityEngine.Serialization;

namespace JaldaLor.ShopSimulatorModding.Customer
{
    public class Customer : MonoBehaviour
    {
        [SerializeField]
        private string id;

        [SerializeField] 
        private float speedModifier = 1.0f;

        [SerializeField]
        private UDictionary<int, float> spawnChancePerHour;

        [SerializeField]
        private bool isMale;
        
        [SerializeField]
        private LocalizedString localizedStringName;

        [SerializeField]
        private UDictionary<GameObject, float> articlesInterestedIn;

        /// <summary>
        /// Range applies only in the inspector; SetChanceForCardPayment and
        /// SetPriceToleranceInPercent accept any float.
        /// </summary>
        [Range(0f, 1f)]
        [SerializeField]
        private float chanceForCardPayment;
        
        [Range(0f, 1f)]
        [SerializeField]
        private float priceToleranceInPercent;
        
        /// <summary>
        /// Editor-facing text grouped under Internal; this class provides no accessor for it.
        /// </summary>
        [Header("Internal")]
        [TextArea]
        [SerializeField]
        private string background;

        public string GetId()
        {
            return id;
        }

        /// <summary>
        /// An hour missing from the table yields 0 instead of a KeyNotFoundException. For example,
        /// with only keys 9 to 17 set, GetSpawnChance(20) returns 0.
        /// </summary>
        public float GetSpawnChance(int hour)
        {
            if (spawnChancePerHour.ContainsKey(hour))
            {
                return spawnChancePerHour[hour];
            }

            return 0f;
        }

        /// <summary>
        /// Replaces the whole table instead of merging it, so hours absent from the new table read
        /// as 0 in GetSpawnChance.
        /// </summary>
        public void SetSpawnChancePerHour(UDictionary<int, float> newSpawnChancePerHour)
        {
            spawnChancePerHour = newSpawnChancePerHour;
        }

        public void SetIsMale(bool newIsMale)
        {
            isMale = newIsMale;
        }

        public bool GetIsMale()
        {
            return isMale;
        }

        public void SetId(string newId)
        {
            id = newId;
        }

        public void SetSpeedModifier(float newSpeedModifier)
        {
            speedModifier = newSpeedModifier;
        }

        public float GetSpeedModifier()
        {
            return speedModifier;
        }

        public void SetChanceForCardPayment(float newChanceForCardPayment)
        {
            chanceForCardPayment = newChanceForCardPayment;
        }

        public float GetChanceForCardPayment()
        {
            return chanceForCardPayment;
        }

        public void SetPriceToleranceInPercent(float newPriceToleranceInPercent)
        {
            priceToleranceInPercent = newPriceToleranceInPercent;
        }

        public float GetPriceToleranceInPercent()
        {
            return priceToleranceInPercent;
        }

        /// <summary>
        /// TryGetComponent looks only on this GameObject, not on its children; without a
        /// ModularCharacter the result is Age.None.
        /// </summary>
        public Age GetAge()
        {
            if (TryGetComponent(out ModularCharacter modularCharacter))
            {
                return modularCharacter.modularCharacterConfig.Age;
            }

            return Age.None;
        }
    }
}
