/*
 * Checks pricing and shop membership of articles and furniture, ShopCategory filtering, License
 * lookups by id, and that each type with a CreateAssetMenu entry is a usable ScriptableObject.
 * Articles are built with an id, a price and an ArticleSize carrying the count per box, all set by
 * field name.
 */
using System.Linq;
using System.Reflection;
using Host;
using JaldaLor.ShopSimulatorModding.Article;
using JaldaLor.ShopSimulatorModding.Furniture;
using JaldaLor.ShopSimulatorModding.License;
using JaldaLor.ShopSimulatorModding.Shop;
using UnityEngine;
using Xunit;

namespace JaldaLor.ShopSimulatorModding.Tests
{
    public class ShopTests
    {
        private static Article.Article NewArticle(string id, int price, int countInBox)
        {
            ArticleSize size = new GameObject("Size").AddComponent<ArticleSize>();
            size.articleCountInBox = countInBox;
            Article.Article article = new GameObject(id).AddComponent<Article.Article>();
            Inspector.Set(article, "id", id);
            Inspector.Set(article, "price", price);
            Inspector.Set(article, "articleSize", size);
            return article;
        }

        [Fact]
        public void ArticlePricesPerBoxAndMovesWithSetPrice()
        {
            Article.Article article = NewArticle("cola", 250, 12);
            article.SetMarketPrice(300);

            // Per-box price is unit price times count in box, 250 times 12 giving 3000; the market
            // price of 300 takes no part.
            Assert.Equal(3000, article.GetPricePerBox());
            // SetPrice changes the unit price, so the box goes to 200 times 12, 2400, while the
            // market price stays 300.
            article.SetPrice(200);
            Assert.Equal(200, article.GetPricePerUnit());
            Assert.Equal(2400, article.GetPricePerBox());
            Assert.Equal(300, article.GetMarketPrice());
            Assert.Equal(ShopItemType.Article, article.GetShopItemType());
        }

        [Fact]
        public void FurnitureIsOneInABoxWithoutShelfType()
        {
            Furniture.Furniture furniture = new GameObject("Shelf").AddComponent<Furniture.Furniture>();
            furniture.priceInCents = 1999;

            // Furniture comes one to a box, so its box price is priceInCents, 1999 here.
            Assert.Equal(1, furniture.GetAmountInBox());
            Assert.Equal(1999, furniture.GetPricePerBox());
            Assert.Null(furniture.GetShelfType());
            Assert.Equal(ShopItemType.Furniture, furniture.GetShopItemType());
        }

        [Fact]
        public void ShopCategoryKeepsOnlyShopItems()
        {
            ShopCategory category = new ShopCategory();
            Assert.Empty(category.ShopItems);

            Article.Article article = NewArticle("cola", 250, 12);
            Furniture.Furniture furniture = new GameObject("Shelf").AddComponent<Furniture.Furniture>();
            // The serialized array holds plain Unity Objects; the Transform is not an IShopItem
            // and is dropped, while the rest keep their order.
            Inspector.Set(category, "shopItems", new Object[] { article, new GameObject("Other").transform, furniture });

            Assert.Equal(new IShopItem[] { article, furniture }, category.ShopItems);
            // The non-public field is tagged with InterfaceType naming IShopItem.
            FieldInfo field = typeof(ShopCategory).GetField("shopItems", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.Equal(typeof(IShopItem), field.GetCustomAttribute<InterfaceTypeAttribute>().GetInterfaceType());
        }

        [Fact]
        public void LicenseContainsShopItemById()
        {
            Furniture.Furniture furniture = new GameObject("Shelf").AddComponent<Furniture.Furniture>();
            furniture.id = "shelf";
            Furniture.Furniture sameId = new GameObject("Shelf copy").AddComponent<Furniture.Furniture>();
            sameId.id = "shelf";
            License.License license = new License.License();
            Inspector.Set(license, "articleList", new System.Collections.Generic.List<Article.Article> { NewArticle("cola", 250, 12) });
            Inspector.Set(license, "furnitureList", new System.Collections.Generic.List<Furniture.Furniture> { furniture });

            // Membership goes by id: a different cola article with another price counts, as does a
            // second furniture with id shelf, while water does not.
            Assert.True(license.ContainsShopItem(NewArticle("cola", 100, 1)));
            Assert.True(license.ContainsShopItem(sameId));
            Assert.False(license.ContainsShopItem(NewArticle("water", 250, 12)));
        }

        [Fact]
        public void EveryAssetMenuEntryIsAShopSimulatorScriptableObject()
        {
            var assetTypes = typeof(Article.Article).Assembly.GetTypes()
                .Where(t => t.GetCustomAttribute<CreateAssetMenuAttribute>() != null).ToList();

            // This count of 15 must change whenever an asset type is added or removed; each one
            // must derive from ScriptableObject, sit under the Shop Simulator/ menu and be
            // creatable with a parameterless constructor.
            Assert.Equal(15, assetTypes.Count);
            foreach (System.Type type in assetTypes)
            {
                Assert.True(type.IsSubclassOf(typeof(ScriptableObject)), type.Name);
                Assert.StartsWith("Shop Simulator/", type.GetCustomAttribute<CreateAssetMenuAttribute>().menuName);
                Assert.NotNull(System.Activator.CreateInstance(type));
            }
        }
    }
}
