/*
 * Two character kinds; Passenger comes first, so it is the default.
 */
namespace JaldaLor.ShopSimulatorModding.Modular_Character
{
    public enum ModularCharacterType
    {
        Passenger,
        Customer
    }
}
