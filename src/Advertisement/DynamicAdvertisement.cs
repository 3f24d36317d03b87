/*
 * Advertisement subtype that adds nothing to the size and gizmo behaviour it inherits.
 */
namespace JaldaLor.ShopSimulatorModding.Advertisement
{
    public class DynamicAdvertisement : AbstractAdvertisement
    {
    }
}
