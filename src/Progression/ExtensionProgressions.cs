/*
 * Holds three inspector-filled lists of ExtensionProgression components: the full set, the ones to
 * deactivate at the beginning and the ones to activate at the beginning. The getters return the
 * lists themselves. Nothing here requires the start lists to be subsets of the full set.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Progression
{
    public class ExtensionProgressions : MonoBehaviour
    {
        [SerializeField]
        private List<ExtensionProgression> extensionProgressions;
        
        [SerializeField]
        private List<ExtensionProgression> deactivateInBeginning;
        
        [SerializeField]
        private List<ExtensionProgression> activateInBeginning;

        public List<ExtensionProgression> GetExtensionProgressionToDeactivateInBeginning()
        {
            return deactivateInBeginning;
        }

        public List<ExtensionProgression> GetExtensionProgressionToActivateInBeginning()
        {
            return activateInBeginning;
        }
        
        public List<ExtensionProgression> GetAll()
        {
            return extensionProgressions;
        }
    }
}
