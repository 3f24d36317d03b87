/*
 * Describes one shelf compartment: its customer sockets, its price label, its shelf type, and
 * groups of article sockets keyed by each ArticleSize's GameObject. In Start the compartment
 * switches its own GameObject off, so it is inactive after its first enable unless something
 * reactivates it. The lookup methods translate between ArticleSize components and the GameObject
 * keys.
 */
using System.Collections.Generic;
using System.Linq;
using Bewildered;
using JaldaLor.ShopSimulatorModding.Article;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shelf
{
    public class ShelfCompartment : MonoBehaviour
    {
        [SerializeField]
        private CustomerSockets customerSockets;

        [SerializeField]
        private PriceLabel priceLabel;

        [SerializeField]
        private ShelfType shelfType;
        
        /// <summary>
        /// Keys are GameObjects, not ArticleSize components; GetArticleSockets uses
        /// articleSize.gameObject and GetArticleSizes uses GetComponent to convert between them.
        /// </summary>
        [SerializeField]
        private UDictionary<GameObject, ArticleSockets> articleSocketsByArticleSize;

        private void Start()
        {
            // Start runs only once, the first time the object is enabled, so reactivating it later
            // does not hide it again.
            gameObject.SetActive(false);
        }

        public ArticleSockets GetArticleSockets(ArticleSize articleSize)
        {
            // A size with no entry returns null instead of throwing; articleSize itself must be
            // non-null.
            if (!articleSocketsByArticleSize.ContainsKey(articleSize.gameObject))
            {
                return null;
            }
            
            return articleSocketsByArticleSize[articleSize.gameObject];
        }
        
        public List<ArticleSize> GetArticleSizes()
        {
            // A key object without an ArticleSize component gives a null entry in the returned
            // list.
            return articleSocketsByArticleSize.Keys.Select(g => g.GetComponent<ArticleSize>()).ToList();
        }

        public PriceLabel GetPriceLabel()
        {
            return priceLabel;
        }

        public CustomerSockets GetCustomerSockets()
        {
            return customerSockets;
        }

        public ShelfType GetShelfType()
        {
            return shelfType;
        }
    }
}
