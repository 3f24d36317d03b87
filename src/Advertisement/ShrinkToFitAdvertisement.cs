/*
 * Keeps one visual object per aspect ratio and activates only the one that matches the requested
 * ratio. GetActive returns the first visual that is itself active, or null if none is.
 */
using Bewildered;
using System.Linq;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Advertisement
{
    public class ShrinkToFitAdvertisement : MonoBehaviour
    {
        [SerializeField]
        private UDictionary<AdvertisementAspectRatio, GameObject> visualByAdvertisementAspectRatio;

        public void Activate(AdvertisementAspectRatio advertisementAspectRatio)
        {
            foreach ((var visualAdvertisementAspectRatio, var visual) in visualByAdvertisementAspectRatio)
            {
                // In the editor, ShrinkToFit also shows the Ratio_1_55 visual, which matches the
                // size CalculateScale gives it.
                visual.SetActive(visualAdvertisementAspectRatio == advertisementAspectRatio || !Application.isPlaying && advertisementAspectRatio == AdvertisementAspectRatio.ShrinkToFit && visualAdvertisementAspectRatio == AdvertisementAspectRatio.Ratio_1_55);
            }
        }

        public GameObject GetActive()
        {
            return visualByAdvertisementAspectRatio.FirstOrDefault(v => v.Value.activeSelf).Value;
        }
    }
}
