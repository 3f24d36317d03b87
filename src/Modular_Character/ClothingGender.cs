/*
 * Clothing gender categories with fixed values; Unknown is zero.
 */
namespace JaldaLor.ShopSimulatorModding.Modular_Character
{
    public enum ClothingGender
    {
        Unknown = 0,
        Male = 1,
        Female = 2,
        Unisex = 3
    }
}
