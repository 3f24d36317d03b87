/*
 * Gives a piece of change its value in whole cents and a flag marking it as a coin, both read
 * through getters.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Cash_Register.Change
{
    public class Change : MonoBehaviour
    {
        [SerializeField]
        private int cents;

        [SerializeField]
        private bool isCoin;

        public int GetCents()
        {
            return cents;
        }

        public bool GetIsCoin()
        {
            return isCoin;
        }
    }
}
