/*
 * Aspect ratio choices that AbstractAdvertisement.CalculateScale turns into a width and height.
 */
namespace JaldaLor.ShopSimulatorModding.Advertisement
{
    public enum AdvertisementAspectRatio
    {
        None,
        Ratio_0_65,
        Ratio_1_33,
        Ratio_1_55,
        Ratio_6_40,
        ShrinkToFit
    }
}
