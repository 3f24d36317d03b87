/*
 * Moves its GameObject along a Dreamteck spline once Follow is called. Each frame it scales the
 * base speed by a curve sampled at the current progress. It destroys the GameObject when the
 * follower reaches the end.
 */
using Dreamteck.Splines;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Spline
{
    public class SplineAgent : MonoBehaviour
    {
        public AnimationCurve speedMultiplierBySplinePercentage;

        public float speed;

        private SplineFollower _splineFollower;

        /// <summary>
        /// Adds a new SplineFollower on every call, starting at the base speed; when that follower
        /// reaches the end, the whole GameObject is destroyed.
        /// </summary>
        public void Follow(SplineComputer splineComputer)
        {
            _splineFollower = gameObject.AddComponent<SplineFollower>();
            _splineFollower.spline = splineComputer;
            _splineFollower.followSpeed = speed;
            _splineFollower.onEndReached += _ =>
            {
                Destroy(gameObject);
            };
        }

        private void Update()
        {
            // Before Follow has run there is no follower, so Update does nothing and GetSpeed
            // returns 0.
            if (!_splineFollower)
            {
                return;
            }

            // A floor of 0.01 keeps a zero curve value from stopping the agent: speed 2 with curve
            // 0.5 gives 1, and with curve 0 it gives 0.01.
            _splineFollower.followSpeed = Mathf.Max(0.01f, speed * speedMultiplierBySplinePercentage.Evaluate((float)_splineFollower.GetPercent()));
        }

        public float GetSpeed()
        {
            if (!_splineFollower)
            {
                return 0f;
            }
            
            return _splineFollower.followSpeed;
        }
    }
}
