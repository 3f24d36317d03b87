/*
 * Renders the attached camera into an offscreen texture, on a key press or from the editor context
 * menu, adjusts pixel transparency and saves the result as a PNG in an Icon folder under the data
 * path. TakeScreenshot saves the active render texture and the camera target, renders once, and
 * reads the pixels back. It then restores both, frees the temporary textures and writes the file.
 * If a file with that name already exists, the name gets a numeric suffix.
 */
using System.IO;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Icon
{
    public class CameraToPngFile : MonoBehaviour
    {
        /// <summary>
        /// Each component is truncated to int for the render texture, so 512.7 becomes 512.
        /// </summary>
        public Vector2 resolution = new Vector2(512, 512);
        public string fileNameWithoutExtension;
        
        [SerializeField]
        private KeyCode keyCode = KeyCode.F6;
        
        /// <summary>
        /// Pixels equal to this color are made fully transparent after the alpha adjustment below.
        /// </summary>
        public Color transparentColor;

        private void Update()
        {
            if (Input.GetKeyDown(keyCode))
            {
                TakeScreenshot();
            }
        }
        
        [ContextMenu("Take Screenshot")]
        private void TakeScreenshot()
        {
            // A Camera must sit on the same GameObject for the capture to work.
            Camera currentCamera = GetComponent<Camera>();

            // Both the globally active texture and the camera's own target are kept so they can be
            // put back after the capture.
            RenderTexture currentRenderTexture = RenderTexture.active;
            RenderTexture currentTargetTexture = currentCamera.targetTexture;
            // ARGB32 keeps an alpha channel, which the pixel loop below inspects; 24 is the depth
            // buffer bit count.
            RenderTexture renderTexture = RenderTexture.GetTemporary((int)resolution.x, (int)resolution.y, 24, RenderTextureFormat.ARGB32);

            // ReadPixels reads from RenderTexture.active, so the new texture has to be active
            // before reading.
            RenderTexture.active = renderTexture;
            currentCamera.targetTexture = renderTexture;

            currentCamera.Render();

            Texture2D screenshotTexture = new Texture2D(renderTexture.width, renderTexture.height);
            
            // Copies the whole rendered area to CPU-side pixels; Apply then uploads the texture
            // data.
            screenshotTexture.ReadPixels(new Rect(0, 0, renderTexture.width, renderTexture.height), 0, 0);
            screenshotTexture.Apply();

            RenderTexture.active = currentRenderTexture;

            // Visits every pixel once, so a 512 by 512 capture makes 262,144 GetPixel calls.
            for (int y = 0; y < screenshotTexture.height; y++)
            {
                for (int x = 0; x < screenshotTexture.width; x++)
                {
                    Color color = screenshotTexture.GetPixel(x, y);
                    
                    // Check for any non-black color
                    if (color.r > 0f || color.g > 0f || color.b > 0f)
                    {
                        // If the alpha is fully transparent, make it slightly visible
                        if (color.a == 0f)
                        {
                            // For example, a pixel read as (1, 0, 0, 0) is written back as (1, 0,
                            // 0, 0.2).
                            screenshotTexture.SetPixel(x, y, new Color(color.r, color.g, color.b, 0.2f));
                        }
                    }

                    // Compares the color read before the alpha change, so a matching pixel is
                    // cleared even if it was just made partly visible.
                    if (color == transparentColor)
                    {
                        screenshotTexture.SetPixel(x, y, Color.clear);
                    }
                }
            }

            // Encoded before the Texture2D is destroyed, because only this byte array is kept.
            byte[] bytes = screenshotTexture.EncodeToPNG();

            // Gives the camera back its own target; null renders to the screen again.
            currentCamera.targetTexture = currentTargetTexture;
            RenderTexture.active = currentRenderTexture;
            
            // Released only after the camera no longer targets it.
            RenderTexture.ReleaseTemporary(renderTexture);
            
            DestroyImmediate(screenshotTexture);

            // In the editor Application.dataPath is the project's Assets folder, so files land in
            // Assets/Icon.
            string folderPath = Path.Combine(Application.dataPath, "Icon");

            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }
            
            string filePathWithoutExtension = Path.Combine(folderPath, fileNameWithoutExtension);
            string filePathWithExtension = filePathWithoutExtension + ".png";
            
            // Suffixes start at 1: if name.png and name_1.png both exist, the loop ends on
            // name_2.png.
            int fileCountSuffix = 1;

            // Ensure filename is unique
            while (File.Exists(filePathWithExtension))
            {
                filePathWithExtension = $"{filePathWithoutExtension}_{fileCountSuffix}.png";
                fileCountSuffix += 1;
            }

            File.WriteAllBytes(filePathWithExtension, bytes);

            Debug.Log($"Created image icon at [{filePathWithExtension}].");
        }
    }
}
