/*
 * Declares an empty component with no members, so adding it only tags a GameObject.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Furniture
{
    public class AdvertisementPopupSpawnPoint : MonoBehaviour
    {
    }
}
