/*
 * Editor-created asset that groups License assets under an id, a localized name and a sprite; all
 * four are public fields set in the inspector.
 */
using System.Collections.Generic;
using JaldaLor.ShopSimulatorModding.Localization;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.License
{
    [CreateAssetMenu(menuName = "Shop Simulator/License Category", fileName = "License Category - New")]
    public class LicenseCategory : ScriptableObject
    {
        public string id;

        public LocalizedString localizedStringName;
        
        public Sprite icon;
        
        public List<License> licenses;
    }
}
