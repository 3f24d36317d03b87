/*
 * Draws a scene-view marker for a customer position: a small green circle with two rectangles
 * inside it, all lying flat in the horizontal plane around the transform's position. OnDrawGizmos
 * computes the circle, and DrawRectangle outlines each rectangle with four lines.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shelf
{
    public class CustomerSocket : MonoBehaviour
    {
        /// <summary>
        /// Points are built from transform.position alone, so the transform's rotation and scale
        /// are not applied to them.
        /// </summary>
        public void OnDrawGizmos()
        {
            Gizmos.color = Color.green;

            Vector3 center = transform.position;
            // A radius of 0.05 with 40 segments means each step turns 2π/40, about 0.157 radians.
            float radius = 0.05f;
            int points = 40;
            float angle = 0f;
            Vector3 previousPoint = center + new Vector3(Mathf.Cos(angle) * radius, 0, Mathf.Sin(angle) * radius);
            
            // Runs points + 1 times, so the 41st segment goes past a full turn and draws over the
            // first one; the circle is closed either way.
            for (int i = 0; i <= points; i++)
            {
                angle += 2f * Mathf.PI / points;
                Vector3 nextPoint = center + new Vector3(Mathf.Cos(angle) * radius, 0, Mathf.Sin(angle) * radius);
                Gizmos.DrawLine(previousPoint, nextPoint);
                previousPoint = nextPoint;
            }
            
            // Draw two rectangles side by side around the center
            float rectWidth = 0.02f;
            float rectHeight = 0.04f;
            // With half-width 0.01, the left rectangle spans x from -0.025 to -0.005 and the right
            // from 0.005 to 0.025, leaving a 0.01 gap. Their corners lie about 0.032 from the
            // center, inside the 0.05 circle.
            float rectOffset = 0.015f;

            Vector3 leftRectCenter = center + new Vector3(-rectOffset, 0, 0);
            Vector3 rightRectCenter = center + new Vector3(rectOffset, 0, 0);

            DrawRectangle(leftRectCenter, rectWidth, rectHeight);
            DrawRectangle(rightRectCenter, rectWidth, rectHeight);
        }

        /// <summary>
        /// Height runs along z, not y, so the outline lies flat in the XZ plane.
        /// </summary>
        private void DrawRectangle(Vector3 center, float width, float height)
        {
            Vector3 topLeft = center + new Vector3(-width / 2f, 0, height / 2f);
            Vector3 topRight = center + new Vector3(width / 2f, 0, height / 2f);
            Vector3 bottomLeft = center + new Vector3(-width / 2f, 0, -height / 2f);
            Vector3 bottomRight = center + new Vector3(width / 2f, 0, -height / 2f);

            Gizmos.DrawLine(topLeft, topRight);
            Gizmos.DrawLine(topRight, bottomRight);
            Gizmos.DrawLine(bottomRight, bottomLeft);
            Gizmos.DrawLine(bottomLeft, topLeft);
        }
    }
}
