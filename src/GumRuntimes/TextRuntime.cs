namespace Teotihuacan.GumRuntimes
{
    /// <summary>
    /// Runtime for Gum's standard Text.
    /// </summary>
    public partial class TextRuntime : Gum.Wireframe.GraphicalUiElement
    {
        public enum ColorCategory
        {
            Gray,
            Black
        }

        ColorCategory? mCurrentColorCategoryState;

        /// <summary>
        /// Null is ignored. Each category paints the text one shade of grey.
        /// </summary>
        public ColorCategory? CurrentColorCategoryState
        {
            get
            {
                return mCurrentColorCategoryState;
            }
            set
            {
                if (value != null)
                {
                    mCurrentColorCategoryState = value;
                    Red = Green = Blue = ColorValueOf(value.Value);
                }
            }
        }

        /// <summary>
        /// Fades the colour between the two categories; the tracked state is the first below 1 and
        /// the second from 1 on.
        /// </summary>
        public void InterpolateBetween(ColorCategory firstState, ColorCategory secondState, float interpolationValue)
        {
            Red = Green = Blue = FlatRedBall.Math.MathFunctions.RoundToInt(
                ColorValueOf(firstState) * (1 - interpolationValue) + ColorValueOf(secondState) * interpolationValue);
            mCurrentColorCategoryState = interpolationValue < 1 ? firstState : secondState;
        }

        static int ColorValueOf(ColorCategory state)
        {
            return state == ColorCategory.Gray ? 128 : 0;
        }

        public int Alpha { get; set; } = 255;
        public int Red { get; set; } = 255;
        public int Green { get; set; } = 255;
        public int Blue { get; set; } = 255;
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
