/*
 * Attaches one character configuration to a GameObject as a public field, with no behavior.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Modular_Character
{
    public class ModularCharacter : MonoBehaviour
    {
        public ModularCharacterConfiguration modularCharacterConfig;
    }
}
