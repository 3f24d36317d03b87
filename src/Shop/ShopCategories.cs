/*
 * Editor-created asset holding the list of ShopCategory assets as one public field.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shop
{
    [CreateAssetMenu(menuName = "Shop Simulator/Shop Categories", fileName = "Shop Categories")]
    public class ShopCategories : ScriptableObject
    {
        public List<ShopCategory> shopCategoryList;
    }
}
