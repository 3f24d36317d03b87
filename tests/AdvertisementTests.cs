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

            Assert.Equal(width, size.x, 4);
            Assert.Equal(height, size.y, 4);
        }
    }
}
