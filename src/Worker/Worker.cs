/*
 * Describes a worker on a GameObject: an id, a localized name and description, a list of roles, a
 * per-day cost and a required shop level. All of these are private inspector-set fields exposed
 * through getters. GetRoles hands out the serialized list itself, so changes made through it alter
 * the component's data.
 */
using System.Collections.Generic;
using JaldaLor.ShopSimulatorModding.Localization;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Worker
{
    public class Worker : MonoBehaviour
    {
        [SerializeField]
        private string id;

        [SerializeField]
        private LocalizedString localizedStringName;

        [SerializeField]
        private LocalizedString localizedStringDescription;

        [SerializeField]
        private List<Role> roles;

        [SerializeField]
        private int costPerDay;

        [SerializeField]
        private int requiredShopLevel;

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

        public List<Role> GetRoles()
        {
            return roles;
        }

        public int GetCostPerDay()
        {
            return costPerDay;
        }

        public int GetRequiredShopLevel()
        {
            return requiredShopLevel;
        }
    }
}
