/*
 * Tests that a motion-privacy callback object, set up with one static privacy polygon, changes a
 * rendered picture as expected. Each test builds the object through Privacy, fills a Picture with
 * a known pattern, renders it, then reads pixels inside and outside the polygon. The tests expect
 * polygon coordinates to be fractions of the picture's width and height.
 */
using Xunit;

namespace VCA.Tests
{
    public class MotionPrivacyTests
    {
        const int Grey = 0x808080;

        /// <summary>
        /// Both factory calls must return 0. The parameter set is reset, filled with mode, filter
        /// and area, and only then passed to the callback object.
        /// </summary>
        static IVCAMotionPrivacy Privacy(PrivacyMaskingStaticMaskingMode mode, PrivacyMaskingPrivacyImagingFilter filter, float[,] area, uint length)
        {
            Assert.Equal(0, VCAClientDll.CreateMotionPrivacyParameterSetObject(out IVCAMotionPrivacyParameterSet set));
            Assert.Equal(0, VCAClientDll.CreateMotionPrivacyCallbackObject(out IVCAMotionPrivacy privacy));
            set.SetInitialValues();
            set.SetStaticMaskingMode(mode);
            set.SetImagingFilter(filter);
            set.AddPrivacyArea(PrivacyPolygonType.PrivacyZone_Static, area, length);
            privacy.SetParameterSet(set);
            return privacy;
        }

        /// <summary>
        /// Four corners of a rectangle covering x from 0 to 0.5 over the full height, always passed
        /// with length 4.
        /// </summary>
        static readonly float[,] LeftHalf = { { 0, 0 }, { 0.5f, 0 }, { 0.5f, 1 }, { 0, 1 } };

        [Fact]
        public void StaticAreaIsBlackedOutInThePicture()
        {
            var privacy = Privacy(PrivacyMaskingStaticMaskingMode.MaskingMode_Black, PrivacyMaskingPrivacyImagingFilter.ImagingFilter_Unspec, LeftHalf, 4);
            using (var picture = new Picture(16, 8, (x, y) => Grey))
            {
                picture.Render(privacy);
                // On a 16-wide picture the left half is x below 8, so x 2 is masked and x 12 is
                // not.
                Assert.Equal(0, picture[2, 3]);
                Assert.Equal(Grey, picture[12, 3]);
            }
        }

        [Fact]
        public void PolygonTakesAsManyPointsAsItsLengthSays()
        {
            // four rows, three of them the area: the triangle above the diagonal
            var area = new float[,] { { 0, 0 }, { 1, 0 }, { 0, 1 }, { 1, 1 } };
            var privacy = Privacy(PrivacyMaskingStaticMaskingMode.MaskingMode_Black, PrivacyMaskingPrivacyImagingFilter.ImagingFilter_Unspec, area, 3);
            using (var picture = new Picture(16, 16, (x, y) => Grey))
            {
                picture.Render(privacy);
                // Pixel (1,1) is about (0.06, 0.06), inside the triangle; (14,14) is about (0.88,
                // 0.88), which lies outside it but would be covered if the fourth row made the
                // area a full square.
                Assert.Equal(0, picture[1, 1]);
                Assert.Equal(Grey, picture[14, 14]);
            }
        }

        [Fact]
        public void ImagingFilterBlursTheAreaInsteadOfBlackingIt()
        {
            var privacy = Privacy(PrivacyMaskingStaticMaskingMode.MaskingMode_PrivacyImagingFilter, PrivacyMaskingPrivacyImagingFilter.ImagingFilter_Blur, LeftHalf, 4);
            // Even columns are white and odd ones black, so any averaging over neighbours lands
            // between the two.
            using (var picture = new Picture(32, 8, (x, y) => x % 2 == 0 ? 0xFFFFFF : 0))
            {
                picture.Render(privacy);
                int blurred = picture[4, 4] & 0xFF;
                // The low byte must be neither untouched (0 or 0xFF) nor blacked out (0).
                Assert.InRange(blurred, 0x40, 0xC0);
                // Column 30 is even, so it starts white, and it lies in the right half, outside
                // the area.
                Assert.Equal(0xFFFFFF, picture[30, 4]);
            }
        }

        [Fact]
        public void ClientPrivacySwitchedOffLeavesThePicture()
        {
            var privacy = Privacy(PrivacyMaskingStaticMaskingMode.MaskingMode_Black, PrivacyMaskingPrivacyImagingFilter.ImagingFilter_Unspec, LeftHalf, 4);
            // With these arguments the test expects the static black area to be skipped.
            privacy.SetGSCPrivacyMasking("<Client/>", "<ADPZ/>", true, false);
            using (var picture = new Picture(16, 8, (x, y) => Grey))
            {
                picture.Render(privacy);
                Assert.Equal(Grey, picture[2, 3]);
            }
        }
    }
}
