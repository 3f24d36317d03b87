/*
 * Holds an article footprint and box count, and when selected draws the footprint as a green box
 * standing on the object's position.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Article
{
    public class ArticleSize : MonoBehaviour
    {
        public string id;
        public int articleCountInBox;
        public Vector3 size;

        private void OnDrawGizmosSelected()
        {
            Gizmos.color = new Color(0, 1, 0, 0.5f);
            Gizmos.DrawCube(transform.position + Vector3.up * size.y * 0.5f, size);
        }
    }
}
