/*
 * Worker roles with explicit values; zero means no role.
 */
namespace JaldaLor.ShopSimulatorModding.Worker
{
    public enum Role
    {
        None = 0,
        Cashier = 1,
        Restocker = 2
    }
}
