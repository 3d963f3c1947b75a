namespace Teotihuacan.GumRuntimes
{
    /// <summary>
    /// Runtime for Gum's standard NineSlice: a frame stretched from a region of its source file.
    /// </summary>
    public partial class NineSliceRuntime : Gum.Wireframe.GraphicalUiElement
    {
        public int Alpha { get; set; } = 255;
        public int Red { get; set; } = 255;
        public int Green { get; set; } = 255;
        public int Blue { get; set; } = 255;
        public Gum.RenderingLibrary.Blend Blend { get; set; }
        public string SourceFile { get; set; }
        public Gum.Managers.TextureAddress TextureAddress { get; set; }
        public int TextureLeft { get; set; }
        public int TextureTop { get; set; }
        public int TextureWidth { get; set; }
        public int TextureHeight { get; set; }

        public NineSliceRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true)
        {
        }
    }
}
