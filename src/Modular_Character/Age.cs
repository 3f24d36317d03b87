/*
 * Age groups, with None as the default value of zero.
 */
namespace JaldaLor.ShopSimulatorModding.Modular_Character
{
    public enum Age
    {
        None,
        Young,
        Middle,
        Old
    }
}
