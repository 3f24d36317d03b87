/*
 * Holds an advertisement's size and aspect ratio as set in the editor, turns them into a width and
 * height, and draws that rectangle as a red gizmo. OnValidate and OnDrawGizmos both reset the
 * transform's local scale to one, so the size comes only from CalculateScale. While drawing
 * gizmos, it also tells a ShrinkToFitAdvertisement on the same object, if there is one, to show
 * the visual for the current ratio.
 */
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Advertisement
{
    public abstract class AbstractAdvertisement : MonoBehaviour
    {
        [SerializeField]
        private float scale;
        [SerializeField]
        private AdvertisementAspectRatio advertisementAspectRatio;

        public float GetScale()
        {
            return scale;
        }

        public AdvertisementAspectRatio GetAdvertisementAspectRatio()
        {
            return advertisementAspectRatio;
        }

        private void OnValidate()
        {
            transform.localScale = Vector3.one;
        }

        /// <summary>
        /// Scale is the fixed side: the portrait ratio narrows the width and the landscape ratios
        /// shorten the height. For scale 2 and Ratio_1_33, the width stays 2 and the height becomes
        /// about 1.504. ShrinkToFit uses the 1.55 ratio, and None leaves a 2 by 2 square.
        /// </summary>
        public Vector2 CalculateScale()
        {
            float w = scale;
            float h = scale;
            if (advertisementAspectRatio == AdvertisementAspectRatio.Ratio_0_65)
            {
                w = h * 0.65f;
            }
            else if (advertisementAspectRatio == AdvertisementAspectRatio.Ratio_1_33)
            {
                h = w / 1.33f;
            }
            else if (advertisementAspectRatio == AdvertisementAspectRatio.Ratio_1_55 || advertisementAspectRatio == AdvertisementAspectRatio.ShrinkToFit)
            {
                h = w / 1.55f;
            }
            else if (advertisementAspectRatio == AdvertisementAspectRatio.Ratio_6_40)
            {
                h = w / 6.4f;
            }

            return new Vector2(w, h);
        }

        private void OnDrawGizmos()
        {
            if (transform.localScale != Vector3.one)
            {
                transform.localScale = Vector3.one;
            }

            // Nothing is drawn for a scale of zero or less or for no ratio, and the
            // ShrinkToFitAdvertisement switch below is skipped too.
            if (scale <= 0 || advertisementAspectRatio == AdvertisementAspectRatio.None)
            {
                return;
            }

            Vector2 size = CalculateScale();
            Gizmos.color = Color.red;
            Gizmos.matrix = transform.localToWorldMatrix;
            Gizmos.DrawCube(Vector3.zero, new Vector3(size.x, size.y, 0.001f));

            if (TryGetComponent(out ShrinkToFitAdvertisement shrinkToFitAdvertisement))
            {
                shrinkToFitAdvertisement.Activate(advertisementAspectRatio);
            }
        }

        /// <summary>
        /// Should only be used at runtime to set an advertisement to fit a frame. All other settings must be set manually.
        /// </summary>
        public void SetAdvertisementAspectRatio(AdvertisementAspectRatio newAdvertisementAspectRatio)
        {
            advertisementAspectRatio = newAdvertisementAspectRatio;
        }
    }
}
