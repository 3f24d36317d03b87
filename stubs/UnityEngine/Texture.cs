// Plain stand-in for the Unity engine (the host): a texture held as colours in memory, row 0 at the bottom.
namespace UnityEngine
{
    public class Texture : Object
    {
        internal readonly Color[] pixels;

        protected Texture(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public int width { get; }

        public int height { get; }
    }
}
