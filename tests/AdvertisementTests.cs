/*
 * Builds DynamicAdvertisement components on fresh GameObjects, fills their serialized fields by
 * name through Inspector.Set, and drives them the way the engine would, by calling methods
 * directly or sending OnValidate and OnDrawGizmos by name. A ShrinkToFitAdvertisement on the same
 * object holds one named visual per aspect ratio, and the tests read the active visual's name to
 * see which ratio it picked. Application.isPlaying and the Gizmos list are static engine state, so
 * each test sets or clears what it reads.
 */
using Bewildered;
using Host;
using JaldaLor.ShopSimulatorModding.Advertisement;
using UnityEngine;
using Xunit;

namespace JaldaLor.ShopSimulatorModding.Tests
{
    public class AdvertisementTests
    {
        private static DynamicAdvertisement NewAdvertisement(float scale, AdvertisementAspectRatio ratio)
        {
            DynamicAdvertisement advertisement = new GameObject("Advertisement").AddComponent<DynamicAdvertisement>();
            Inspector.Set(advertisement, "scale", scale);
            Inspector.Set(advertisement, "advertisementAspectRatio", ratio);
            return advertisement;
        }

        /// <summary>
        /// The expected sizes show the rule: the scale becomes the longer side and the ratio sets
        /// the other. Ratio_0_65 at scale 2 gives 1.3 wide by 2 high, Ratio_1_33 at 1.33 gives 1.33
        /// by 1, None keeps a square, and ShrinkToFit sizes like Ratio_1_55.
        /// </summary>
        [Theory]
        [InlineData(AdvertisementAspectRatio.None, 2f, 2f, 2f)]
        [InlineData(AdvertisementAspectRatio.Ratio_0_65, 2f, 1.3f, 2f)]
        [InlineData(AdvertisementAspectRatio.Ratio_1_33, 1.33f, 1.33f, 1f)]
        [InlineData(AdvertisementAspectRatio.Ratio_1_55, 1.55f, 1.55f, 1f)]
        [InlineData(AdvertisementAspectRatio.ShrinkToFit, 1.55f, 1.55f, 1f)]
        [InlineData(AdvertisementAspectRatio.Ratio_6_40, 6.4f, 6.4f, 1f)]
        public void CalculateScaleFollowsTheAspectRatio(AdvertisementAspectRatio ratio, float scale, float width, float height)
        {
            Vector2 size = NewAdvertisement(scale, ratio).CalculateScale();

            // Compared to four decimal places, since products such as 2 times 0.65 are not exact
            // in float.
            Assert.Equal(width, size.x, 4);
            Assert.Equal(height, size.y, 4);
        }

        /// <summary>
        /// Only three ratios get a visual, each named after its ratio, so Ratio_1_33, None and
        /// ShrinkToFit have no entry of their own.
        /// </summary>
        private static ShrinkToFitAdvertisement AddVisuals(AbstractAdvertisement advertisement)
        {
            ShrinkToFitAdvertisement shrinkToFit = advertisement.gameObject.AddComponent<ShrinkToFitAdvertisement>();
            Inspector.Set(shrinkToFit, "visualByAdvertisementAspectRatio", new UDictionary<AdvertisementAspectRatio, GameObject>
            {
                { AdvertisementAspectRatio.Ratio_0_65, new GameObject("0.65") },
                { AdvertisementAspectRatio.Ratio_1_55, new GameObject("1.55") },
                { AdvertisementAspectRatio.Ratio_6_40, new GameObject("6.40") }
            });
            return shrinkToFit;
        }

        [Fact]
        public void OnValidatePutsTheTransformScaleBackToOne()
        {
            DynamicAdvertisement advertisement = NewAdvertisement(2f, AdvertisementAspectRatio.Ratio_1_55);
            // A stretched transform scale of (2, 3, 1) must be reset to one once the editor's
            // OnValidate message arrives.
            advertisement.transform.localScale = new Vector3(2, 3, 1);

            advertisement.gameObject.SendMessage("OnValidate");
            Assert.Equal(Vector3.one, advertisement.transform.localScale);
        }

        [Fact]
        public void ActivateShowsTheVisualOfTheRatioSetAtRunTime()
        {
            // Play mode is static, so the test turns it on first and back off before its last
            // step.
            Application.isPlaying = true;
            DynamicAdvertisement advertisement = NewAdvertisement(2f, AdvertisementAspectRatio.Ratio_0_65);
            ShrinkToFitAdvertisement shrinkToFit = AddVisuals(advertisement);

            // The ratio set at run time is read back through the getter, which checks that setter
            // and getter agree and that the 6.40 visual is the one switched on.
            advertisement.SetAdvertisementAspectRatio(AdvertisementAspectRatio.Ratio_6_40);
            shrinkToFit.Activate(advertisement.GetAdvertisementAspectRatio());
            Assert.Equal("6.40", shrinkToFit.GetActive().name);

            // In play mode ShrinkToFit leaves no visual active, but out of play mode the same call
            // shows the 1.55 visual, matching the 1.55 size CalculateScale gives ShrinkToFit.
            shrinkToFit.Activate(AdvertisementAspectRatio.ShrinkToFit);
            Assert.Null(shrinkToFit.GetActive());
            Application.isPlaying = false;
            shrinkToFit.Activate(AdvertisementAspectRatio.ShrinkToFit);
            Assert.Equal("1.55", shrinkToFit.GetActive().name);
        }

        [Fact]
        public void GizmoDrawsTheRedFrameAndRefreshesTheVisuals()
        {
            Application.isPlaying = false;
            DynamicAdvertisement advertisement = NewAdvertisement(6.4f, AdvertisementAspectRatio.Ratio_6_40);
            ShrinkToFitAdvertisement shrinkToFit = AddVisuals(advertisement);
            advertisement.transform.position = new Vector3(1, 2, 3);
            advertisement.transform.localScale = new Vector3(5, 5, 5);

            Gizmos.Clear();
            advertisement.gameObject.SendMessage("OnDrawGizmos");
            GizmoShape frame = Assert.Single(Gizmos.drawn);
            Assert.Equal(Color.red, frame.color);
            // 6.4 by 1 is what CalculateScale gives this ratio; the 0.001 depth draws the frame as
            // a flat box.
            Assert.Equal(new Vector3(6.4f, 1f, 0.001f), frame.size);
            // The shape's start point lands on the object's world position (1, 2, 3) only once
            // mapped through the matrix recorded with it.
            Assert.Equal(new Vector3(1, 2, 3), frame.matrix.MultiplyPoint(frame.from));
            // Drawing the gizmo also resets the (5, 5, 5) transform scale and switches on the
            // visual for the current ratio.
            Assert.Equal(Vector3.one, advertisement.transform.localScale);
            Assert.Equal("6.40", shrinkToFit.GetActive().name);
        }

        /// <summary>
        /// A zero scale or the None ratio makes the gizmo draw nothing, yet the transform scale is
        /// still reset; the active visual stays the 0.65 one rather than one chosen from the ratio.
        /// </summary>
        [Theory]
        [InlineData(0f, AdvertisementAspectRatio.Ratio_1_55)]
        [InlineData(2f, AdvertisementAspectRatio.None)]
        public void GizmoDrawsNothingAndLeavesTheVisualsWithoutScaleOrRatio(float scale, AdvertisementAspectRatio ratio)
        {
            DynamicAdvertisement advertisement = NewAdvertisement(scale, ratio);
            ShrinkToFitAdvertisement shrinkToFit = AddVisuals(advertisement);
            advertisement.transform.localScale = new Vector3(5, 5, 5);

            Gizmos.Clear();
            advertisement.gameObject.SendMessage("OnDrawGizmos");
            Assert.Empty(Gizmos.drawn);
            Assert.Equal(Vector3.one, advertisement.transform.localScale);
            Assert.Equal("0.65", shrinkToFit.GetActive().name);
        }
    }
}
