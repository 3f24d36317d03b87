/*
 * Empty component with no members, used only as a marker on a GameObject.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Shelf
{
    public class ArticleSockets : MonoBehaviour
    {
    }
}
