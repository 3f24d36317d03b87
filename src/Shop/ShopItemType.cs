/*
 * Kinds of shop item; Article returns Article from GetShopItemType.
 */
namespace JaldaLor.ShopSimulatorModding.Shop
{
    public enum ShopItemType
    {
        None,
        Article,
        Furniture
    }
}
