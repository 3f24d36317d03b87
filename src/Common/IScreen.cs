/*
 * Common access to a screen component's UI scaling on two axes.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Common
{
    public interface IScreen
    {
        Vector2 GetScale();
    }
}
