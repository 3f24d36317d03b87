/*
 * Gives an employee a serialized string id, read back through GetId.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace JaldaLor.ShopSimulatorModding.Employee
{
    public class Employee : MonoBehaviour
    {
        [SerializeField]
        private string id;

        public string GetId()
        {
            return id;
        }
    }

}
