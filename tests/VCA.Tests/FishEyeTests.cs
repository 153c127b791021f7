/*
 * Tests of the fisheye dewarping objects: reading settings from an XML setup, where rendered views
 * point, how continuous pan and zoom move the virtual camera on each render, and that absolute
 * positioning needs lens type 4. Each test creates a dewarper from a setup string. It then renders
 * a 64 by 64 lens picture, red on the left and blue on the right, so a pixel's colour shows which
 * way a view points.
 */
using VCA.FishEyeAPI;
using Xunit;

namespace VCA.Tests
{
    public class FishEyeTests
    {
        const string ImmerVisionSetup = "<FishEye LensType=\"4\" InstallationPosition=\"0\" DefaultView=\"2\"/>";
        const int Red = 0xFF0000, Blue = 0x0000FF;

        static IFishEyeDewrap2 Dewarp(string setup)
        {
            // Creation returns 0 on success; the object is cast to the second interface, which
            // carries the positioning and PTZ calls.
            Assert.Equal(0, VCAClientDll.CreateFishEyeUnwrapCallbackObject(out IFishEyeDewrap dewarp));
            dewarp.SetSetup(setup);
            return (IFishEyeDewrap2)dewarp;
        }

        // a lens picture whose left half is red and right half blue
        static Picture LensPicture() => new Picture(64, 64, (x, y) => x < 32 ? Red : Blue);

        [Fact]
        public void SettingsAreReadFromTheSetup()
        {
            const string setup = "<FishEye LensType=\"4\" InstallationPosition=\"2\" DefaultView=\"3\" EFlip=\"true\" Radius=\"100\" X=\"120\" Y=\"90\" CorrectionAngle=\"12.5\"/>";
            Assert.Equal(0, VCAClientDll.CreateFishEyeUnwrapSettingsObject(out IFishEyeDewarpSettings settings, setup));
            settings.GetFishEyePosition(out float radius, out float x, out float y);
            // Lens type 4, position 2 and view 3 from the setup map to the enum values asserted
            // here.
            Assert.Equal((LensTypes.felImmerVisionB0QQV, InstallationPosition.feiWall, View.fevQuad, true), (settings.GetLensType(), settings.GetInstallationPosition(), settings.GetDefaultView(), settings.GetEFlip()));
            Assert.Equal((100f, 120f, 90f, 12.5f), (radius, x, y, settings.GetCorrectionAngle()));

            // A non-numeric radius is refused, while the element form is accepted. Parsing changes
            // only the radius it gives, so X keeps 120 from the first setup.
            Assert.False(settings.ParseXMLSetupUTF8("<FishEye Radius=\"wide\"/>"));
            Assert.True(settings.ParseXMLSetupUTF8("<FishEye><Radius>50</Radius></FishEye>"));
            settings.GetFishEyePosition(out radius, out x, out y);
            Assert.Equal((50f, 120f), (radius, x));
        }

        [Fact]
        public void ViewsLookWhereTheirCamerasPoint()
        {
            var dewarp = Dewarp(ImmerVisionSetup);
            // At this position the view looks into the red half, so both the centre and a point
            // near the bottom left come out red.
            Assert.True(dewarp.GoToAbsolutePosition(18000, 4500, 200, 0));
            using (var picture = LensPicture())
            {
                picture.Render(dewarp);
                Assert.Equal((Red, Red), (picture[32, 32], picture[2, 60]));
            }

            // quad: camera 0 pans 0 degrees (to the right half), camera 2 pans 180 (to the left)
            dewarp = Dewarp(ImmerVisionSetup);
            // In quad view the top-left quarter comes out blue and the bottom-left red.
            dewarp.SetView(View.fevQuad);
            using (var picture = LensPicture())
            {
                picture.Render(dewarp);
                Assert.Equal((Blue, Red), (picture[16, 16], picture[16, 48]));
            }
        }

        [Fact]
        public void PtzMovesTheCameraEachPictureUntilStopped()
        {
            var dewarp = Dewarp(ImmerVisionSetup);
            Assert.True(dewarp.GoToAbsolutePosition(1000, 2000, 200, 0));
            // Pan right at speed 100 and zoom in at speed 50 each move the camera once per render.
            Assert.True(dewarp.PTZ(PTZCommands.fepPanRight, 100, 0));
            Assert.True(dewarp.PTZ(PTZCommands.fepZoomIn, 50, 0));
            using (var picture = LensPicture())
            {
                picture.Render(dewarp);
                picture.Render(dewarp);
                Assert.True(dewarp.PTZ(PTZCommands.fepPanStop, 0, 0));
                picture.Render(dewarp);
            }
            Assert.True(dewarp.GetAbsolutePosition(out int pan, out int tilt, out int zoom, 0));
            // Trace: pan moves on the two renders before the stop, 1000 + 2 × 100 = 1200. The stop
            // halts only the pan, so zoom moves on all three renders, 200 + 3 × 50 = 350, and tilt
            // stays at 2000.
            Assert.Equal((1200, 2000, 350), (pan, tilt, zoom));

            // Zooming into an area keeps pan and tilt and sets zoom to 1000.
            Assert.True(dewarp.GoToZoomArea(512, 512, 256, AreaZoomDirection.fezIn, 0));
            dewarp.GetAbsolutePosition(out pan, out tilt, out zoom, 0);
            Assert.Equal((1200, 2000, 1000), (pan, tilt, zoom));
        }

        [Fact]
        public void AbsolutePositionsNeedAnImmerVisionLens()
        {
            // With lens type 0, absolute positions and area zoom are refused, while relative PTZ
            // commands still succeed.
            var dewarp = Dewarp("<FishEye LensType=\"0\"/>");
            Assert.False(dewarp.GoToAbsolutePosition(0, 4500, 100, 0));
            Assert.False(dewarp.GoToZoomArea(512, 512, 256, AreaZoomDirection.fezIn, 0));
            Assert.True(dewarp.PTZ(PTZCommands.fepTiltUp, 10, 0));
        }
    }
}
