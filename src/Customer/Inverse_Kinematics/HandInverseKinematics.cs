/*
 * Abstract base that holds one inspector-set target Transform, shared by the left- and right-hand
 * subclasses.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Customer.Inverse_Kinematics
{
    public abstract class HandInverseKinematics : MonoBehaviour
    {
        [SerializeField]
        private Transform target;

        public Transform GetTarget()
        {
            return target;
        }
    }
}
