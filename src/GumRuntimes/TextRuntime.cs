namespace Teotihuacan.GumRuntimes
{
    /// <summary>
    /// Runtime for Gum's standard Text.
    /// </summary>
    public partial class TextRuntime : Gum.Wireframe.GraphicalUiElement
    {
        public int Alpha { get; set; } = 255;
        public string Text { get; set; }
        public string Font { get; set; }
        public int FontSize { get; set; }
        public int OutlineThickness { get; set; }
        public bool UseFontSmoothing { get; set; }
        public RenderingLibrary.Graphics.HorizontalAlignment HorizontalAlignment { get; set; }
        public RenderingLibrary.Graphics.VerticalAlignment VerticalAlignment { get; set; }

        public TextRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true)
        {
        }
    }
}
