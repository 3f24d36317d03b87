using System;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shop
{
    /// <summary>
    /// Marks an Object field that should only hold objects implementing the given interface.
    /// </summary>
    public class InterfaceTypeAttribute : PropertyAttribute
    {
        private readonly Type type;

        public InterfaceTypeAttribute(Type type)
        {
            this.type = type;
        }

        public Type GetInterfaceType()
        {
            return type;
        }
    }
}
