namespace Teotihuacan.GumRuntimes
{
    /// <summary>
    /// Runtime for Gum's standard Sprite: a picture cut from its source file.
    /// </summary>
    public partial class SpriteRuntime : Gum.Wireframe.GraphicalUiElement
    {
        public int Alpha { get; set; } = 255;
        public string SourceFile { get; set; }
        public Gum.Managers.TextureAddress TextureAddress { get; set; }
        public int TextureLeft { get; set; }
        public int TextureTop { get; set; }
        public int TextureWidth { get; set; }
        public int TextureHeight { get; set; }

        public SpriteRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true)
        {
        }
    }
}
