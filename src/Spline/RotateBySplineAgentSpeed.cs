/*
 * Spins its object about the local x axis each frame, at a rate proportional to the linked agent's
 * current follow speed.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Spline
{
    public class RotateBySplineAgentSpeed : MonoBehaviour
    {
        [SerializeField]
        private SplineAgent splineAgent;

        [SerializeField]
        private float speedMultiplier;

        private void Update()
        {
            // Rotation stops while the agent has no follower, because GetSpeed then returns 0.
            transform.Rotate(Vector3.right * Time.deltaTime * splineAgent.GetSpeed() * speedMultiplier);
        }
    }
}
