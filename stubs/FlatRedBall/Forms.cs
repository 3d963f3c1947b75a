// Stand-in for the FlatRedBall engine's Forms controls: a control that wraps its Gum visual.
using Gum.Wireframe;

namespace FlatRedBall.Forms.Controls
{
    public class ListBoxItem
    {
        public ListBoxItem(GraphicalUiElement visual)
        {
            Visual = visual;
        }

        public GraphicalUiElement Visual { get; }
    }
}
