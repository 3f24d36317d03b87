/*
 * Marks a slot sized by an ArticleSize and draws that size as a green cube in the scene view.
 */
using JaldaLor.ShopSimulatorModding.Article;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shelf
{
    public class ArticleSocket : MonoBehaviour
    {
        [SerializeField]
        private ArticleSize articleSize;

        private void OnDrawGizmos()
        {
            // Unity's object check skips drawing until an ArticleSize is assigned.
            if (!articleSize)
            {
                return;
            }

            Gizmos.matrix = transform.localToWorldMatrix;

            Gizmos.color = Color.green;

            // Shifting up by half the height puts the cube's base on the socket origin; a size of
            // (0.1, 0.3, 0.1) is centered at y 0.15.
            Gizmos.DrawCube(Vector3.up * articleSize.size.y * 0.5f, articleSize.size);
        }

        public Vector3 GetSize()
        {
            return articleSize.size;
        }
    }
}
