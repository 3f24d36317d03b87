/*
 * Contract for items identified by an id that carry an override priority.
 */
namespace JaldaLor.ShopSimulatorModding.Override
{
    public interface IOverride
    {
        int GetOverridePriority();
        string GetId();
    }
}
