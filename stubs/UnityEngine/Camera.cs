// Plain stand-in for the Unity engine (the host); Unity's renderer is not rebuilt.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public RenderTexture targetTexture { get; set; }

        public Color backgroundColor { get; set; }

        /// <summary>
        /// Draws no scene: fills the target texture with the background colour.
        /// </summary>
        public void Render()
        {
            if (targetTexture == null)
            {
                return;
            }

            for (int i = 0; i < targetTexture.pixels.Length; i++)
            {
                targetTexture.pixels[i] = backgroundColor;
            }
        }
    }
}
