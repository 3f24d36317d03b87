/*
 * Works out where customers stand in the checkout queue and previews those spots in the editor.
 * Every queue spot comes from the FirstCustomerPosition Transform: the first spot sits on it, and
 * later spots step backwards along its forward axis. OnDrawGizmos asks GetPositionInQueue for each
 * preview spot and passes it to DrawFootstepWithCircle, which draws it with DrawRectangle and
 * DrawCircle. firstCustomerPosition must be assigned, because both the queue math and the gizmos
 * read its transform. The physics flag is only stored and returned.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register
{
    public class CashRegister : MonoBehaviour
    {
        /// <summary>
        /// Number of waiting spots drawn after the first one; it affects only the gizmo preview,
        /// not GetPositionInQueue.
        /// </summary>
        private const int CUSTOMER_PREVIEW_COUNT = 4;
        
        [SerializeField]
        private FirstCustomerPosition firstCustomerPosition;

        [SerializeField]
        private bool usePhysicsForArticles;

        /// <summary>
        /// Distance in world units from the first spot to the second one (index 1).
        /// </summary>
        [SerializeField]
        private float spaceForFirstCustomer = 1.5f;

        /// <summary>
        /// Distance between each later pair of neighbouring spots.
        /// </summary>
        [SerializeField]
        private float spaceBetweenCustomers = 0.75f;
        
        public bool ShouldUsePhysicsForArticles()
        {
            return usePhysicsForArticles;
        }
        
        public FirstCustomerPosition GetFirstCustomerPosition()
        {
            return firstCustomerPosition;
        }

        /// <summary>
        /// Index 0 and any negative index give the first spot itself; otherwise distance =
        /// spaceForFirstCustomer + spaceBetweenCustomers * (index - 1). With the defaults, index 3
        /// gives 1.5 + 0.75 * 2 = 3.0 units.
        /// </summary>
        public Vector3 GetPositionInQueue(int index)
        {
            Transform firstCustomerPositionTransform = firstCustomerPosition.transform;
            float distance = 0f;
            if (index > 0)
            {
                distance = spaceForFirstCustomer + (spaceBetweenCustomers * (index - 1));
            }

            // The distance is negated, so the queue grows opposite to the marker's forward
            // direction.
            return firstCustomerPositionTransform.position + -distance * firstCustomerPositionTransform.forward;
        }
        
        /// <summary>
        /// Draws the first spot in red and spots 1 to CUSTOMER_PREVIEW_COUNT in green; each color
        /// must be set before the draw calls that use it.
        /// </summary>
        private void OnDrawGizmos()
        {
            Gizmos.color = Color.red;
            DrawFootstepWithCircle(firstCustomerPosition.transform.position, 0);

            Gizmos.color = Color.green;
            for (int i = 1; i <= CUSTOMER_PREVIEW_COUNT; i++)
            {
                Vector3 position = GetPositionInQueue(i);
                DrawFootstepWithCircle(position, i);
            }
        }
        
        private void DrawFootstepWithCircle(Vector3 position, int index)
        {
            float footWidth = 0.06f;
            float footHeight = 0.12f;
            float footOffset = 0.045f;
            float circleRadius = 0.15f;

            // The figure at the first spot has its feet along the marker's right axis, so it is
            // drawn sideways; queued figures face along forward.
            Vector3 footDirection = (index == 0) ? firstCustomerPosition.transform.right : firstCustomerPosition.transform.forward;
            // This horizontal vector is perpendicular to the foot direction and places the two
            // feet 0.045 units on either side of the spot centre.
            Vector3 offsetDirection = Vector3.Cross(Vector3.up, footDirection).normalized;
            Vector3 leftFootPosition = position - offsetDirection * footOffset;
            Vector3 rightFootPosition = position + offsetDirection * footOffset;

            DrawRectangle(leftFootPosition, footWidth, footHeight, footDirection);
            DrawRectangle(rightFootPosition, footWidth, footHeight, footDirection);
            
            DrawCircle(position, circleRadius);
        }

        private void DrawRectangle(Vector3 center, float width, float height, Vector3 forward)
        {
            // These are half-extent vectors: width runs across the foot direction and height along
            // it, so each footprint outline is 0.06 by 0.12.
            Vector3 right = Vector3.Cross(Vector3.up, forward).normalized * width / 2;
            Vector3 up = forward * height / 2;

            Vector3 topLeft = center + up - right;
            Vector3 topRight = center + up + right;
            Vector3 bottomLeft = center - up - right;
            Vector3 bottomRight = center - up + right;

            Gizmos.DrawLine(topLeft, topRight);
            Gizmos.DrawLine(topRight, bottomRight);
            Gizmos.DrawLine(bottomRight, bottomLeft);
            Gizmos.DrawLine(bottomLeft, topLeft);
        }

        private void DrawCircle(Vector3 center, float radius)
        {
            int segments = 36;
            // The start point lies at angle 0, so the first pass draws a zero-length line, and the
            // remaining 36 segments close the circle in the XZ plane.
            Vector3 lastPoint = center + new Vector3(radius, 0, 0);
            for (int i = 0; i <= segments; i++)
            {
                float angle = (2 * Mathf.PI / segments) * i;
                Vector3 newPoint = center + new Vector3(Mathf.Cos(angle) * radius, 0, Mathf.Sin(angle) * radius);
                Gizmos.DrawLine(lastPoint, newPoint);
                lastPoint = newPoint;
            }
        }
    }
}
