/*
 * Pairs an inverse-kinematics target Transform with a Finger value; both are set in the inspector
 * and returned by getters.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Customer.Inverse_Kinematics
{
    public class FingerInverseKinematics : MonoBehaviour
    {
        [SerializeField]
        private Transform target;

        [SerializeField]
        private Finger finger;

        public Transform GetTarget()
        {
            return target;
        }

        public Finger GetFinger()
        {
            return finger;
        }
    }
}
