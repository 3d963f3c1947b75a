/*
 * Builds and drives the visual for one list box row: a container that holds a colored frame
 * background and a text child. The component definition "DefaultForms/ListBoxItem" is looked up in
 * the loaded Gum project, and its children are created. AssignReferences then caches the two
 * children and can wrap the row in a Forms ListBoxItem. Two independent state axes control the
 * row: VariableState (only Default) sets layout and text color, and ListBoxItemCategory (Enabled,
 * Highlighted, Selected) sets the background color. State setters apply values at once,
 * InterpolateBetween blends values by a 0..1 factor, and the InterpolateTo methods create tweeners
 * that call InterpolateBetween on every position change.
 */
using System.Linq;

namespace Teotihuacan.GumRuntimes.DefaultForms
{
    /// <summary>
    /// The base constructor is always called with fullInstantiation false, so this class's
    /// constructor decides whether the element definition is loaded and the children are built.
    /// </summary>
    public class ListBoxItemRuntime : ContainerRuntime
    {
        #region State Enums
        /// <summary>
        /// Has a single member, so every switch over this enum handles only the Default case.
        /// </summary>
        public enum VariableState
        {
            Default
        }
        /// <summary>
        /// The three row modes; all of them only change the background frame, never the text.
        /// </summary>
        public enum ListBoxItemCategory
        {
            Enabled,
            Highlighted,
            Selected
        }
        #endregion
        #region State Fields
        /// <summary>
        /// Holds Default by default, because Default is the enum's first member. ApplyState and
        /// InterpolateBetween write this field directly, so writing it does not push any visual
        /// values.
        /// </summary>
        VariableState mCurrentVariableState;
        /// <summary>
        /// Stays null until a category state is first set through the property, ApplyState or
        /// InterpolateBetween. The property setter ignores null, so the property itself can never
        /// put it back to null.
        /// </summary>
        ListBoxItemCategory? mCurrentListBoxItemCategoryState;
        #endregion
        #region State Properties
        /// <summary>
        /// The getter returns only the last recorded enum value, not the live layout. The setter
        /// stores the value and then writes every variable of that state onto this container and
        /// both children. BackgroundInstance and TextInstance must already be assigned by
        /// AssignReferences, or the writes to them throw a NullReferenceException.
        /// </summary>
        public VariableState CurrentVariableState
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
                    case  VariableState.Default:
                        // The text color is set through the TextRuntime's own color category
                        // state, not as a raw color.
                        TextInstance.CurrentColorCategoryState = TextRuntime.ColorCategory.Black;
                        // Only the Height value is set and its units stay as they are. A Width of
                        // 0 with RelativeToContainer units makes the row exactly as wide as its
                        // parent.
                        this.Height = 32f;
                        this.Width = 0f;
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        // A size of 0 relative to the container makes the frame fill the row. An X
                        // and Y of 0 pixels from the middle, with center origins, keeps the frame
                        // centered on the row.
                        BackgroundInstance.Height = 0f;
                        BackgroundInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        BackgroundInstance.Width = 0f;
                        BackgroundInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        BackgroundInstance.X = 0f;
                        BackgroundInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        BackgroundInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        BackgroundInstance.Y = 0f;
                        BackgroundInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        BackgroundInstance.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        // The text is left-aligned and vertically centered inside its own bounds.
                        // Its width units are RelativeToChildren rather than the row width.
                        TextInstance.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                        TextInstance.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        TextInstance.Width = 0f;
                        TextInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        // An X of 8 pixels from the small (left) edge, with a left origin, places
                        // the text 8 pixels in from the row's left side. A Y of 0 from the middle,
                        // with a center origin, centers it vertically.
                        TextInstance.X = 8f;
                        TextInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                        TextInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        TextInstance.Y = 0f;
                        TextInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        TextInstance.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        break;
                }
            }
        }
        /// <summary>
        /// Reads and writes the background mode. Assigning null does nothing at all: both the
        /// stored value and the visuals stay as they were.
        /// </summary>
        public ListBoxItemCategory? CurrentListBoxItemCategoryState
        {
            get
            {
                return mCurrentListBoxItemCategoryState;
            }
            set
            {
                if (value != null)
                {
                    mCurrentListBoxItemCategoryState = value;
                    switch(mCurrentListBoxItemCategoryState.Value)
                    {
                        // Enabled and Selected change only the frame color. Any frame position
                        // left by an earlier Highlighted stays in place; those position values are
                        // the same as the Default layout's anyway.
                        case  ListBoxItemCategory.Enabled:
                            BackgroundInstance.CurrentColorCategoryState = ColoredFrameRuntime.ColorCategory.Gray;
                            break;
                        // Highlighted also re-centers the frame, using the same position values
                        // that the Default variable state applies.
                        case  ListBoxItemCategory.Highlighted:
                            BackgroundInstance.CurrentColorCategoryState = ColoredFrameRuntime.ColorCategory.Yellow;
                            BackgroundInstance.X = 0f;
                            BackgroundInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                            BackgroundInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                            BackgroundInstance.Y = 0f;
                            BackgroundInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                            BackgroundInstance.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                            break;
                        case  ListBoxItemCategory.Selected:
                            BackgroundInstance.CurrentColorCategoryState = ColoredFrameRuntime.ColorCategory.Green;
                            break;
                    }
                }
            }
        }
        #endregion
        #region State Interpolate
        /// <summary>
        /// Blends between two VariableState values. The first switch collects the first state's
        /// values and the second switch collects the second state's values. Each switch sets a flag
        /// for every numeric property it defines. Non-numeric values (units, origins, alignments)
        /// are assigned at once: from the first state while interpolationValue is below 1, and from
        /// the second state at 1 or above. Numeric properties are then blended linearly, and only
        /// when both states define them. Values outside 0..1 extrapolate rather than clamp.
        /// </summary>
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            // Any comparison with NaN is false, so both the "< 1" and ">= 1" branches would be
            // skipped, and every blended value would come out as NaN. The method throws instead.
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
            // Each property gets a pair of flags plus a pair of values. A property is written only
            // when both states set it, so a state that leaves a value out keeps that property
            // untouched instead of blending it toward 0.
            bool setBackgroundInstanceHeightFirstValue = false;
            bool setBackgroundInstanceHeightSecondValue = false;
            float BackgroundInstanceHeightFirstValue = 0f;
            float BackgroundInstanceHeightSecondValue = 0f;
            bool setBackgroundInstanceWidthFirstValue = false;
            bool setBackgroundInstanceWidthSecondValue = false;
            float BackgroundInstanceWidthFirstValue = 0f;
            float BackgroundInstanceWidthSecondValue = 0f;
            bool setBackgroundInstanceXFirstValue = false;
            bool setBackgroundInstanceXSecondValue = false;
            float BackgroundInstanceXFirstValue = 0f;
            float BackgroundInstanceXSecondValue = 0f;
            bool setBackgroundInstanceYFirstValue = false;
            bool setBackgroundInstanceYSecondValue = false;
            float BackgroundInstanceYFirstValue = 0f;
            float BackgroundInstanceYSecondValue = 0f;
            bool setHeightFirstValue = false;
            bool setHeightSecondValue = false;
            float HeightFirstValue = 0f;
            float HeightSecondValue = 0f;
            bool setTextInstanceCurrentColorCategoryStateFirstValue = false;
            bool setTextInstanceCurrentColorCategoryStateSecondValue = false;
            // Gray is only a placeholder. It is read only after the matching flag is set, and that
            // happens only after the value has been overwritten with the state's real color.
            TextRuntime.ColorCategory TextInstanceCurrentColorCategoryStateFirstValue = TextRuntime.ColorCategory.Gray;
            TextRuntime.ColorCategory TextInstanceCurrentColorCategoryStateSecondValue = TextRuntime.ColorCategory.Gray;
            bool setTextInstanceWidthFirstValue = false;
            bool setTextInstanceWidthSecondValue = false;
            float TextInstanceWidthFirstValue = 0f;
            float TextInstanceWidthSecondValue = 0f;
            bool setTextInstanceXFirstValue = false;
            bool setTextInstanceXSecondValue = false;
            float TextInstanceXFirstValue = 0f;
            float TextInstanceXSecondValue = 0f;
            bool setTextInstanceYFirstValue = false;
            bool setTextInstanceYSecondValue = false;
            float TextInstanceYFirstValue = 0f;
            float TextInstanceYSecondValue = 0f;
            bool setWidthFirstValue = false;
            bool setWidthSecondValue = false;
            float WidthFirstValue = 0f;
            float WidthSecondValue = 0f;
            switch(firstState)
            {
                case  VariableState.Default:
                    setBackgroundInstanceHeightFirstValue = true;
                    BackgroundInstanceHeightFirstValue = 0f;
                    // Discrete values cannot be blended, so the first state owns them for the
                    // whole range below 1. For example, at 0.99 the units still come from
                    // firstState.
                    if (interpolationValue < 1)
                    {
                        BackgroundInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    setBackgroundInstanceWidthFirstValue = true;
                    BackgroundInstanceWidthFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        BackgroundInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    setBackgroundInstanceXFirstValue = true;
                    BackgroundInstanceXFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        BackgroundInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        BackgroundInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setBackgroundInstanceYFirstValue = true;
                    BackgroundInstanceYFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        BackgroundInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        BackgroundInstance.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setHeightFirstValue = true;
                    HeightFirstValue = 32f;
                    setTextInstanceCurrentColorCategoryStateFirstValue = true;
                    TextInstanceCurrentColorCategoryStateFirstValue = TextRuntime.ColorCategory.Black;
                    // The text alignments belong to the same first-state half as the units and
                    // origins above.
                    if (interpolationValue < 1)
                    {
                        TextInstance.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                    }
                    if (interpolationValue < 1)
                    {
                        TextInstance.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    setTextInstanceWidthFirstValue = true;
                    TextInstanceWidthFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        TextInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    setTextInstanceXFirstValue = true;
                    TextInstanceXFirstValue = 8f;
                    if (interpolationValue < 1)
                    {
                        TextInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                    }
                    if (interpolationValue < 1)
                    {
                        TextInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    setTextInstanceYFirstValue = true;
                    TextInstanceYFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        TextInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        TextInstance.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setWidthFirstValue = true;
                    WidthFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    break;
            }
            // Mirrors the first switch. Here discrete values are applied only at 1 or above, so
            // the handoff happens exactly when the blend reaches the second state.
            switch(secondState)
            {
                case  VariableState.Default:
                    setBackgroundInstanceHeightSecondValue = true;
                    BackgroundInstanceHeightSecondValue = 0f;
                    // Together with the first switch's "< 1" guard, exactly one state's discrete
                    // values are applied for any non-NaN interpolationValue.
                    if (interpolationValue >= 1)
                    {
                        BackgroundInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    setBackgroundInstanceWidthSecondValue = true;
                    BackgroundInstanceWidthSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        BackgroundInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    setBackgroundInstanceXSecondValue = true;
                    BackgroundInstanceXSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        BackgroundInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        BackgroundInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setBackgroundInstanceYSecondValue = true;
                    BackgroundInstanceYSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        BackgroundInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        BackgroundInstance.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setHeightSecondValue = true;
                    HeightSecondValue = 32f;
                    setTextInstanceCurrentColorCategoryStateSecondValue = true;
                    TextInstanceCurrentColorCategoryStateSecondValue = TextRuntime.ColorCategory.Black;
                    if (interpolationValue >= 1)
                    {
                        TextInstance.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                    }
                    if (interpolationValue >= 1)
                    {
                        TextInstance.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    setTextInstanceWidthSecondValue = true;
                    TextInstanceWidthSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        TextInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    setTextInstanceXSecondValue = true;
                    TextInstanceXSecondValue = 8f;
                    if (interpolationValue >= 1)
                    {
                        TextInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                    }
                    if (interpolationValue >= 1)
                    {
                        TextInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    setTextInstanceYSecondValue = true;
                    TextInstanceYSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        TextInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        TextInstance.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setWidthSecondValue = true;
                    WidthSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    break;
            }
            // Uses the standard linear blend first*(1-t) + second*t. With Default on both sides
            // the result never changes: Height at t=0.4 is 32*0.6 + 32*0.4 = 32.
            if (setBackgroundInstanceHeightFirstValue && setBackgroundInstanceHeightSecondValue)
            {
                // The frame's size is blended in whatever units are currently set. At this point
                // those units were just assigned by one of the two switches.
                this.BackgroundInstance.Height = BackgroundInstanceHeightFirstValue * (1 - interpolationValue) + BackgroundInstanceHeightSecondValue * interpolationValue;
            }
            if (setBackgroundInstanceWidthFirstValue && setBackgroundInstanceWidthSecondValue)
            {
                this.BackgroundInstance.Width = BackgroundInstanceWidthFirstValue * (1 - interpolationValue) + BackgroundInstanceWidthSecondValue * interpolationValue;
            }
            if (setBackgroundInstanceXFirstValue && setBackgroundInstanceXSecondValue)
            {
                this.BackgroundInstance.X = BackgroundInstanceXFirstValue * (1 - interpolationValue) + BackgroundInstanceXSecondValue * interpolationValue;
            }
            if (setBackgroundInstanceYFirstValue && setBackgroundInstanceYSecondValue)
            {
                this.BackgroundInstance.Y = BackgroundInstanceYFirstValue * (1 - interpolationValue) + BackgroundInstanceYSecondValue * interpolationValue;
            }
            if (setHeightFirstValue && setHeightSecondValue)
            {
                // Example for extrapolation: with first 20 and second 32 at t=1.5, the result is
                // 20*(-0.5) + 32*1.5 = 38. Only the formula is shown with those numbers; both
                // Default values here are 32.
                this.Height = HeightFirstValue * (1 - interpolationValue) + HeightSecondValue * interpolationValue;
            }
            if (setTextInstanceCurrentColorCategoryStateFirstValue && setTextInstanceCurrentColorCategoryStateSecondValue)
            {
                // Color categories are not numbers, so the blend is handed to the TextRuntime's
                // InterpolateBetween for its color category enum, with the same factor.
                this.TextInstance.InterpolateBetween(TextInstanceCurrentColorCategoryStateFirstValue, TextInstanceCurrentColorCategoryStateSecondValue, interpolationValue);
            }
            if (setTextInstanceWidthFirstValue && setTextInstanceWidthSecondValue)
            {
                this.TextInstance.Width = TextInstanceWidthFirstValue * (1 - interpolationValue) + TextInstanceWidthSecondValue * interpolationValue;
            }
            if (setTextInstanceXFirstValue && setTextInstanceXSecondValue)
            {
                // Example: if two states set TextInstance.X to 0 and 8, then at t=0.25 the text
                // sits at 0*0.75 + 8*0.25 = 2 pixels.
                this.TextInstance.X = TextInstanceXFirstValue * (1 - interpolationValue) + TextInstanceXSecondValue * interpolationValue;
            }
            if (setTextInstanceYFirstValue && setTextInstanceYSecondValue)
            {
                this.TextInstance.Y = TextInstanceYFirstValue * (1 - interpolationValue) + TextInstanceYSecondValue * interpolationValue;
            }
            if (setWidthFirstValue && setWidthSecondValue)
            {
                this.Width = WidthFirstValue * (1 - interpolationValue) + WidthSecondValue * interpolationValue;
            }
            // Only the backing field is updated, so the setter does not reapply values that were
            // just blended. At exactly 1 the second state is recorded, which matches the point
            // where its discrete values took over.
            if (interpolationValue < 1)
            {
                this.mCurrentVariableState = firstState;
            }
            else
            {
                this.mCurrentVariableState = secondState;
            }
        }
        /// <summary>
        /// Blends between two background modes. Only the frame color and, for Highlighted, the
        /// frame position are involved. The color is always blended, because every mode sets it. X
        /// and Y are blended only when both sides are Highlighted. For example, going from Enabled
        /// to Highlighted at 0.3 blends Gray toward Yellow and leaves the frame position and its
        /// units alone. At 1 or above, the Highlighted side's origins and units are applied.
        /// </summary>
        public void InterpolateBetween (ListBoxItemCategory firstState, ListBoxItemCategory secondState, float interpolationValue)
        {
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
            bool setBackgroundInstanceCurrentColorCategoryStateFirstValue = false;
            bool setBackgroundInstanceCurrentColorCategoryStateSecondValue = false;
            // Gray is a placeholder. It is used only after the switch for a mode has set both the
            // flag and the real value.
            ColoredFrameRuntime.ColorCategory BackgroundInstanceCurrentColorCategoryStateFirstValue = ColoredFrameRuntime.ColorCategory.Gray;
            ColoredFrameRuntime.ColorCategory BackgroundInstanceCurrentColorCategoryStateSecondValue = ColoredFrameRuntime.ColorCategory.Gray;
            bool setBackgroundInstanceXFirstValue = false;
            bool setBackgroundInstanceXSecondValue = false;
            float BackgroundInstanceXFirstValue = 0f;
            float BackgroundInstanceXSecondValue = 0f;
            bool setBackgroundInstanceYFirstValue = false;
            bool setBackgroundInstanceYSecondValue = false;
            float BackgroundInstanceYFirstValue = 0f;
            float BackgroundInstanceYSecondValue = 0f;
            switch(firstState)
            {
                case  ListBoxItemCategory.Enabled:
                    setBackgroundInstanceCurrentColorCategoryStateFirstValue = true;
                    BackgroundInstanceCurrentColorCategoryStateFirstValue = ColoredFrameRuntime.ColorCategory.Gray;
                    break;
                case  ListBoxItemCategory.Highlighted:
                    setBackgroundInstanceCurrentColorCategoryStateFirstValue = true;
                    BackgroundInstanceCurrentColorCategoryStateFirstValue = ColoredFrameRuntime.ColorCategory.Yellow;
                    setBackgroundInstanceXFirstValue = true;
                    BackgroundInstanceXFirstValue = 0f;
                    // These origin and unit writes happen only while the first mode is still in
                    // charge, below 1.
                    if (interpolationValue < 1)
                    {
                        BackgroundInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        BackgroundInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setBackgroundInstanceYFirstValue = true;
                    BackgroundInstanceYFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        BackgroundInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        BackgroundInstance.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    break;
                case  ListBoxItemCategory.Selected:
                    setBackgroundInstanceCurrentColorCategoryStateFirstValue = true;
                    BackgroundInstanceCurrentColorCategoryStateFirstValue = ColoredFrameRuntime.ColorCategory.Green;
                    break;
            }
            switch(secondState)
            {
                case  ListBoxItemCategory.Enabled:
                    setBackgroundInstanceCurrentColorCategoryStateSecondValue = true;
                    BackgroundInstanceCurrentColorCategoryStateSecondValue = ColoredFrameRuntime.ColorCategory.Gray;
                    break;
                case  ListBoxItemCategory.Highlighted:
                    setBackgroundInstanceCurrentColorCategoryStateSecondValue = true;
                    BackgroundInstanceCurrentColorCategoryStateSecondValue = ColoredFrameRuntime.ColorCategory.Yellow;
                    setBackgroundInstanceXSecondValue = true;
                    BackgroundInstanceXSecondValue = 0f;
                    // These writes happen only once the second mode has taken over, at 1 or above.
                    if (interpolationValue >= 1)
                    {
                        BackgroundInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        BackgroundInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setBackgroundInstanceYSecondValue = true;
                    BackgroundInstanceYSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        BackgroundInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        BackgroundInstance.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    break;
                case  ListBoxItemCategory.Selected:
                    setBackgroundInstanceCurrentColorCategoryStateSecondValue = true;
                    BackgroundInstanceCurrentColorCategoryStateSecondValue = ColoredFrameRuntime.ColorCategory.Green;
                    break;
            }
            if (setBackgroundInstanceCurrentColorCategoryStateFirstValue && setBackgroundInstanceCurrentColorCategoryStateSecondValue)
            {
                // The color blend is handed to the ColoredFrameRuntime's own category
                // interpolation, because the category is an enum, not a number.
                this.BackgroundInstance.InterpolateBetween(BackgroundInstanceCurrentColorCategoryStateFirstValue, BackgroundInstanceCurrentColorCategoryStateSecondValue, interpolationValue);
            }
            if (setBackgroundInstanceXFirstValue && setBackgroundInstanceXSecondValue)
            {
                this.BackgroundInstance.X = BackgroundInstanceXFirstValue * (1 - interpolationValue) + BackgroundInstanceXSecondValue * interpolationValue;
            }
            if (setBackgroundInstanceYFirstValue && setBackgroundInstanceYSecondValue)
            {
                this.BackgroundInstance.Y = BackgroundInstanceYFirstValue * (1 - interpolationValue) + BackgroundInstanceYSecondValue * interpolationValue;
            }
            // The nullable backing field gets a concrete value here without running the property
            // setter, so the blended color is not overwritten by the final mode's color.
            if (interpolationValue < 1)
            {
                this.mCurrentListBoxItemCategoryState = firstState;
            }
            else
            {
                this.mCurrentListBoxItemCategoryState = secondState;
            }
        }
        /// <summary>
        /// Tweens between two named states. The tweener runs from 0 to 1 over secondsToTake using
        /// the given curve, and each position change calls the enum overload of InterpolateBetween.
        /// No Ended handler is attached, so the final state comes only from the last
        /// InterpolateBetween call, which records toState once the position reaches 1. The owner
        /// defaults to this row when none is passed.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            // The tweener is started and then handed to the shared TweenerManager, which holds it
            // with the other active tweeners. The returned instance lets the caller keep a handle
            // on it.
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Tweens from the row's current live values to a named state. First it snapshots the
        /// current values of every variable the target state sets, then it finds the target
        /// StateSave by name. First throws InvalidOperationException if the element has no state
        /// with that name. Each tick blends the two StateSave objects. When the tween ends, the
        /// property setter applies toState in full, so its exact values are in place at the end.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var from = GetCurrentValuesOnState(toState);
            var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(from, toAsStateSave, newPosition);
            // The setter runs here, not a write to the backing field, so every value of the target
            // state is pushed onto the visuals at the end.
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Like InterpolateTo, except the target is the current values plus the state's values
        /// instead of the state's absolute values. With Default, a Height of 40 tweens toward 40 +
        /// 32 = 72, and a TextInstance.X of 8 tweens toward 16. When the tween ends, the property
        /// setter for toState runs and assigns that state's absolute values.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var from = GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(from, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// The category counterpart of the two-state InterpolateTo. Each position change calls the
        /// category overload of InterpolateBetween. There is no Ended handler, so the recorded mode
        /// switches to toState once the position reaches 1.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (ListBoxItemCategory fromState, ListBoxItemCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Looks up the category named "ListBoxItemCategory" first, then the state inside it named
        /// after the enum member, such as "Selected". Either First call throws when no match
        /// exists. When the tween ends, the category setter applies toState.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (ListBoxItemCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var from = GetCurrentValuesOnState(toState);
            var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "ListBoxItemCategory").States.First(item => item.Name == toState.ToString());
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(from, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentListBoxItemCategoryState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Every numeric offset for the category states is 0, so the target values equal the
        /// snapshot. The target's color entry is the frame's current color category. The switch to
        /// the new mode's color comes from the Ended handler, which runs the category setter.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (ListBoxItemCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var from = GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(from, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentListBoxItemCategoryState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        #endregion
        #region State Animations
        /// <summary>
        /// Stops this container's animations and then the background frame's animations.
        /// </summary>
        public override void StopAnimations()
        {
            base.StopAnimations();
            BackgroundInstance.StopAnimations();
        }
        #endregion
        #region State Apply
        /// <summary>
        /// Builds a detached StateSave that records the current live values of exactly the
        /// variables the given state sets. It is used as the "from" side of a tween. Names use
        /// Gum's variable naming, such as "BackgroundInstance.X Units", and each entry carries a
        /// type name string. The float values are boxed at call time, so later layout changes do
        /// not alter the snapshot.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
        {
            var newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case  VariableState.Default:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Height", Type = "float", Value = this.Height});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Width", Type = "float", Value = this.Width});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", Value = this.WidthUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Height", Type = "float", Value = this.BackgroundInstance.Height});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Height Units", Type = "DimensionUnitType", Value = this.BackgroundInstance.HeightUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Width", Type = "float", Value = this.BackgroundInstance.Width});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Width Units", Type = "DimensionUnitType", Value = this.BackgroundInstance.WidthUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X", Type = "float", Value = this.BackgroundInstance.X});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X Origin", Type = "HorizontalAlignment", Value = this.BackgroundInstance.XOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X Units", Type = "PositionUnitType", Value = this.BackgroundInstance.XUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y", Type = "float", Value = this.BackgroundInstance.Y});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y Origin", Type = "VerticalAlignment", Value = this.BackgroundInstance.YOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y Units", Type = "PositionUnitType", Value = this.BackgroundInstance.YUnits});
                    // The text color is captured as its color category state, not as raw color
                    // values, to match the state's own entry.
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.ColorCategoryState", Type = "ColorCategoryState", Value = this.TextInstance.CurrentColorCategoryState});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.HorizontalAlignment", Type = "HorizontalAlignment", Value = this.TextInstance.HorizontalAlignment});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.VerticalAlignment", Type = "VerticalAlignment", Value = this.TextInstance.VerticalAlignment});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.Width", Type = "float", Value = this.TextInstance.Width});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.Width Units", Type = "DimensionUnitType", Value = this.TextInstance.WidthUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.X", Type = "float", Value = this.TextInstance.X});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.X Origin", Type = "HorizontalAlignment", Value = this.TextInstance.XOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.X Units", Type = "PositionUnitType", Value = this.TextInstance.XUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.Y", Type = "float", Value = this.TextInstance.Y});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.Y Origin", Type = "VerticalAlignment", Value = this.TextInstance.YOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.Y Units", Type = "PositionUnitType", Value = this.TextInstance.YUnits});
                    break;
            }
            return newState;
        }
        /// <summary>
        /// Builds the "to" side of a relative tween: each numeric value is the current value plus
        /// the Default state's value, and each unit, origin, alignment and color category is the
        /// current one. Example: a Height of 32 gives 64, and a TextInstance.X of 5 gives 13.
        /// Entries with "+ 0" therefore come out equal to the current values.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(VariableState state)
        {
            var newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case  VariableState.Default:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Height", Type = "float", Value = this.Height + 32});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Width", Type = "float", Value = this.Width + 0});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", Value = this.WidthUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Height", Type = "float", Value = this.BackgroundInstance.Height + 0});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Height Units", Type = "DimensionUnitType", Value = this.BackgroundInstance.HeightUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Width", Type = "float", Value = this.BackgroundInstance.Width + 0});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Width Units", Type = "DimensionUnitType", Value = this.BackgroundInstance.WidthUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X", Type = "float", Value = this.BackgroundInstance.X + 0});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X Origin", Type = "HorizontalAlignment", Value = this.BackgroundInstance.XOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X Units", Type = "PositionUnitType", Value = this.BackgroundInstance.XUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y", Type = "float", Value = this.BackgroundInstance.Y + 0});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y Origin", Type = "VerticalAlignment", Value = this.BackgroundInstance.YOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y Units", Type = "PositionUnitType", Value = this.BackgroundInstance.YUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.ColorCategoryState", Type = "ColorCategoryState", Value = this.TextInstance.CurrentColorCategoryState});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.HorizontalAlignment", Type = "HorizontalAlignment", Value = this.TextInstance.HorizontalAlignment});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.VerticalAlignment", Type = "VerticalAlignment", Value = this.TextInstance.VerticalAlignment});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.Width", Type = "float", Value = this.TextInstance.Width + 0});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.Width Units", Type = "DimensionUnitType", Value = this.TextInstance.WidthUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.X", Type = "float", Value = this.TextInstance.X + 8});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.X Origin", Type = "HorizontalAlignment", Value = this.TextInstance.XOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.X Units", Type = "PositionUnitType", Value = this.TextInstance.XUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.Y", Type = "float", Value = this.TextInstance.Y + 0});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.Y Origin", Type = "VerticalAlignment", Value = this.TextInstance.YOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "TextInstance.Y Units", Type = "PositionUnitType", Value = this.TextInstance.YUnits});
                    break;
            }
            return newState;
        }
        /// <summary>
        /// The category snapshot covers only the frame color for Enabled and Selected. For
        /// Highlighted it also covers the frame's X and Y with their origins and units, the same
        /// set that the Highlighted case of the property setter writes.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(ListBoxItemCategory state)
        {
            var newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case  ListBoxItemCategory.Enabled:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.ColorCategoryState", Type = "ColorCategoryState", Value = this.BackgroundInstance.CurrentColorCategoryState});
                    break;
                case  ListBoxItemCategory.Highlighted:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.ColorCategoryState", Type = "ColorCategoryState", Value = this.BackgroundInstance.CurrentColorCategoryState});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X", Type = "float", Value = this.BackgroundInstance.X});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X Origin", Type = "HorizontalAlignment", Value = this.BackgroundInstance.XOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X Units", Type = "PositionUnitType", Value = this.BackgroundInstance.XUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y", Type = "float", Value = this.BackgroundInstance.Y});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y Origin", Type = "VerticalAlignment", Value = this.BackgroundInstance.YOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y Units", Type = "PositionUnitType", Value = this.BackgroundInstance.YUnits});
                    break;
                case  ListBoxItemCategory.Selected:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.ColorCategoryState", Type = "ColorCategoryState", Value = this.BackgroundInstance.CurrentColorCategoryState});
                    break;
            }
            return newState;
        }
        /// <summary>
        /// All offsets here are 0 and the discrete entries are copied as they are, so the result
        /// holds the same values as GetCurrentValuesOnState for the same mode.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(ListBoxItemCategory state)
        {
            var newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case  ListBoxItemCategory.Enabled:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.ColorCategoryState", Type = "ColorCategoryState", Value = this.BackgroundInstance.CurrentColorCategoryState});
                    break;
                case  ListBoxItemCategory.Highlighted:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.ColorCategoryState", Type = "ColorCategoryState", Value = this.BackgroundInstance.CurrentColorCategoryState});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X", Type = "float", Value = this.BackgroundInstance.X + 0});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X Origin", Type = "HorizontalAlignment", Value = this.BackgroundInstance.XOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.X Units", Type = "PositionUnitType", Value = this.BackgroundInstance.XUnits});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y", Type = "float", Value = this.BackgroundInstance.Y + 0});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y Origin", Type = "VerticalAlignment", Value = this.BackgroundInstance.YOrigin});
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.Y Units", Type = "PositionUnitType", Value = this.BackgroundInstance.YUnits});
                    break;
                case  ListBoxItemCategory.Selected:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "BackgroundInstance.ColorCategoryState", Type = "ColorCategoryState", Value = this.BackgroundInstance.CurrentColorCategoryState});
                    break;
            }
            return newState;
        }
        /// <summary>
        /// Keeps the enum backing fields in step when a StateSave object is applied directly. This
        /// happens only if the object is contained in this element's AllStates. An uncategorized
        /// state named "Default" sets the variable state, and a state in the "ListBoxItemCategory"
        /// category sets the category by name. The base class then applies the state's values in
        /// every case, including states from elsewhere, which leave both enums unchanged.
        /// </summary>
        public override void ApplyState (Gum.DataTypes.Variables.StateSave state)
        {
            bool existsLocally = (this.ElementSave.AllStates.Contains(state));
            if (existsLocally)
            {
                // A state found in no category is treated as a top-level variable state, so it
                // goes to the null branch.
                var category = ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
                if (category == null)
                {
                    // Only the name "Default" is recognized; any other uncategorized state leaves
                    // mCurrentVariableState as it was.
                    if (state.Name == "Default")
                    {
                        mCurrentVariableState = VariableState.Default;
                    }
                }
                else if (category.Name == "ListBoxItemCategory")
                {
                    // These three checks are separate ifs rather than else-ifs. Because the names
                    // differ, at most one of them matches.
                    if (state.Name == "Enabled")
                    {
                        mCurrentListBoxItemCategoryState = ListBoxItemCategory.Enabled;
                    }
                    if (state.Name == "Highlighted")
                    {
                        mCurrentListBoxItemCategoryState = ListBoxItemCategory.Highlighted;
                    }
                    if (state.Name == "Selected")
                    {
                        mCurrentListBoxItemCategoryState = ListBoxItemCategory.Selected;
                    }
                }
            }
            // Runs after the enum fields are updated, so the visual values come from the base
            // class, not from this class's setters.
            base.ApplyState(state);
        }
        #endregion
        #region State Properties
        /// <summary>
        /// These child references stay null until AssignReferences runs after child creation. Every
        /// state setter and interpolation method uses them without a null check.
        /// </summary>
        ColoredFrameRuntime BackgroundInstance { get; set; }
        TextRuntime TextInstance { get; set; }
        #endregion
        #region Factory Methods
        /// <summary>
        /// Kept as a field because AssignReferences runs later, during child creation, and must
        /// know whether to create the Forms control.
        /// </summary>
        bool tryCreateFormsObject;
        /// <summary>
        /// When fullInstantiation is true, the constructor finds the "DefaultForms/ListBoxItem"
        /// component in the loaded Gum project and assigns it as ElementSave. It then builds the
        /// visual from that definition. First throws if the project has no component with that
        /// name. When fullInstantiation is false, nothing is built and the child references stay
        /// null.
        /// </summary>
        public ListBoxItemRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true
) : base(false, tryCreateFormsObject)            {
            this.tryCreateFormsObject = tryCreateFormsObject;
            if (fullInstantiation)
            {
                Gum.DataTypes.ElementSave element = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "DefaultForms/ListBoxItem");
                ElementSave = element;
                // FileManager.RelativeDirectory is switched to the Gum project file's directory
                // while the element is built, so that relative file paths in the definition
                // resolve against the project, and the previous directory is restored afterward.
                string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
            // Builds this visual from the element definition, using the default SystemManagers.
            GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(element, this, RenderingLibrary.SystemManagers.Default);
                FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
            }
        }
        /// <summary>
        /// The base initial state is applied first, and then the Default variable state is applied
        /// through the setter, so its values win over anything the base set. The custom initialize
        /// hook runs last, once the layout is in place.
        /// </summary>
        public override void SetInitialState ()
        {
            base.SetInitialState();
            this.CurrentVariableState = VariableState.Default;
            CallCustomInitialize();
        }
        /// <summary>
        /// The base call creates the child visuals, and only after that can AssignReferences find
        /// them by name.
        /// </summary>
        public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively(elementSave, systemManagers);
            AssignReferences();
        }
        void AssignReferences ()
        {
            // The "as" casts give null when a child with that name is missing or is of a different
            // type.
            BackgroundInstance = this.GetGraphicalUiElementByName("BackgroundInstance") as ColoredFrameRuntime;
            TextInstance = this.GetGraphicalUiElementByName("TextInstance") as TextRuntime;
            if (tryCreateFormsObject)
            {
                // A new Forms ListBoxItem is created each time AssignReferences runs, so building
                // the children again replaces the previous FormsControl.
                FormsControl = new FlatRedBall.Forms.Controls.ListBoxItem(this);
            }
        }
        /// <summary>
        /// Adds nothing beyond the base behavior.
        /// </summary>
        public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers(managers, layer);
        }
        #endregion
        #region Custom Initialize
        /// <summary>
        /// Empty hook, called at the end of SetInitialState after the Default state has been
        /// applied.
        /// </summary>
        void CallCustomInitialize ()
        {
        }
        #endregion
        /// <summary>
        /// Null when tryCreateFormsObject was false, or until AssignReferences has run. Only this
        /// class can set it.
        /// </summary>
        public FlatRedBall.Forms.Controls.ListBoxItem FormsControl { get; private set; }
        /// <summary>
        /// Exposes the same Forms control through the untyped base-class property, for callers that
        /// only know the base type.
        /// </summary>
        public override object FormsControlAsObject
        {
            get
            {
                return FormsControl;
            }
        }
    }
}
