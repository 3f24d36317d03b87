/*
 * Holds a single inspector-set target Transform, returned by GetTarget.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Customer.Inverse_Kinematics
{
    public class LookInverseKinematics : MonoBehaviour
    {
        [SerializeField]
        private Transform target;

        public Transform GetTarget()
        {
            return target;
        }
    }
}
