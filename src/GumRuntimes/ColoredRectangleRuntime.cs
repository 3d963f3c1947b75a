namespace Teotihuacan.GumRuntimes
{
    /// <summary>
    /// Runtime for Gum's standard ColoredRectangle: a plain filled rectangle.
    /// </summary>
    public partial class ColoredRectangleRuntime : Gum.Wireframe.GraphicalUiElement
    {
        public int Alpha { get; set; } = 255;
        public int Red { get; set; } = 255;
        public int Green { get; set; } = 255;
        public int Blue { get; set; } = 255;

        public ColoredRectangleRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true)
        {
        }
    }
}
