/*
 * Editor-created asset holding the ordered list of license categories as one public field.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.License
{
    [CreateAssetMenu(menuName = "Shop Simulator/License Categories", fileName = "License Categories")]
    public class LicenseCategories : ScriptableObject
    {
        public List<LicenseCategory> licenseCategoryList;
    }
}
