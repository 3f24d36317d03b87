/*
 * Maps each supported article size to the sockets the basket offers for it, keyed by the size's
 * GameObject.
 */
using Bewildered;
using System.Collections.Generic;
using System.Linq;
using JaldaLor.ShopSimulatorModding.Article;
using JaldaLor.ShopSimulatorModding.Shelf;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Basket
{
    public class Basket : MonoBehaviour
    {
        [SerializeField]
        private UDictionary<GameObject, ArticleSockets> articleSocketsByArticleSize;

        public ArticleSockets GetArticleSockets(ArticleSize articleSize)
        {
            // An unsupported size gives null rather than an exception, so callers must check the
            // result.
            if (!articleSocketsByArticleSize.ContainsKey(articleSize.gameObject))
            {
                return null;
            }

            return articleSocketsByArticleSize[articleSize.gameObject];
        }

        public List<ArticleSize> GetArticleSizes()
        {
            // Each key is mapped with GetComponent, so a key without an ArticleSize adds null to
            // the list.
            return articleSocketsByArticleSize.Keys.Select(g => g.GetComponent<ArticleSize>()).ToList();
        }
    }
}
