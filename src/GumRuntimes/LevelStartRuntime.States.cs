/*
 * Defines the level-start overlay's states. Default lays out a container the size of its parent,
 * centred, holding a dark rectangle, a level name, a wave line and four countdown texts placed on
 * top of one another; the two categories then change only the rectangle's alpha or which countdown
 * text is shown. Each setter stores its value and writes that state's values to the child
 * elements. Applying Default puts the alpha back to 0 and hides all four countdown texts without
 * touching the stored category values, so the categories need setting again after it.
 */
using Gum.Wireframe;

namespace Teotihuacan.GumRuntimes
{
    public partial class LevelStartRuntime : ContainerRuntime
    {
        #region State Enums
        /// <summary>
        /// The only layout state; the setter's switch handles this one value.
        /// </summary>
        public enum VariableState
        {
            Default
        }
        /// <summary>
        /// The two values differ only in DarkRect's Alpha; its colour stays the black set by
        /// Default.
        /// </summary>
        public enum DarkRectAlpha
        {
            Transparent
            ,Opaque
        }
        /// <summary>
        /// Each value shows exactly one of the four countdown texts and hides the other three.
        /// </summary>
        public enum TextsVisibility
        {
            OneVisible
            ,TwoVisible
            ,ThreeVisible
            ,GoVisible
        }
        #endregion

        /// <summary>
        /// Starts as Default, value 0, without the setter having run, so it reads Default before
        /// any layout values have been applied.
        /// </summary>
        private LevelStartRuntime.VariableState mCurrentVariableState;
        /// <summary>
        /// Null until a first non-null value is set; the setter ignores null, so once set it never
        /// goes back to null.
        /// </summary>
        private LevelStartRuntime.DarkRectAlpha? mCurrentDarkRectAlphaState;
        /// <summary>
        /// Null until a first non-null value is set, and like the alpha category it cannot be
        /// cleared by assigning null.
        /// </summary>
        private LevelStartRuntime.TextsVisibility? mCurrentTextsVisibilityState;

        /// <summary>
        /// Every assignment writes the whole Default layout again, overwriting any change made to
        /// these children since, including texts set from code.
        /// </summary>
        public LevelStartRuntime.VariableState CurrentVariableState
        {
            get
            {
                return mCurrentVariableState;
            }
            set
            {
                mCurrentVariableState = value;
                switch(mCurrentVariableState)
                {
                    case  LevelStartRuntime.VariableState.Default:
                        // Width and height of 0 relative to the container make this element
                        // exactly the size of its parent, and X and Y of 0 from the middle with
                        // centre origins centre it there.
                        this.Height = 0f;
                        this.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        this.Width = 0f;
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        this.X = 0f;
                        this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        this.Y = 0f;
                        this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        // The four countdown texts share font, size and position and differ only
                        // in Text, so they sit on the same spot and only the visibility category
                        // tells which one is seen.
                        this.TextOne.Font = "Arial Black";
                        this.TextOne.FontSize = 30;
                        this.TextOne.Height = 0f;
                        // A size of 0 relative to children makes the text's box fit its content,
                        // whatever the string.
                        this.TextOne.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.TextOne.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.TextOne.OutlineThickness = 1;
                        this.TextOne.Text = "1";
                        this.TextOne.UseFontSmoothing = true;
                        this.TextOne.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        // Hidden here; one of the four becomes visible only once
                        // CurrentTextsVisibilityState is set.
                        this.TextOne.Visible = false;
                        this.TextOne.Width = 0f;
                        this.TextOne.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.TextOne.X = 0f;
                        this.TextOne.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.TextOne.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        // With a Top origin measured from the small side, 170 puts the text's top
                        // edge 170 pixels below the container's top, 40 below the wave line at
                        // 130.
                        this.TextOne.Y = 170f;
                        this.TextOne.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                        this.TextOne.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        this.TextTwo.Font = "Arial Black";
                        this.TextTwo.FontSize = 30;
                        this.TextTwo.Height = 0f;
                        this.TextTwo.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.TextTwo.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.TextTwo.OutlineThickness = 1;
                        this.TextTwo.Text = "2";
                        this.TextTwo.UseFontSmoothing = true;
                        this.TextTwo.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        this.TextTwo.Visible = false;
                        this.TextTwo.Width = 0f;
                        this.TextTwo.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.TextTwo.X = 0f;
                        this.TextTwo.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.TextTwo.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        this.TextTwo.Y = 170f;
                        this.TextTwo.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                        this.TextTwo.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        this.TextThree.Font = "Arial Black";
                        this.TextThree.FontSize = 30;
                        this.TextThree.Height = 0f;
                        this.TextThree.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.TextThree.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.TextThree.OutlineThickness = 1;
                        this.TextThree.Text = "3";
                        this.TextThree.UseFontSmoothing = true;
                        this.TextThree.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        this.TextThree.Visible = false;
                        this.TextThree.Width = 0f;
                        this.TextThree.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.TextThree.X = 0f;
                        this.TextThree.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.TextThree.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        this.TextThree.Y = 170f;
                        this.TextThree.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                        this.TextThree.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        this.TextGo.Font = "Arial Black";
                        this.TextGo.FontSize = 30;
                        this.TextGo.Height = 0f;
                        this.TextGo.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.TextGo.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.TextGo.OutlineThickness = 1;
                        this.TextGo.Text = "GO";
                        this.TextGo.UseFontSmoothing = true;
                        this.TextGo.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        this.TextGo.Visible = false;
                        this.TextGo.Width = 0f;
                        this.TextGo.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.TextGo.X = 0f;
                        this.TextGo.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.TextGo.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        this.TextGo.Y = 170f;
                        this.TextGo.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                        this.TextGo.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        // A black rectangle with alpha 0 is drawn yet unseen while Visible stays
                        // true, so showing or hiding it is done through Alpha by the DarkRectAlpha
                        // category.
                        this.DarkRect.Alpha = 0;
                        this.DarkRect.Blue = 0;
                        this.DarkRect.Green = 0;
                        // Sized relative to the container like the root, so it covers the whole
                        // overlay.
                        this.DarkRect.Height = 0f;
                        this.DarkRect.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        this.DarkRect.Red = 0;
                        this.DarkRect.Visible = true;
                        this.DarkRect.Width = 0f;
                        this.DarkRect.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        this.DarkRect.X = 0f;
                        this.DarkRect.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.DarkRect.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        this.DarkRect.Y = 0f;
                        this.DarkRect.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        this.DarkRect.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        // This text is the layout's value, and reapplying Default writes "Level 1"
                        // back, so code that shows another level must set Text after the layout.
                        this.LevelName.Font = "Arial Black";
                        this.LevelName.FontSize = 30;
                        this.LevelName.Height = 0f;
                        this.LevelName.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.LevelName.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.LevelName.OutlineThickness = 1;
                        this.LevelName.Text = "Level 1";
                        this.LevelName.UseFontSmoothing = true;
                        this.LevelName.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        this.LevelName.Visible = true;
                        this.LevelName.Width = 0f;
                        this.LevelName.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.LevelName.X = 0f;
                        this.LevelName.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.LevelName.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        // The top of the three rows: level name at 90, wave at 130, countdown at
                        // 170, each 40 pixels below the one before.
                        this.LevelName.Y = 90f;
                        this.LevelName.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                        this.LevelName.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        this.WaveText.Font = "Arial Black";
                        this.WaveText.FontSize = 30;
                        this.WaveText.Height = 0f;
                        this.WaveText.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.WaveText.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.WaveText.OutlineThickness = 1;
                        // Like LevelName, reapplying Default resets this to "Wave 1", so a
                        // different wave number has to be written afterwards.
                        this.WaveText.Text = "Wave 1";
                        this.WaveText.UseFontSmoothing = true;
                        this.WaveText.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        this.WaveText.Visible = true;
                        this.WaveText.Width = 0f;
                        this.WaveText.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        this.WaveText.X = 0f;
                        this.WaveText.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.WaveText.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        this.WaveText.Y = 130f;
                        this.WaveText.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                        this.WaveText.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        break;
                }
            }
        }
        /// <summary>
        /// Holds the last non-null alpha state; reading it after Default can give Opaque while the
        /// rectangle is back at alpha 0.
        /// </summary>
        public LevelStartRuntime.DarkRectAlpha? CurrentDarkRectAlphaState
        {
            get
            {
                return mCurrentDarkRectAlphaState;
            }
            set
            {
                // A null assignment changes neither the stored state nor the rectangle.
                if (value != null)
                {
                    mCurrentDarkRectAlphaState = value;
                    switch (mCurrentDarkRectAlphaState)
                    {
                        // Transparent writes Alpha 0 and Opaque writes 255, the full range, so
                        // nothing between them is set by this category.
                        case  LevelStartRuntime.DarkRectAlpha.Transparent:
                            this.DarkRect.Alpha = 0;
                            break;
                        case  LevelStartRuntime.DarkRectAlpha.Opaque:
                            this.DarkRect.Alpha = 255;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Holds the last non-null text state; as with the alpha category, applying Default hides
        /// the texts without clearing it.
        /// </summary>
        public LevelStartRuntime.TextsVisibility? CurrentTextsVisibilityState
        {
            get
            {
                return mCurrentTextsVisibilityState;
            }
            set
            {
                // Null is ignored, so the shown text and the stored state stay as they were.
                if (value != null)
                {
                    mCurrentTextsVisibilityState = value;
                    switch (mCurrentTextsVisibilityState)
                    {
                        // For example, ThreeVisible shows only TextThree ("3") and GoVisible shows
                        // only TextGo ("GO"); every case sets all four flags, so no earlier text
                        // stays visible.
                        case  LevelStartRuntime.TextsVisibility.OneVisible:
                            this.TextOne.Visible = true;
                            this.TextTwo.Visible = false;
                            this.TextThree.Visible = false;
                            this.TextGo.Visible = false;
                            break;
                        case  LevelStartRuntime.TextsVisibility.TwoVisible:
                            this.TextOne.Visible = false;
                            this.TextTwo.Visible = true;
                            this.TextThree.Visible = false;
                            this.TextGo.Visible = false;
                            break;
                        case  LevelStartRuntime.TextsVisibility.ThreeVisible:
                            this.TextOne.Visible = false;
                            this.TextTwo.Visible = false;
                            this.TextThree.Visible = true;
                            this.TextGo.Visible = false;
                            break;
                        case  LevelStartRuntime.TextsVisibility.GoVisible:
                            this.TextOne.Visible = false;
                            this.TextTwo.Visible = false;
                            this.TextThree.Visible = false;
                            this.TextGo.Visible = true;
                            break;
                    }
                }
            }
        }
    }
}
