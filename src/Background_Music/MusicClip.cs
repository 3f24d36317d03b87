/*
 * Serializable pairing of a music clip with its playback volume, which defaults to one.
 */
using System;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Background_Music
{
    [Serializable]
    public class MusicClip
    {
        public AudioClip audioClip;
        public float volume = 1;
    }
}
