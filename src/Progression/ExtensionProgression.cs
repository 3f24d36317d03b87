/*
 * Describes one extension step on a GameObject: an id, localized texts, an unlock price, per-day
 * rent and power costs, prerequisite steps and steps to disable. Every value comes from the
 * inspector and is exposed through getters. No unlocking or disabling happens here; the order of
 * those actions rests with the code that reads these values.
 */
using System.Collections.Generic;
using JaldaLor.ShopSimulatorModding.Localization;
using UnityEngine; 

namespace JaldaLor.ShopSimulatorModding.Progression
{
    public class ExtensionProgression : MonoBehaviour
    {
        [SerializeField]
        private string id;
        
        [SerializeField]
        private LocalizedString localizedStringName;

        [SerializeField]
        private LocalizedString localizedStringDescription;

        /// <summary>
        /// The list itself is returned by its getter, so callers share this instance and any change
        /// made through it.
        /// </summary>
        [SerializeField]
        private List<ExtensionProgression> extensionProgressionsThatNeedToBeDisabled;

        [SerializeField] 
        private Transform centerOfWall;

        /// <summary>
        /// Read through DisableOnUnlock; this component does not deactivate itself.
        /// </summary>
        [Tooltip(
            "When this is checked the extension progression will be disabled once unlocked. " +
            "Useful for doors that block the entry to a new area for example."
        )]
        [SerializeField]
        private bool disableOnUnlock;

        [Header("Requirements")]
        [SerializeField]
        private bool isExtensionThatCanBeUnlocked;

        /// <summary>
        /// Holds references to other ExtensionProgression components and is returned as the same
        /// list instance.
        /// </summary>
        [SerializeField]
        private List<ExtensionProgression> requiredExtensionProgressions;

        /// <summary>
        /// Both GetPrice and GetCents read this field, so the two getters always return the same
        /// value.
        /// </summary>
        [SerializeField]
        private int centsToUnlock;

        /// <summary>
        /// An int in cents, so 1500 stands for 15.00 per day.
        /// </summary>
        [SerializeField]
        private int rentToPayPerDayInCents;

        [SerializeField]
        private int powerCostToPayPerDayInCents;

        public List<ExtensionProgression> GetExtensionProgressionsThatNeedToBeDisabled()
        {
            return extensionProgressionsThatNeedToBeDisabled;
        }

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

        /// <summary>
        /// Identical to GetCents; both return centsToUnlock.
        /// </summary>
        public int GetPrice()
        {
            return centsToUnlock;
        }

        public int GetRentPerDay()
        {
            return rentToPayPerDayInCents;
        }

        public int GetPowerCostPerDay()
        {
            return powerCostToPayPerDayInCents;
        }

        public bool IsExtensionThatCanBeUnlocked()
        {
            return isExtensionThatCanBeUnlocked;
        }

        public List<ExtensionProgression> GetRequiredExtensionProgressions()
        {
            return requiredExtensionProgressions;
        }

        public int GetCents()
        {
            return centsToUnlock;
        }

        public bool DisableOnUnlock()
        {
            return disableOnUnlock;
        }
    }
}
