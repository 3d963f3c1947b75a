/*
 * Builds Gum form visuals directly, with only global content loaded and no screen started. The
 * tests check how category states restyle child elements and how ListBoxItemRuntime and its forms
 * control refer to each other.
 */
using Gum.Wireframe;
using Teotihuacan.GumRuntimes;
using Teotihuacan.GumRuntimes.DefaultForms;
using Xunit;

namespace Teotihuacan.Tests
{
    public class FormsVisualsTests
    {
        public FormsVisualsTests()
        {
            GlobalContent.Initialize();
        }

        [Fact]
        public void ListBoxItemStatesRestyleItsFrameAndItsFormsControlWrapsIt()
        {
            var item = new ListBoxItemRuntime();
            var background = (ColoredFrameRuntime)item.GetGraphicalUiElementByName("BackgroundInstance");
            var text = (TextRuntime)item.GetGraphicalUiElementByName("TextInstance");
            Assert.Equal((0, 32f), (text.Red, item.Height));

            // X is set to 12 first to show that Selected leaves it alone, while Highlighted puts
            // it back to 0.
            background.X = 12;
            item.CurrentListBoxItemCategoryState = ListBoxItemRuntime.ListBoxItemCategory.Selected;
            Assert.Equal((ColoredFrameRuntime.ColorCategory.Green, 97, 12f), (background.CurrentColorCategoryState.Value, background.TextureTop, background.X));

            item.CurrentListBoxItemCategoryState = ListBoxItemRuntime.ListBoxItemCategory.Highlighted;
            Assert.Equal((145, 0f), (background.TextureTop, background.X));

            // The forms control and its visual point at each other, and FormsControlAsObject
            // returns that same control.
            Assert.Same(item, item.FormsControl.Visual);
            Assert.Same(item.FormsControl, item.FormsControlAsObject);
        }

        [Fact]
        public void ColoredFrameColorStatePicksItsRowOfTheSheet()
        {
            var frame = new ColoredFrameRuntime();
            Assert.Equal((1, 255, 104f), (frame.TextureTop, frame.Alpha, frame.Width));

            frame.CurrentColorCategoryState = ColoredFrameRuntime.ColorCategory.TransparentBlack;
            Assert.Equal((241, 196), (frame.TextureTop, frame.Alpha));
        }

        [Fact]
        public void ListBoxItemMadeWithoutFormsObjectHasNoFormsControl()
        {
            // With tryCreateFormsObject false no control is made, so both accessors return null.
            var item = new ListBoxItemRuntime(tryCreateFormsObject: false);
            Assert.Null(item.FormsControl);
            Assert.Null(item.FormsControlAsObject);
        }
    }
}
