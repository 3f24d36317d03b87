/*
 * Asset that groups background music clips into morning, working, evening and end-of-day sets,
 * with a fade-out time and a range for the pause between tracks. It only stores these values. The
 * getters return the lists themselves, so changes made through them alter the asset.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Background_Music
{
    [CreateAssetMenu(menuName = "Shop Simulator/Music Clips", fileName = "Music Clips")]
    public class MusicClips : ScriptableObject
    {
        [SerializeField]
        private float fadeOutDuration = 0.3f;
        /// <summary>
        /// The default pause range is 10 to 15, held in x and y.
        /// </summary>
        [SerializeField]
        private Vector2 durationBetweenMusic = new Vector2(10, 15);

        [SerializeField]
        private List<MusicClip> morningMusicClips;
        [SerializeField]
        private List<MusicClip> workingMusicClips;
        [SerializeField]
        private List<MusicClip> eveningMusicClips;
        [SerializeField]
        private MusicClip endOfDayMusicClip;

        public float GetFadeOutDuration()
        {
            return fadeOutDuration;
        }

        public Vector2 GetDurationBetweenMusic()
        {
            return durationBetweenMusic;
        }

        public List<MusicClip> GetMorningMusicClips()
        {
            return morningMusicClips;
        }

        public List<MusicClip> GetWorkingMusicClips()
        {
            return workingMusicClips;
        }

        public List<MusicClip> GetEveningMusicClips()
        {
            return eveningMusicClips;
        }

        public MusicClip GetEndOfDayMusicClip()
        {
            return endOfDayMusicClip;
        }
    }
}
