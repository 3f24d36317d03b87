/*
 * Holds an advertisement's tuning values, set in the inspector and read through getters. The
 * component has no per-frame logic, so the code that reads these values decides how radius,
 * timing, reward and facing are applied.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Furniture
{
    public class Advertisement : MonoBehaviour
    {
        /// <summary>
        /// Whole cents as an int; the default 49 means 0.49 per customer.
        /// </summary>
        [SerializeField]
        private int centsPerConvincedCustomer = 49;

        [SerializeField]
        private float timeInSecondsToConvinceCustomers = 3f;

        [SerializeField]
        private float radius = 5f;

        [SerializeField]
        private bool onlyHasAnEffectOnCustomersInFront = true;

        public int GetCentsPerConvincedCustomer()
        {
            return centsPerConvincedCustomer;
        }

        public float GetRadius()
        {
            return radius;
        }

        public float GetTimeInSecondsToConvinceCustomers()
        {
            return timeInSecondsToConvinceCustomers;
        }

        public bool OnlyHasAnEffectOnCustomersInFront()
        {
            return onlyHasAnEffectOnCustomersInFront;
        }
    }
}
