/*
 * Checks how baskets, shelf compartments, boxes and sockets match articles by ArticleSize. Baskets
 * and compartments both map size GameObjects to ArticleSockets in a field set by name, look
 * sockets up from an ArticleSize and list the ArticleSize found on each key; each test shares one
 * map between both.
 */
using Bewildered;
using Host;
using JaldaLor.ShopSimulatorModding.Article;
using JaldaLor.ShopSimulatorModding.Box;
using JaldaLor.ShopSimulatorModding.Shelf;
using UnityEngine;
using Xunit;

namespace JaldaLor.ShopSimulatorModding.Tests
{
    public class PlacementTests
    {
        /// <summary>
        /// Sizes differ only in height; the same name and height still make a separate object.
        /// </summary>
        private static ArticleSize NewSize(string name, float height)
        {
            ArticleSize size = new GameObject(name).AddComponent<ArticleSize>();
            size.size = new Vector3(0.1f, height, 0.1f);
            return size;
        }

        [Fact]
        public void BasketAndCompartmentFindSocketsBySize()
        {
            ArticleSize small = NewSize("Small", 0.1f);
            ArticleSockets sockets = new GameObject("Sockets").AddComponent<ArticleSockets>();
            // The map is keyed by the size's GameObject while lookups pass the ArticleSize
            // component, so each lookup goes from the component to its object.
            var bySize = new UDictionary<GameObject, ArticleSockets> { { small.gameObject, sockets } };
            Basket.Basket basket = new GameObject("Basket").AddComponent<Basket.Basket>();
            Inspector.Set(basket, "articleSocketsByArticleSize", bySize);
            ShelfCompartment compartment = new GameObject("Compartment").AddComponent<ShelfCompartment>();
            Inspector.Set(compartment, "articleSocketsByArticleSize", bySize);

            Assert.Same(sockets, basket.GetArticleSockets(small));
            Assert.Same(sockets, compartment.GetArticleSockets(small));
            Assert.Equal(new[] { small }, basket.GetArticleSizes());
            Assert.Equal(new[] { small }, compartment.GetArticleSizes());
        }

        [Fact]
        public void MissingSizeGivesNoSockets()
        {
            // A key object without an ArticleSize becomes a null entry in GetArticleSizes, and a
            // size not in the map gives null sockets rather than an exception.
            var bySize = new UDictionary<GameObject, ArticleSockets> { { new GameObject("No size"), null } };
            Basket.Basket basket = new GameObject("Basket").AddComponent<Basket.Basket>();
            Inspector.Set(basket, "articleSocketsByArticleSize", bySize);
            ShelfCompartment compartment = new GameObject("Compartment").AddComponent<ShelfCompartment>();
            Inspector.Set(compartment, "articleSocketsByArticleSize", bySize);

            Assert.Null(basket.GetArticleSockets(NewSize("Large", 0.3f)));
            Assert.Null(compartment.GetArticleSockets(NewSize("Large", 0.3f)));
            Assert.Equal(new ArticleSize[] { null }, basket.GetArticleSizes());
        }

        [Fact]
        public void BoxSupportsOnlyItsOwnSizeAndSocketReportsItsSize()
        {
            ArticleSize small = NewSize("Small", 0.1f);
            ArticleBox box = new GameObject("Box").AddComponent<ArticleBox>();
            Inspector.Set(box, "articleSize", small);
            ArticleSocket socket = new GameObject("Socket").AddComponent<ArticleSocket>();
            Inspector.Set(socket, "articleSize", small);

            Assert.True(box.SupportsArticleSize(small));
            // A second size with the same name and height is refused, so the box matches the exact
            // ArticleSize object, not its values.
            Assert.False(box.SupportsArticleSize(NewSize("Small", 0.1f)));
            // The socket reports the size vector of its ArticleSize.
            Assert.Equal(new Vector3(0.1f, 0.1f, 0.1f), socket.GetSize());
        }

        [Fact]
        public void ShelfCompartmentHidesItselfOnStart()
        {
            ShelfCompartment compartment = new GameObject("Compartment").AddComponent<ShelfCompartment>();

            // Start deactivates the compartment's own GameObject.
            compartment.gameObject.SendMessage("Start");
            Assert.False(compartment.gameObject.activeSelf);
        }
    }
}
