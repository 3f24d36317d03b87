/*
 * An empty MonoBehaviour whose presence on a GameObject is its only data.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Furniture
{
    public class AdvertisementStreak : MonoBehaviour
    {
    }
}
