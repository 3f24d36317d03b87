/*
 * Exposes one value that the inspector's Range slider keeps between 0 and 1.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Proximity_Voice_Chat
{
    public class SoundOcclusion : MonoBehaviour
    {
        [Range(0f, 1f)]
        [SerializeField]
        private float occlusionStrength;

        public float GetOcclusionStrength()
        {
            return occlusionStrength;
        }
    }
}
