/*
 * Sign categories with explicit values, with None as zero.
 */
namespace JaldaLor.ShopSimulatorModding.Sign
{
    public enum SignType
    {
        None = 0,
        Delivery = 1,
        StaffOnly = 2,
        Storage = 3,
        NotUnlocked = 4,
        ClickAndCollect = 5,
        Announcement = 6
    }
}
