/*
 * Configures a delivery box for one article size. It holds the sockets that articles sit in,
 * disposal and delivery costs in cents, and whether the player must open it first, and it exposes
 * its transform through IBox.
 */
using JaldaLor.ShopSimulatorModding.Article;
using JaldaLor.ShopSimulatorModding.Shelf;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Box
{
    public class ArticleBox : MonoBehaviour, IBox
    {
        [SerializeField]
        private ArticleSize articleSize;
        [SerializeField]
        private ArticleSockets articleSockets;
        [SerializeField]
        private int disposalCostInCents;
        [SerializeField]
        private int deliveryCostInCents;
        [SerializeField]
        private bool playerMustOpenBeforeUse;

        /// <summary>
        /// Compares by reference, so only the exact ArticleSize object assigned here counts as
        /// supported, not another one with equal values.
        /// </summary>
        public bool SupportsArticleSize(ArticleSize a)
        {
            return articleSize == a;
        }

        public ArticleSockets GetArticleSockets()
        {
            return articleSockets;
        }

        public ArticleSize GetArticleSize()
        {
            return articleSize;
        }

        public int GetDisposalCost()
        {
            return disposalCostInCents;
        }

        public int GetDeliveryCost()
        {
            return deliveryCostInCents;
        }

        public bool GetPlayerMustOpenBeforeUse()
        {
            return playerMustOpenBeforeUse;
        }

        Transform IBox.transform
        {
            get
            {
                return transform;
            }
        }
    }
}
