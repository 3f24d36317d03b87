/*
 * Asset listing Employee components. GetEmployees returns the list object itself, so changes made
 * by a caller affect the asset's list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

namespace JaldaLor.ShopSimulatorModding.Employee
{
    [CreateAssetMenu(fileName = "Employees", menuName = "Shop Simulator/Employees")]
    public class Employees : ScriptableObject
    {
        [SerializeField]
        private List<Employee> employees;

        public List<Employee> GetEmployees()
        {
            return employees;
        }

    }

}
