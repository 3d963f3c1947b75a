/*
 * Wraps a nine-slice Gum visual built from the "DefaultForms/ColoredFrame" component and gives it
 * typed enums for its uncategorized Default state and its seven-entry ColorCategory. Assigning
 * CurrentVariableState or CurrentColorCategoryState writes that state's values straight onto the
 * base properties. The InterpolateBetween overloads blend numeric values between two states and
 * switch non-numeric ones at an interpolation value of 1. The InterpolateTo family drives those
 * blends from a Tweener registered with the tweener manager. ApplyState keeps the two backing
 * fields in step when states arrive as StateSave objects, and SetInitialState applies Default
 * after the constructor has loaded the component definition.
 */
using System.Linq;
using Gum.DataTypes;
using Gum.Wireframe;
using GumRuntime;

namespace Teotihuacan.GumRuntimes.DefaultForms
{
    /// <summary>
    /// A nine-slice runtime whose state values are written into this class as literals, so they
    /// must match the component's states. Default size and texture rectangle live in VariableState;
    /// ColorCategory only moves the texture window vertically and changes alpha.
    /// </summary>
    public class ColoredFrameRuntime : NineSliceRuntime
    {
        /// <summary>
        /// Only one member, Default. Its name is matched as a string against Gum state names, both
        /// through ToString in InterpolateTo and by the literal "Default" in ApplyState, so
        /// renaming it breaks both lookups.
        /// </summary>
        public enum VariableState
        {
            Default
        }
        /// <summary>
        /// Member names must equal the state names inside the "ColorCategory" category.
        /// InterpolateTo finds states with toState.ToString(), and ApplyState compares each name
        /// literally. The explicit numbers give the enum's integer order and are not used by the
        /// code as texture offsets.
        /// </summary>
        public enum ColorCategory
        {
            Gray = 0,
            Blue = 1,
            Green = 2,
            Yellow = 3,
            Red = 4,
            Black = 5,
            TransparentBlack = 6
        }

        /// <summary>
        /// Holds the last VariableState set through the property, InterpolateBetween or ApplyState.
        /// Before any of these run it holds Default, the enum's zero value. InterpolateBetween and
        /// ApplyState write it directly without re-running the setter, so it records the state
        /// without applying it.
        /// </summary>
        VariableState mCurrentVariableState;
        /// <summary>
        /// Stays null until a color state is set, interpolated or applied. The setter ignores null,
        /// so once it has a value no public path shown here puts it back to null.
        /// </summary>
        ColorCategory? mCurrentColorCategoryState;
        public VariableState CurrentVariableState
        {
            get
            {
                return mCurrentVariableState;
            }
            set
            {
                // The field is stored before the switch, so the getter already reports the new
                // state while the values below are still being written.
                mCurrentVariableState = value;
                switch(mCurrentVariableState)
                {
                    // Writes every variable the Default state defines: an opaque white tint,
                    // normal blend, an absolute 104 by 106 size, a 46 by 46 source rectangle at
                    // (1,1) in the sprite sheet, and a top-left origin at 0,0. Because it writes
                    // TextureTop = 1, the Gray row, applying Default after a color state visually
                    // returns to Gray while mCurrentColorCategoryState still names the earlier
                    // color.
                    case  VariableState.Default:
                        Alpha = 255;
                        this.Blend = Gum.RenderingLibrary.Blend.Normal;
                        Blue = 255;
                        Green = 255;
                        base.Height = 106f;
                        base.HeightUnits = global::Gum.DataTypes.DimensionUnitType.Absolute;
                        Red = 255;
                        // The texture file is assigned by property name and value. The same pair
                        // appears in both branches of InterpolateBetween, so a change here must be
                        // copied there.
                        base.SetProperty("SourceFile", "UISpriteSheet.png");
                        base.TextureAddress = global::Gum.Managers.TextureAddress.Custom;
                        base.TextureHeight = 46;
                        base.TextureLeft = 1;
                        base.TextureTop = 1;
                        base.TextureWidth = 46;
                        base.Visible = true;
                        base.Width = 104f;
                        base.WidthUnits = global::Gum.DataTypes.DimensionUnitType.Absolute;
                        base.X = 0f;
                        base.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                        base.XUnits = global::Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        base.Y = 0f;
                        base.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                        base.YUnits = global::Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        break;
                }
            }
        }
        public ColorCategory? CurrentColorCategoryState
        {
            get
            {
                return mCurrentColorCategoryState;
            }
            set
            {
                // A null assignment is dropped completely: neither the field nor the visuals
                // change, and the getter keeps returning the previous color.
                if (value != null)
                {
                    mCurrentColorCategoryState = value;
                    switch(mCurrentColorCategoryState)
                    {
                        // Each case writes only Alpha and TextureTop. The rows sit 48 pixels apart
                        // (1, 49, 97, 145, 193, 241), and each is read with the 46-pixel
                        // TextureHeight that Default sets. Black and TransparentBlack share row
                        // 241 and differ only in alpha, 255 against 196.
                        case  ColorCategory.Gray:
                            Alpha = 255;
                            base.TextureTop = 1;
                            break;
                        case  ColorCategory.Blue:
                            Alpha = 255;
                            base.TextureTop = 49;
                            break;
                        case  ColorCategory.Green:
                            Alpha = 255;
                            base.TextureTop = 97;
                            break;
                        case  ColorCategory.Yellow:
                            Alpha = 255;
                            base.TextureTop = 145;
                            break;
                        case  ColorCategory.Red:
                            Alpha = 255;
                            base.TextureTop = 193;
                            break;
                        case  ColorCategory.Black:
                            Alpha = 255;
                            base.TextureTop = 241;
                            break;
                        case  ColorCategory.TransparentBlack:
                            Alpha = 196;
                            base.TextureTop = 241;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Blends between two VariableStates at a given fraction. The first switch loads the first
        /// state's numeric targets, the second switch loads the second state's, and each numeric
        /// property is then set to first*(1-t)+second*t. Non-numeric values such as Blend, units,
        /// origins, SourceFile and Visible cannot be blended, so they come from the first state
        /// below 1 and from the second at 1 or more. The backing field is updated, but the setter
        /// is never run.
        /// </summary>
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            // NaN fails both the "< 1" and ">= 1" tests, so no non-numeric value would be written
            // while every blended value became NaN. Rejecting it first avoids that half-applied
            // result.
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
            // Each property gets a pair of "set" flags and a pair of values. A property is written
            // only when both states define it, so a state that leaves a variable unset leaves the
            // current value alone instead of blending toward zero.
            bool setAlphaFirstValue = false;
            bool setAlphaSecondValue = false;
            int AlphaFirstValue= 0;
            int AlphaSecondValue= 0;
            bool setBlueFirstValue = false;
            bool setBlueSecondValue = false;
            int BlueFirstValue= 0;
            int BlueSecondValue= 0;
            bool setGreenFirstValue = false;
            bool setGreenSecondValue = false;
            int GreenFirstValue= 0;
            int GreenSecondValue= 0;
            bool setHeightFirstValue = false;
            bool setHeightSecondValue = false;
            float HeightFirstValue= 0;
            float HeightSecondValue= 0;
            bool setRedFirstValue = false;
            bool setRedSecondValue = false;
            int RedFirstValue= 0;
            int RedSecondValue= 0;
            bool setTextureHeightFirstValue = false;
            bool setTextureHeightSecondValue = false;
            int TextureHeightFirstValue= 0;
            int TextureHeightSecondValue= 0;
            bool setTextureLeftFirstValue = false;
            bool setTextureLeftSecondValue = false;
            int TextureLeftFirstValue= 0;
            int TextureLeftSecondValue= 0;
            bool setTextureTopFirstValue = false;
            bool setTextureTopSecondValue = false;
            int TextureTopFirstValue= 0;
            int TextureTopSecondValue= 0;
            bool setTextureWidthFirstValue = false;
            bool setTextureWidthSecondValue = false;
            int TextureWidthFirstValue= 0;
            int TextureWidthSecondValue= 0;
            bool setWidthFirstValue = false;
            bool setWidthSecondValue = false;
            float WidthFirstValue= 0;
            float WidthSecondValue= 0;
            bool setXFirstValue = false;
            bool setXSecondValue = false;
            float XFirstValue= 0;
            float XSecondValue= 0;
            bool setYFirstValue = false;
            bool setYSecondValue = false;
            float YFirstValue= 0;
            float YSecondValue= 0;

            switch(firstState)
            {
                case  VariableState.Default:
                    setAlphaFirstValue = true;
                    AlphaFirstValue = 255;
                    // Non-numeric values from the first state are applied only while the fraction
                    // is below 1. At exactly 1 the second switch applies its own values instead,
                    // so for any single call only one state's discrete values are written.
                    if (interpolationValue < 1)
                    {
                        this.Blend = Gum.RenderingLibrary.Blend.Normal;
                    }
                    setBlueFirstValue = true;
                    BlueFirstValue = 255;
                    setGreenFirstValue = true;
                    GreenFirstValue = 255;
                    setHeightFirstValue = true;
                    HeightFirstValue = 106f;
                    if (interpolationValue < 1)
                    {
                        base.HeightUnits = global::Gum.DataTypes.DimensionUnitType.Absolute;
                    }
                    setRedFirstValue = true;
                    RedFirstValue = 255;
                    if (interpolationValue < 1)
                    {
                        base.SetProperty("SourceFile", "UISpriteSheet.png");
                    }
                    if (interpolationValue < 1)
                    {
                        base.TextureAddress = global::Gum.Managers.TextureAddress.Custom;
                    }
                    setTextureHeightFirstValue = true;
                    TextureHeightFirstValue = 46;
                    setTextureLeftFirstValue = true;
                    TextureLeftFirstValue = 1;
                    setTextureTopFirstValue = true;
                    TextureTopFirstValue = 1;
                    setTextureWidthFirstValue = true;
                    TextureWidthFirstValue = 46;
                    if (interpolationValue < 1)
                    {
                        base.Visible = true;
                    }
                    setWidthFirstValue = true;
                    WidthFirstValue = 104f;
                    if (interpolationValue < 1)
                    {
                        base.WidthUnits = global::Gum.DataTypes.DimensionUnitType.Absolute;
                    }
                    setXFirstValue = true;
                    XFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        base.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                    }
                    if (interpolationValue < 1)
                    {
                        base.XUnits = global::Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    setYFirstValue = true;
                    YFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        base.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue < 1)
                    {
                        base.YUnits = global::Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    break;
            }
            switch(secondState)
            {
                case  VariableState.Default:
                    setAlphaSecondValue = true;
                    AlphaSecondValue = 255;
                    // Values of 1 or more, including overshoot from easing such as 1.2, take the
                    // second state's discrete values. Numeric values are not clamped: with a first
                    // value of 100 and a second of 200, t = 1.2 gives 100*(-0.2)+200*1.2 = 220.
                    if (interpolationValue >= 1)
                    {
                        this.Blend = Gum.RenderingLibrary.Blend.Normal;
                    }
                    setBlueSecondValue = true;
                    BlueSecondValue = 255;
                    setGreenSecondValue = true;
                    GreenSecondValue = 255;
                    setHeightSecondValue = true;
                    HeightSecondValue = 106f;
                    if (interpolationValue >= 1)
                    {
                        base.HeightUnits = global::Gum.DataTypes.DimensionUnitType.Absolute;
                    }
                    setRedSecondValue = true;
                    RedSecondValue = 255;
                    if (interpolationValue >= 1)
                    {
                        base.SetProperty("SourceFile", "UISpriteSheet.png");
                    }
                    if (interpolationValue >= 1)
                    {
                        base.TextureAddress = global::Gum.Managers.TextureAddress.Custom;
                    }
                    setTextureHeightSecondValue = true;
                    TextureHeightSecondValue = 46;
                    setTextureLeftSecondValue = true;
                    TextureLeftSecondValue = 1;
                    setTextureTopSecondValue = true;
                    TextureTopSecondValue = 1;
                    setTextureWidthSecondValue = true;
                    TextureWidthSecondValue = 46;
                    if (interpolationValue >= 1)
                    {
                        base.Visible = true;
                    }
                    setWidthSecondValue = true;
                    WidthSecondValue = 104f;
                    if (interpolationValue >= 1)
                    {
                        base.WidthUnits = global::Gum.DataTypes.DimensionUnitType.Absolute;
                    }
                    setXSecondValue = true;
                    XSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        base.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                    }
                    if (interpolationValue >= 1)
                    {
                        base.XUnits = global::Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    setYSecondValue = true;
                    YSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        base.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue >= 1)
                    {
                        base.YUnits = global::Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    break;
            }
            // A linear blend: with Alpha going from 255 to 196 at t = 0.25, the result is 255*0.75
            // + 196*0.25 = 240.25, which rounds to 240.
            if (setAlphaFirstValue && setAlphaSecondValue)
            {
                // Integer properties (color channels and texture coordinates) are rounded with
                // RoundToInt because the blend is computed in floating point.
                Alpha = FlatRedBall.Math.MathFunctions.RoundToInt((AlphaFirstValue * (1 - interpolationValue)) + (AlphaSecondValue * interpolationValue));
            }
            if (setBlueFirstValue && setBlueSecondValue)
            {
                Blue = FlatRedBall.Math.MathFunctions.RoundToInt((BlueFirstValue * (1 - interpolationValue)) + (BlueSecondValue * interpolationValue));
            }
            if (setGreenFirstValue && setGreenSecondValue)
            {
                Green = FlatRedBall.Math.MathFunctions.RoundToInt((GreenFirstValue * (1 - interpolationValue)) + (GreenSecondValue * interpolationValue));
            }
            if (setHeightFirstValue && setHeightSecondValue)
            {
                // Float properties (Height, Width, X, Y) take the blended value unrounded. With
                // the single Default state both ends are equal, so Height stays 106 for any t.
                base.Height = (HeightFirstValue * (1 - interpolationValue)) + (HeightSecondValue * interpolationValue);
            }
            if (setRedFirstValue && setRedSecondValue)
            {
                Red = FlatRedBall.Math.MathFunctions.RoundToInt((RedFirstValue * (1 - interpolationValue)) + (RedSecondValue * interpolationValue));
            }
            if (setTextureHeightFirstValue && setTextureHeightSecondValue)
            {
                base.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt((TextureHeightFirstValue * (1 - interpolationValue)) + (TextureHeightSecondValue * interpolationValue));
            }
            if (setTextureLeftFirstValue && setTextureLeftSecondValue)
            {
                base.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt((TextureLeftFirstValue * (1 - interpolationValue)) + (TextureLeftSecondValue * interpolationValue));
            }
            if (setTextureTopFirstValue && setTextureTopSecondValue)
            {
                base.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue * (1 - interpolationValue)) + (TextureTopSecondValue * interpolationValue));
            }
            if (setTextureWidthFirstValue && setTextureWidthSecondValue)
            {
                base.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt((TextureWidthFirstValue * (1 - interpolationValue)) + (TextureWidthSecondValue * interpolationValue));
            }
            if (setWidthFirstValue && setWidthSecondValue)
            {
                base.Width = (WidthFirstValue * (1 - interpolationValue)) + (WidthSecondValue * interpolationValue);
            }
            if (setXFirstValue && setXSecondValue)
            {
                base.X = (XFirstValue * (1 - interpolationValue)) + (XSecondValue * interpolationValue);
            }
            if (setYFirstValue && setYSecondValue)
            {
                base.Y = (YFirstValue * (1 - interpolationValue)) + (YSecondValue * interpolationValue);
            }
            // Only the backing field moves here; the values were already written above. At t = 1
            // or more the object reports the second state, and below 1 it reports the first.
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
        /// Same scheme as the VariableState overload, limited to the two variables every color
        /// state sets, Alpha and TextureTop. Blending from Gray to Blue at t = 0.5 gives TextureTop
        /// = 1*0.5 + 49*0.5 = 25, so the texture window slides through the sheet between rows
        /// rather than fading. Black to TransparentBlack keeps TextureTop at 241 and only changes
        /// alpha.
        /// </summary>
        public void InterpolateBetween (ColorCategory firstState, ColorCategory secondState, float interpolationValue)
        {
            // Rejects NaN so that no blended value or stored category can become NaN-derived.
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
            bool setAlphaFirstValue = false;
            bool setAlphaSecondValue = false;
            int AlphaFirstValue= 0;
            int AlphaSecondValue= 0;
            bool setTextureTopFirstValue = false;
            bool setTextureTopSecondValue = false;
            int TextureTopFirstValue= 0;
            int TextureTopSecondValue= 0;

            // These per-color numbers repeat the ones in the CurrentColorCategoryState setter and
            // in AddToCurrentValuesWithState. All three places must change together, or a tween
            // will end somewhere different from a direct assignment.
            switch(firstState)
            {
                case  ColorCategory.Gray:
                    setAlphaFirstValue = true;
                    AlphaFirstValue = 255;
                    setTextureTopFirstValue = true;
                    TextureTopFirstValue = 1;
                    break;
                case  ColorCategory.Blue:
                    setAlphaFirstValue = true;
                    AlphaFirstValue = 255;
                    setTextureTopFirstValue = true;
                    TextureTopFirstValue = 49;
                    break;
                case  ColorCategory.Green:
                    setAlphaFirstValue = true;
                    AlphaFirstValue = 255;
                    setTextureTopFirstValue = true;
                    TextureTopFirstValue = 97;
                    break;
                case  ColorCategory.Yellow:
                    setAlphaFirstValue = true;
                    AlphaFirstValue = 255;
                    setTextureTopFirstValue = true;
                    TextureTopFirstValue = 145;
                    break;
                case  ColorCategory.Red:
                    setAlphaFirstValue = true;
                    AlphaFirstValue = 255;
                    setTextureTopFirstValue = true;
                    TextureTopFirstValue = 193;
                    break;
                case  ColorCategory.Black:
                    setAlphaFirstValue = true;
                    AlphaFirstValue = 255;
                    setTextureTopFirstValue = true;
                    TextureTopFirstValue = 241;
                    break;
                case  ColorCategory.TransparentBlack:
                    setAlphaFirstValue = true;
                    AlphaFirstValue = 196;
                    setTextureTopFirstValue = true;
                    TextureTopFirstValue = 241;
                    break;
            }
            switch(secondState)
            {
                case  ColorCategory.Gray:
                    setAlphaSecondValue = true;
                    AlphaSecondValue = 255;
                    setTextureTopSecondValue = true;
                    TextureTopSecondValue = 1;
                    break;
                case  ColorCategory.Blue:
                    setAlphaSecondValue = true;
                    AlphaSecondValue = 255;
                    setTextureTopSecondValue = true;
                    TextureTopSecondValue = 49;
                    break;
                case  ColorCategory.Green:
                    setAlphaSecondValue = true;
                    AlphaSecondValue = 255;
                    setTextureTopSecondValue = true;
                    TextureTopSecondValue = 97;
                    break;
                case  ColorCategory.Yellow:
                    setAlphaSecondValue = true;
                    AlphaSecondValue = 255;
                    setTextureTopSecondValue = true;
                    TextureTopSecondValue = 145;
                    break;
                case  ColorCategory.Red:
                    setAlphaSecondValue = true;
                    AlphaSecondValue = 255;
                    setTextureTopSecondValue = true;
                    TextureTopSecondValue = 193;
                    break;
                case  ColorCategory.Black:
                    setAlphaSecondValue = true;
                    AlphaSecondValue = 255;
                    setTextureTopSecondValue = true;
                    TextureTopSecondValue = 241;
                    break;
                case  ColorCategory.TransparentBlack:
                    setAlphaSecondValue = true;
                    AlphaSecondValue = 196;
                    setTextureTopSecondValue = true;
                    TextureTopSecondValue = 241;
                    break;
            }
            // Both flags are always true here, since every case of each switch sets them. The
            // check follows the same pattern as the VariableState overload.
            if (setAlphaFirstValue && setAlphaSecondValue)
            {
                Alpha = FlatRedBall.Math.MathFunctions.RoundToInt((AlphaFirstValue * (1 - interpolationValue)) + (AlphaSecondValue * interpolationValue));
            }
            if (setTextureTopFirstValue && setTextureTopSecondValue)
            {
                // Rounded because TextureTop is an integer pixel offset. Tweening from Gray (1) to
                // Red (193) at t = 0.25 gives 1*0.75 + 193*0.25 = 49, which lands exactly on the
                // Blue row.
                base.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue * (1 - interpolationValue)) + (TextureTopSecondValue * interpolationValue));
            }
            // The category field follows the same rule as VariableState: the first state below 1,
            // the second from 1 upward. No setter is run.
            if (interpolationValue < 1)
            {
                this.mCurrentColorCategoryState = firstState;
            }
            else
            {
                this.mCurrentColorCategoryState = secondState;
            }
        }

        #region Interpolate To (public since this may be called from a higher-level app)

        /// <summary>
        /// Tweens between two fixed VariableStates. Each position reported by the tweener is passed
        /// to the typed InterpolateBetween, which also updates mCurrentVariableState. No Ended
        /// handler is attached, so the final values and state are whatever the last reported
        /// position produced.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (
            VariableState fromState,
            VariableState toState, 
            double secondsToTake, 
            FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, 
            FlatRedBall.Glue.StateInterpolation.Easing easing, 
            object owner = null) 
        {
            // The tweener is built with a start of 0, an end of 1 and the duration converted to
            // float, so the position it reports is used directly as the interpolation fraction.
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            // With no owner given, the runtime itself becomes the tweener's owner.
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
            // The tweener is started and then added to the tweener manager singleton. The manager
            // is the only thing here that advances it, and it is returned so the caller can keep a
            // reference.
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Tweens from the object's present values to a stored state. The start values are captured
        /// once, before the tween begins, for the variables that toState defines. The target is the
        /// StateSave of that name in ElementSave.States, and each position is blended through the
        /// InterpolateBetween overload that takes StateSave arguments.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            // A snapshot taken only once, when the call is made. Changes made to these properties
            // while the tween is running are overwritten on the next tick.
            var current = GetCurrentValuesOnState(toState);

            // First throws InvalidOperationException if no state in ElementSave.States has the
            // enum member's name, and it needs ElementSave to be assigned, which the constructor
            // does only when fullInstantiation is true.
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
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // When the tween ends, the state is applied through the property setter. That writes
            // the exact stored values and records toState, so rounding in the last tick does not
            // remain.
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }


        /// <summary>
        /// Like InterpolateTo, but the target is the present value plus the state's values, built
        /// by AddToCurrentValuesWithState. With Width at 104 the tween runs toward 208, and with X
        /// at 10 it runs toward 10 + 0 = 10.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var current = GetCurrentValuesOnState(toState);

            // Built at call time from the current values, just like the start snapshot, so both
            // ends are fixed once the tween begins.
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
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // On completion the setter applies toState, which writes that state's absolute values
            // rather than the relative target the tween was moving toward.
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        

        /// <summary>
        /// The ColorCategory form of the fixed two-state tween. Each tick blends Alpha and
        /// TextureTop, and the category field follows the fraction. No Ended handler is attached
        /// here either.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (
            ColorCategory fromState,
            ColorCategory toState, 
            double secondsToTake, 
            FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, 
            FlatRedBall.Glue.StateInterpolation.Easing easing, 
            object owner = null) 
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
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Tweens Alpha and TextureTop from their present values to the stored color state, then
        /// applies that color through the setter when the tween ends.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(ColorCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var current = GetCurrentValuesOnState(toState);

            // Two lookups by name: the category must be called "ColorCategory" and contain a state
            // named after the enum member. Either First throws InvalidOperationException if its
            // match is absent.
            var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "ColorCategory").States.First(item => item.Name == toState.ToString());

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentColorCategoryState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }


        /// <summary>
        /// A relative color tween: the target adds the state's numbers to the present ones.
        /// Starting from Gray (TextureTop 1, Alpha 255), a relative Blue target is TextureTop 50
        /// and Alpha 510.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(ColorCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var current = GetCurrentValuesOnState(toState);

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
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // On completion the setter writes the color's absolute Alpha and TextureTop, so a
            // relative tween toward Blue ends at TextureTop 49, not at the relative target.
            tweener.Ended += () => this.CurrentColorCategoryState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        #endregion

        public override void StopAnimations()
        {
            base.StopAnimations();

        }

        #region Get Current Values On State

        /// <summary>
        /// Builds a StateSave of the object's current values for each variable the given state
        /// defines. It is used as the fixed start of a tween. Variable names use the spaced form
        /// (such as "Height Units" and "Texture Top"), and each entry records a type name. A
        /// variable added to Default needs a matching entry here, in AddToCurrentValuesWithState,
        /// in the setter and in InterpolateBetween.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
        {
            var newState = new Gum.DataTypes.Variables.StateSave();

            switch(state)
            {
                case  VariableState.Default:
                    // Every entry has SetsValue = true, so each snapshot variable counts as
                    // explicitly set.
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Blend", Type = "Blend", Value = this.Blend });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Blue", Type = "int", Value = this.Blue });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Green", Type = "int", Value = this.Green });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Height", Type = "float", Value = this.Height });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Height Units", Type = "DimensionUnitType", Value = this.HeightUnits });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Red", Type = "int", Value = this.Red });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "SourceFile", Type = "string", Value = this.SourceFile });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Address", Type = "TextureAddress", Value = this.TextureAddress });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Height", Type = "int", Value = this.TextureHeight });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Left", Type = "int", Value = this.TextureLeft });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Width", Type = "int", Value = this.TextureWidth });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Visible", Type = "bool", Value = this.Visible });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Width", Type = "float", Value = this.Width });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", Value = this.WidthUnits });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "X", Type = "float", Value = this.X });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "X Origin", Type = "HorizontalAlignment", Value = this.XOrigin });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "X Units", Type = "PositionUnitType", Value = this.XUnits });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Y", Type = "float", Value = this.Y });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Y Origin", Type = "VerticalAlignment", Value = this.YOrigin });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Y Units", Type = "PositionUnitType", Value = this.YUnits });
                    break;
            }
            return newState;
        }
        /// <summary>
        /// Builds a relative target: each numeric variable is the current value plus the Default
        /// value, and each non-numeric one is copied unchanged. With Alpha already at 255 the
        /// target alpha is 510, and X + 0f leaves X where it is.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(VariableState state)
        {
            var newState = new Gum.DataTypes.Variables.StateSave();

            switch(state)
            {
                case  VariableState.Default:
                    // Integer sums are computed without clamping, so color channels and alpha in
                    // this target can exceed 255.
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha + 255 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Blend", Type = "Blend", Value = this.Blend });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Blue", Type = "int", Value = this.Blue + 255 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Green", Type = "int", Value = this.Green + 255 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Height", Type = "float", Value = this.Height + 106f });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Height Units", Type = "DimensionUnitType", Value = this.HeightUnits });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Red", Type = "int", Value = this.Red + 255 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "SourceFile", Type = "string", Value = this.SourceFile });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Address", Type = "TextureAddress", Value = this.TextureAddress });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Height", Type = "int", Value = this.TextureHeight + 46 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Left", Type = "int", Value = this.TextureLeft + 1 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop + 1 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Width", Type = "int", Value = this.TextureWidth + 46 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Visible", Type = "bool", Value = this.Visible });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Width", Type = "float", Value = this.Width + 104f });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", Value = this.WidthUnits });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "X", Type = "float", Value = this.X + 0f });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "X Origin", Type = "HorizontalAlignment", Value = this.XOrigin });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "X Units", Type = "PositionUnitType", Value = this.XUnits });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Y", Type = "float", Value = this.Y + 0f });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Y Origin", Type = "VerticalAlignment", Value = this.YOrigin });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Y Units", Type = "PositionUnitType", Value = this.YUnits });
                    break;
            }
            return newState;
        }

        /// <summary>
        /// Every case records the same two variables, Alpha and TextureTop, because every color
        /// state sets exactly those two. The switch only decides whether anything is recorded, and
        /// the enum's seven members each have a case.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(ColorCategory state)
        {
            var newState = new Gum.DataTypes.Variables.StateSave();

            switch(state)
            {
                case  ColorCategory.Gray:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop });
                    break;
                case  ColorCategory.Blue:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop });
                    break;
                case  ColorCategory.Green:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop });
                    break;
                case  ColorCategory.Yellow:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop });
                    break;
                case  ColorCategory.Red:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop });
                    break;
                case  ColorCategory.Black:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop });
                    break;
                case  ColorCategory.TransparentBlack:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop });
                    break;
            }
            return newState;
        }
        /// <summary>
        /// Adds each color's own offsets to the current values. TransparentBlack adds 196 to Alpha
        /// and 241 to TextureTop, so from Gray (255, 1) its target is 451 and 242.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(ColorCategory state)
        {
            var newState = new Gum.DataTypes.Variables.StateSave();

            switch(state)
            {
                case  ColorCategory.Gray:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha + 255 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop + 1 });
                    break;
                case  ColorCategory.Blue:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha + 255 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop + 49 });
                    break;
                case  ColorCategory.Green:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha + 255 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop + 97 });
                    break;
                case  ColorCategory.Yellow:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha + 255 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop + 145 });
                    break;
                case  ColorCategory.Red:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha + 255 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop + 193 });
                    break;
                case  ColorCategory.Black:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha + 255 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop + 241 });
                    break;
                case  ColorCategory.TransparentBlack:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Alpha", Type = "int", Value = this.Alpha + 196 });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = "Texture Top", Type = "int", Value = this.TextureTop + 241 });
                    break;
            }
            return newState;
        }
        /// <summary>
        /// Keeps the typed backing fields in step when a StateSave is applied directly. It checks
        /// that the state belongs to this element, finds its category, maps the name onto the
        /// matching enum, and then lets the base apply the actual values. Only the fields are
        /// assigned here, so the typed setters do not run.
        /// </summary>
        public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
        {
            // A StateSave that is not one of this element's own states skips the field updates but
            // is still passed to the base.
            var containsState = this.ElementSave.AllStates.Contains(state);
            if (containsState)
            {
                // FirstOrDefault returns null for a state that sits in no category, which is how
                // the uncategorized Default state is recognized.
                var category = this.ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
                if (category == null)
                {
                    // Uncategorized states with any other name leave mCurrentVariableState
                    // unchanged.
                    if (state.Name == "Default") mCurrentVariableState = VariableState.Default;
                }
                else if (category.Name == "ColorCategory")
                {
                    // Names that match no member leave the stored color unchanged. Categories
                    // other than "ColorCategory" update nothing.
                    if (state.Name == "Gray") mCurrentColorCategoryState = ColorCategory.Gray;
                    if (state.Name == "Blue") mCurrentColorCategoryState = ColorCategory.Blue;
                    if (state.Name == "Green") mCurrentColorCategoryState = ColorCategory.Green;
                    if (state.Name == "Yellow") mCurrentColorCategoryState = ColorCategory.Yellow;
                    if (state.Name == "Red") mCurrentColorCategoryState = ColorCategory.Red;
                    if (state.Name == "Black") mCurrentColorCategoryState = ColorCategory.Black;
                    if (state.Name == "TransparentBlack") mCurrentColorCategoryState = ColorCategory.TransparentBlack;
                }
            }

            // The base call runs in every case, so the values are applied even when no field was
            // updated.
            base.ApplyState(state);
        }

        #endregion

        /// <summary>
        /// The base constructor always receives false as its first argument. Loading the component
        /// definition is done here, under this class's own fullInstantiation flag, and
        /// tryCreateFormsObject is passed through unchanged.
        /// </summary>
        public ColoredFrameRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true) : base(false, tryCreateFormsObject)
        {
			// Set before anything is loaded: the frame itself reports no events, while the events
			// of its children are exposed.
			HasEvents = false;
			this.ExposeChildrenEvents = true;

            if (fullInstantiation)
            {                
                // Requires the Gum project to be loaded in ObjectFinder already. First throws
                // InvalidOperationException if no component is named exactly
                // "DefaultForms/ColoredFrame".
                var element = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "DefaultForms/ColoredFrame");
                // ElementSave is assigned only on this path. InterpolateTo and ApplyState read
                // this.ElementSave, so an instance built with fullInstantiation false needs it
                // assigned some other way before they are used.
                ElementSave = element;
   
                // FileManager.RelativeDirectory is switched to the Gum project file's directory
                // for the duration of SetGraphicalUiElement, so loading during that call works
                // relative to the project's folder. The previous directory is then put back so the
                // rest of the program sees no change.
                var oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
                element.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);
                FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
            }

            
        }
        /// <summary>
        /// Runs the base initialization first, then applies Default, then calls the custom
        /// initialization hook. Default therefore overrides any matching values the base set.
        /// </summary>
        public override void SetInitialState()
        {
            base.SetInitialState();
            // Going through the setter writes all of Default's values. The color category stays
            // null until one is chosen.
            this.CurrentVariableState = VariableState.Default;
            CallCustomInitialize();
        }
        /// <summary>
        /// Children are created by the base first, so AssignReferences runs against the
        /// already-built child tree.
        /// </summary>
        public override void CreateChildrenRecursively(Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively(elementSave, systemManagers);
            AssignReferences();
        }
        void AssignReferences()
        {
        }
        public override void AddToManagers(RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers(managers, layer);
        }
        void CallCustomInitialize()
        {
            // Runs after Default has been applied in SetInitialState, so custom initialization
            // sees the default values.
            CustomInitialize();
        }
        void CustomInitialize()
        {
        }
    }
}
