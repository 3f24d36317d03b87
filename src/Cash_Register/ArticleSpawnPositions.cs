/*
 * Exposes an inspector-filled list of Transforms and marks each one with a sphere of radius 0.05
 * in the Scene view.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register
{
    public class ArticleSpawnPositions : MonoBehaviour
    {
        [SerializeField]
        private List<Transform> transforms;

        public List<Transform> GetArticleSpawnPositions()
        {
            return transforms;
        }
        
        void OnDrawGizmos()
        {
            foreach (Transform transform in transforms)
            {
                // Unassigned or destroyed entries compare false, so they are skipped.
                if (transform)
                {
                    Gizmos.DrawSphere(transform.position, 0.05f);
                }
            }
        }
    }
}
