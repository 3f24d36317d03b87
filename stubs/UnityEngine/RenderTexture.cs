// Plain stand-in for the Unity engine (the host): a texture held as colours in memory.
namespace UnityEngine
{
    public class RenderTexture : Object
    {
        internal readonly Color[] pixels;

        private RenderTexture(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public static RenderTexture active { get; set; }

        public int width { get; }

        public int height { get; }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
        {
            return new RenderTexture(width, height);
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            Destroy(temp);
        }
    }
}
