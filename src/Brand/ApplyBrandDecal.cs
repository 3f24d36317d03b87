/*
 * Stores which color and style of brand decal belongs on this object, using the two enums below;
 * it applies nothing itself.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Brand
{
    public class ApplyBrandDecal : MonoBehaviour
    {
        [SerializeField]
        private BrandDecalColor brandDecalColor;
        [SerializeField]
        private BrandDecalStyle brandDecalStyle;

        public BrandDecalColor GetBrandDecalColor()
        {
            return brandDecalColor;
        }

        public BrandDecalStyle GetBrandDecalStyle()
        {
            return brandDecalStyle;
        }
    }

    public enum BrandDecalColor
    {
        /// <summary>
        /// As the first member, None is what an unset serialized field of this type holds.
        /// </summary>
        None,
        White,
        Black,
        AccentColor,
        SelectFittingColorWhenUsedOnAccentColor
    }

    public enum BrandDecalStyle
    {
        None,
        Fabric,
        Smooth
    }
}
