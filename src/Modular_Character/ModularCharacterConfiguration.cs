/*
 * A serializable set of character data: identity strings, appearance flags, materials, prefabs,
 * animation assets, and a blend-shape table with string keys and float values. It has no methods,
 * so every field is read and written directly by the code that uses it.
 */
using System;
using Bewildered;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Modular_Character
{
    [Serializable]
    public class ModularCharacterConfiguration
    {
        public ModularCharacterType CharacterType;
        public bool IsMale;
        public string FirstName;
        public string FamilyName;
        public bool HasVisibleHair;
        public bool HasCape;
        public bool HasCap;
        public bool shouldHaveBeard;
        public bool ShouldApplyHairStyleVariant;
        public Material HairColor;
        public Material Face;
        public SleeveLength SleeveLength;
        public Age Age;
        public GameObject BasePrefab;
        public Avatar Avatar;
        public RuntimeAnimatorController Animation;
        public GameObject UpperBodyClothingVariant;
        public GameObject HairStyleVariant;
        public GameObject Beard;
        public ClothingGender ClothingGender;
        public string Id;
        
        /// <summary>
        /// HideInInspector only hides the field from the inspector; because it is public it is
        /// still serialized.
        /// </summary>
        [HideInInspector]
        public AnimationCurve SplineAgentSpeedOverTime;
        [HideInInspector]
        public float SplineAgentBaseSpeed;
        public UDictionary<string, float> BlendShapes;
    }
}
