/*
 * Stores a target volume and fade duration for an ambient loop on this object; it plays no audio
 * itself.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Audio
{
    public class AmbientAudioLoop : MonoBehaviour
    {
        [SerializeField]
        private float volume;
        [SerializeField]
        private float fadeDuration;

        public float GetVolume()
        {
            return volume;
        }

        public float GetFadeDuration()
        {
            return fadeDuration;
        }
    }
}
