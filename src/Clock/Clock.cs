/*
 * Holds what a clock display needs: tick sound clips and the hour and minute hand Transforms. The
 * getters return the stored references, so a caller gets the same list object, not a copy.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Clock
{
    public class Clock : MonoBehaviour
    {
        [SerializeField]
        private List<AudioClip> tickAudioClips;
        
        [SerializeField]
        private Transform hourPointer;
        
        [SerializeField]
        private Transform minutesPointer;

        public List<AudioClip> GetTickAudioClips()
        {
            return tickAudioClips;
        }

        public Transform GetHourPointer()
        {
            return hourPointer;
        }

        public Transform GetMinutesPointer()
        {
            return minutesPointer;
        }
    }
}
