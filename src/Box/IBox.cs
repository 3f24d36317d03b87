/*
 * Lets different box types be handled alike through their Transform.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Box
{
    public interface IBox
    {
        Transform transform {
            get;
        }
    }
}
