// Stand-in for the FlatRedBall engine: a sprite holds its values; nothing is drawn.
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Animation;

namespace FlatRedBall
{
    public class Sprite : PositionedObject
    {
        public float TextureScale { get; set; }
        public bool Animate { get; set; }
        public AnimationChainList AnimationChains { get; set; }
        public string CurrentChainName { get; set; }
        public ColorOperation ColorOperation { get; set; }
        public float Red { get; set; }
        public float Green { get; set; }
        public float Blue { get; set; }
        public float Alpha { get; set; } = 1;

        /// <summary>
        /// Added to Alpha each second while the SpriteManager updates this sprite.
        /// </summary>
        public float AlphaRate { get; set; }
    }
}

namespace FlatRedBall.Graphics
{
    public enum ColorOperation
    {
        Texture,
        ColorTextureAlpha
    }

    public class Layer
    {
    }
}
