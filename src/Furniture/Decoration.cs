/*
 * Has no fields or methods; attaching it just marks the GameObject.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Furniture
{
    public class Decoration : MonoBehaviour
    {
    }
}
