/*
 * Holds the settings for the sound of placing an article: candidate clips, a volume and a pitch
 * range. The clip list is returned as the stored list itself, not a copy.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Article
{
    public class ArticleSounds : MonoBehaviour
    {
        [Header("Placing")]
        [SerializeField]
        private List<AudioClip> placeAudioClips;
        [SerializeField]
        private float placeVolume;
        [SerializeField]
        private Vector2 placePitchRange;

        public List<AudioClip> GetPlaceAudioClips()
        {
            return placeAudioClips;
        }

        public float GetPlaceVolume()
        {
            return placeVolume;
        }

        public Vector2 GetPlacePitchRange()
        {
            return placePitchRange;
        }
    }
}
