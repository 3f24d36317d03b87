/*
 * Runs a CameraToPngFile against a fresh temporary data folder and checks the PNG files it writes,
 * read back with BigGustave. xUnit creates one instance per test and calls Dispose afterward,
 * which deletes that folder with everything in it.
 */
using System;
using System.IO;
using BigGustave;
using JaldaLor.ShopSimulatorModding.Icon;
using UnityEngine;
using Xunit;

namespace JaldaLor.ShopSimulatorModding.Tests
{
    public class IconTests : IDisposable
    {
        private readonly string dataPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public void Dispose()
        {
            Directory.Delete(dataPath, true);
        }

        [Fact]
        public void F6AndTheContextMenuWriteKeyedAndLiftedIconsUnderUniqueNames()
        {
            Application.dataPath = dataPath;
            GameObject iconCamera = new GameObject("Icon Camera");
            Camera camera = iconCamera.AddComponent<Camera>();
            CameraToPngFile toPng = iconCamera.AddComponent<CameraToPngFile>();
            // A width of 4.7 yields a 4-pixel-wide image, as the asserts below show.
            toPng.resolution = new Vector2(4.7f, 2f);
            toPng.fileNameWithoutExtension = "cola";
            toPng.transparentColor = new Color(0, 1, 0, 1);
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            // Console output is captured to check the log line and is restored before the asserts
            // run.
            Console.SetOut(log);

            camera.backgroundColor = toPng.transparentColor;
            // F6 held during Update takes the first shot with the background equal to the
            // transparent colour, so its pixels come out with alpha 0.
            Input.SetKeyDown(KeyCode.F6, true);
            iconCamera.SendMessage("Update");
            Input.SetKeyDown(KeyCode.F6, false);
            // The second shot goes through TakeScreenshot with a red background of alpha 0, and
            // its pixels come out with alpha 51 instead.
            camera.backgroundColor = new Color(1, 0, 0, 0);
            iconCamera.SendMessage("TakeScreenshot");
            // This Update has F6 released, so it writes no file; the total of three files proves
            // it.
            iconCamera.SendMessage("Update");
            iconCamera.SendMessage("TakeScreenshot");
            Console.SetOut(console);

            string folder = Path.Combine(dataPath, "Icon");
            Png keyed = Png.Open(Path.Combine(folder, "cola.png"));
            Assert.Equal(4, keyed.Width);
            Assert.Equal(2, keyed.Height);
            Assert.Equal(0, keyed.GetPixel(3, 1).A);
            Png lifted = Png.Open(Path.Combine(folder, "cola_1.png"));
            Assert.Equal(new Pixel(255, 0, 0, 51, false), lifted.GetPixel(0, 0));
            // Each new shot of the same name takes the next free suffix: cola, cola_1, cola_2.
            Assert.True(File.Exists(Path.Combine(folder, "cola_2.png")));
            Assert.Equal(3, Directory.GetFiles(folder).Length);
            Assert.Contains($"Created image icon at [{Path.Combine(folder, "cola_2.png")}].", log.ToString());
            // The camera's render target is cleared after capturing.
            Assert.Null(camera.targetTexture);
        }
    }
}
