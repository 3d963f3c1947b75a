/*
 * Drives a win screen element whose single visual state, Default, styles a child text element and
 * sets a gradient child's Y position. The constructor loads the "WinScreenGum" definition from the
 * loaded Gum project. CreateChildrenRecursively then binds the Text and GodTopGradientInstance
 * properties by name, and every state method below depends on those two references being non-null.
 * A state can be applied at once through CurrentVariableState, blended between two enum states
 * with InterpolateBetween, or animated over time by the InterpolateTo overloads, which register a
 * Tweener with the shared TweenerManager. mCurrentVariableState is the shared record of the last
 * state applied; the setter, InterpolateBetween, the tween end handlers and ApplyState all update
 * it.
 */
using System.Linq;

namespace Teotihuacan.GumRuntimes
{
    public partial class WinScreenGumRuntime : Gum.Wireframe.GraphicalUiElement
    {
        /// <summary>
        /// Default is the only member, and every switch in this class has a case for it alone. A
        /// new state therefore does nothing until it has a case in the setter, in both switches of
        /// InterpolateBetween, in GetCurrentValuesOnState, in AddToCurrentValuesWithState and in
        /// ApplyState's name check.
        /// </summary>
        public enum VariableState
        {
            Default
        }

        /// <summary>
        /// Backing store for the last applied state. Because Default is the enum's zero value, the
        /// field reads as Default even before any state has been applied.
        /// </summary>
        VariableState mCurrentVariableState;
        /// <summary>
        /// The getter returns only the stored enum value, so it does not reflect later direct edits
        /// to Text or GodTopGradientInstance. The setter stores the value first and then writes
        /// every property of that state onto the children. It throws if called before
        /// AssignReferences has bound them.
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
                // There is no default case, so a value cast from an integer outside the enum is
                // stored but changes no property.
                switch(mCurrentVariableState)
                {
                    case VariableState.Default:
                        Text.Font = "Arial Black";
                        Text.FontSize = 22;
                        Text.Height = 0F;
                        Text.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        Text.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        Text.OutlineThickness = 1;
                        Text.Text = "You did it!\nCongratulations.";
                        Text.UseFontSmoothing = true;
                        Text.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        Text.Width = 0F;
                        Text.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        // Together with XOrigin Center and PixelsFromMiddle, an X of 0 puts the
                        // text's horizontal center on its parent's center.
                        Text.X = 0F;
                        Text.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        Text.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        // With YOrigin Top and PixelsFromSmall, the text's top edge sits 170
                        // pixels below the parent's top edge.
                        Text.Y = 170F;
                        Text.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                        Text.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        GodTopGradientInstance.Y = 15F;
                        break;
                }
            }
        }
        /// <summary>
        /// Numeric properties blend linearly as first*(1-t)+second*t. Non-numeric ones (font, text,
        /// units, origins, alignments, smoothing) snap instead: the first state's values apply
        /// while t &lt; 1, and the second's once t &gt;= 1. t is not clamped, so values outside
        /// 0..1 extrapolate. For example, t = 1.5 between two states with Y 100 and 200 gives
        /// 100*(-0.5)+200*1.5 = 250.
        /// </summary>
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            // NaN must be rejected. Both NaN < 1 and NaN >= 1 are false, so no non-numeric value
            // would be written, and every blended number would itself become NaN.
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }

            // Each set…FirstValue/set…SecondValue pair records whether each state defines the value;
            // a value is blended only when both sides supply it.
            bool setGodTopGradientInstanceYFirstValue = false;
            bool setGodTopGradientInstanceYSecondValue = false;
            // These zeros are placeholders only. A value is used only when its matching set flag
            // is true.
            float GodTopGradientInstanceYFirstValue= 0;
            float GodTopGradientInstanceYSecondValue= 0;
            bool setTextFontSizeFirstValue = false;
            bool setTextFontSizeSecondValue = false;
            int TextFontSizeFirstValue= 0;
            int TextFontSizeSecondValue= 0;
            bool setTextHeightFirstValue = false;
            bool setTextHeightSecondValue = false;
            float TextHeightFirstValue= 0;
            float TextHeightSecondValue= 0;
            bool setTextOutlineThicknessFirstValue = false;
            bool setTextOutlineThicknessSecondValue = false;
            int TextOutlineThicknessFirstValue= 0;
            int TextOutlineThicknessSecondValue= 0;
            bool setTextWidthFirstValue = false;
            bool setTextWidthSecondValue = false;
            float TextWidthFirstValue= 0;
            float TextWidthSecondValue= 0;
            bool setTextXFirstValue = false;
            bool setTextXSecondValue = false;
            float TextXFirstValue= 0;
            float TextXSecondValue= 0;
            bool setTextYFirstValue = false;
            bool setTextYSecondValue = false;
            float TextYFirstValue= 0;
            float TextYSecondValue= 0;
            // The first pass records firstState's numeric values and applies its non-numeric
            // values when t < 1. The second pass applies them when t >= 1, so for any t exactly
            // one side writes each snapped property.
            switch(firstState)
            {
                case  VariableState.Default:
                    setGodTopGradientInstanceYFirstValue = true;
                    GodTopGradientInstanceYFirstValue = 15F;
                    if (interpolationValue < 1)
                    {
                        this.Text.Font = "Arial Black";
                    }
                    setTextFontSizeFirstValue = true;
                    TextFontSizeFirstValue = 22;
                    setTextHeightFirstValue = true;
                    TextHeightFirstValue = 0F;
                    if (interpolationValue < 1)
                    {
                        this.Text.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue < 1)
                    {
                        this.Text.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    setTextOutlineThicknessFirstValue = true;
                    TextOutlineThicknessFirstValue = 1;
                    if (interpolationValue < 1)
                    {
                        this.Text.Text = "You did it!\nCongratulations.";
                    }
                    if (interpolationValue < 1)
                    {
                        this.Text.UseFontSmoothing = true;
                    }
                    if (interpolationValue < 1)
                    {
                        this.Text.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    setTextWidthFirstValue = true;
                    TextWidthFirstValue = 0F;
                    if (interpolationValue < 1)
                    {
                        this.Text.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    setTextXFirstValue = true;
                    TextXFirstValue = 0F;
                    if (interpolationValue < 1)
                    {
                        this.Text.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.Text.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setTextYFirstValue = true;
                    TextYFirstValue = 170F;
                    if (interpolationValue < 1)
                    {
                        this.Text.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue < 1)
                    {
                        this.Text.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    break;
            }
            // This mirrors the first switch for secondState. Its non-numeric writes happen only at
            // t >= 1, which is where the tween in InterpolateTo ends.
            switch(secondState)
            {
                case  VariableState.Default:
                    setGodTopGradientInstanceYSecondValue = true;
                    GodTopGradientInstanceYSecondValue = 15F;
                    if (interpolationValue >= 1)
                    {
                        this.Text.Font = "Arial Black";
                    }
                    setTextFontSizeSecondValue = true;
                    TextFontSizeSecondValue = 22;
                    setTextHeightSecondValue = true;
                    TextHeightSecondValue = 0F;
                    if (interpolationValue >= 1)
                    {
                        this.Text.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.Text.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    setTextOutlineThicknessSecondValue = true;
                    TextOutlineThicknessSecondValue = 1;
                    if (interpolationValue >= 1)
                    {
                        this.Text.Text = "You did it!\nCongratulations.";
                    }
                    if (interpolationValue >= 1)
                    {
                        this.Text.UseFontSmoothing = true;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.Text.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    setTextWidthSecondValue = true;
                    TextWidthSecondValue = 0F;
                    if (interpolationValue >= 1)
                    {
                        this.Text.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    setTextXSecondValue = true;
                    TextXSecondValue = 0F;
                    if (interpolationValue >= 1)
                    {
                        this.Text.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.Text.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setTextYSecondValue = true;
                    TextYSecondValue = 170F;
                    if (interpolationValue >= 1)
                    {
                        this.Text.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.Text.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    break;
            }
            // Each blend is guarded by both flags, so a property defined by only one of the two
            // states keeps whatever value it already had.
            if (setGodTopGradientInstanceYFirstValue && setGodTopGradientInstanceYSecondValue)
            {
                this.GodTopGradientInstance.Y = (GodTopGradientInstanceYFirstValue * (1-interpolationValue) + GodTopGradientInstanceYSecondValue * interpolationValue);
            }
            if (setTextFontSizeFirstValue && setTextFontSizeSecondValue)
            {
                // FontSize is an int, so the float blend is rounded. For instance, 22 and 26 at t
                // = 0.3 give 15.4+7.8 = 23.2, which is written as 23.
                this.Text.FontSize = FlatRedBall.Math.MathFunctions.RoundToInt(TextFontSizeFirstValue * (1-interpolationValue) + TextFontSizeSecondValue * interpolationValue);
            }
            if (setTextHeightFirstValue && setTextHeightSecondValue)
            {
                this.Text.Height = (TextHeightFirstValue * (1-interpolationValue) + TextHeightSecondValue * interpolationValue);
            }
            if (setTextOutlineThicknessFirstValue && setTextOutlineThicknessSecondValue)
            {
                // OutlineThickness is rounded the same way, so small changes in t can leave it
                // unchanged until the blend crosses a rounding boundary.
                this.Text.OutlineThickness = FlatRedBall.Math.MathFunctions.RoundToInt(TextOutlineThicknessFirstValue * (1-interpolationValue) + TextOutlineThicknessSecondValue * interpolationValue);
            }
            if (setTextWidthFirstValue && setTextWidthSecondValue)
            {
                this.Text.Width = (TextWidthFirstValue * (1-interpolationValue) + TextWidthSecondValue * interpolationValue);
            }
            if (setTextXFirstValue && setTextXSecondValue)
            {
                this.Text.X = (TextXFirstValue * (1-interpolationValue) + TextXSecondValue * interpolationValue);
            }
            if (setTextYFirstValue && setTextYSecondValue)
            {
                this.Text.Y = (TextYFirstValue * (1-interpolationValue) + TextYSecondValue * interpolationValue);
            }
            // This records the same side whose non-numeric values were applied above, so
            // CurrentVariableState switches to secondState only when t reaches 1.
            if (interpolationValue < 1)
            {
                mCurrentVariableState = firstState;
            }
            else
            {
                mCurrentVariableState = secondState;
            }
        }

        /// <summary>
        /// Tweens between two named states. The Tweener runs from 0 to 1 over secondsToTake, shaped
        /// by interpolationType and easing, and each position it reports is fed to
        /// InterpolateBetween. The state field therefore becomes toState only on the update where
        /// the position reaches 1. The tweener is started, registered with TweenerManager.Self so
        /// the manager advances it, and returned so the caller can stop it. With no owner given,
        /// this element is used as the owner.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            // secondsToTake is narrowed to float for the Tweener.
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // The lambda captures fromState and toState, so every update blends between the same
            // pair no matter what changes on the element while the tween runs.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;

        }

        /// <summary>
        /// Tweens from whatever values the children hold right now toward toState. It snapshots the
        /// current values, then looks up the target StateSave whose Name equals the enum's
        /// ToString(). First throws InvalidOperationException if the element has no state with that
        /// name. Updates go through the base class InterpolateBetween on the two StateSave objects,
        /// so mCurrentVariableState is not touched until the Ended handler runs.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            // The snapshot is taken at call time. Property changes made after this call are
            // overwritten by the tween's first update.
            var currentStateSave = this.GetCurrentValuesOnState(toState);
            var toAsStateSave = base.ElementSave.States.First(item => item.Name == toState.ToString());
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => base.InterpolateBetween(currentStateSave, toAsStateSave, newPosition);
            // At the end, the property setter reapplies the exact target values and records
            // toState. This also clears any rounding left over from the last blended frame.
            tweener.Ended += () => CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;

        }

        /// <summary>
        /// Tweens from the current values toward targets that AddToCurrentValuesWithState computes
        /// by adding the state's numeric values to the current ones. For example, a Text.Y of 170
        /// gets a target of 340. The setup of the owner, the manager registration and the returned
        /// tweener match the absolute overload.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var currentStateSave = this.GetCurrentValuesOnState(toState);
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
            tweener.PositionChanged = newPosition => base.InterpolateBetween(currentStateSave, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;

        }
        /// <summary>
        /// Beyond the base behavior, this forwards the stop to the gradient child, which has
        /// StopAnimations of its own.
        /// </summary>
        public override void StopAnimations () 
        {
            base.StopAnimations();
            GodTopGradientInstance.StopAnimations();
        }

        /// <summary>
        /// Builds a StateSave holding the current value of every property the given state touches.
        /// Variables are named in the "Child.Property" form, some with spaces such as "Text.X
        /// Units", and carry Gum type strings, so the base interpolation can pair them with the
        /// target state's variables of the same names. A state with no case returns an empty
        /// StateSave.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState (VariableState state) 
        {
            var newStateSave = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case  VariableState.Default:
                    // Every entry sets SetsValue to true, so each captured value counts as defined
                    // and takes part in the blend or snap.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Font",
                        Type = "string",
                        Value = this.Text.Font
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.FontSize",
                        Type = "int",
                        Value = this.Text.FontSize
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Height",
                        Type = "float",
                        Value = this.Text.Height
                    });
                    // The name uses Gum's spaced form "Height Units" rather than the property name
                    // HeightUnits; entries with spaced names must keep this form to pair with the
                    // target state.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Height Units",
                        Type = "DimensionUnitType",
                        Value = this.Text.HeightUnits
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.HorizontalAlignment",
                        Type = "HorizontalAlignment",
                        Value = this.Text.HorizontalAlignment
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.OutlineThickness",
                        Type = "int",
                        Value = this.Text.OutlineThickness
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Text",
                        Type = "string",
                        Value = this.Text.Text
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.UseFontSmoothing",
                        Type = "bool",
                        Value = this.Text.UseFontSmoothing
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.VerticalAlignment",
                        Type = "VerticalAlignment",
                        Value = this.Text.VerticalAlignment
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Width",
                        Type = "float",
                        Value = this.Text.Width
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Width Units",
                        Type = "DimensionUnitType",
                        Value = this.Text.WidthUnits
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.X",
                        Type = "float",
                        Value = this.Text.X
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.X Origin",
                        Type = "HorizontalAlignment",
                        Value = this.Text.XOrigin
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.X Units",
                        Type = "PositionUnitType",
                        Value = this.Text.XUnits
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Y",
                        Type = "float",
                        Value = this.Text.Y
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Y Origin",
                        Type = "VerticalAlignment",
                        Value = this.Text.YOrigin
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Y Units",
                        Type = "PositionUnitType",
                        Value = this.Text.YUnits
                    });
                    // The gradient child's Y is captured along with the text properties, so a
                    // tween started from this snapshot moves both children together.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "GodTopGradientInstance.Y",
                        Type = "float",
                        Value = this.GodTopGradientInstance.Y
                    });
                    break;
            }
            return newStateSave;
        }
        /// <summary>
        /// Builds the target for a relative tween. Each numeric property becomes its current value
        /// plus the state's value for it: FontSize +22, OutlineThickness +1, Y +170, gradient Y
        /// +15, and Height, Width and X +0. Non-numeric properties copy their current values, so a
        /// relative tween never changes them. A state with no case returns an empty StateSave.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState (VariableState state) 
        {
            var newStateSave = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case  VariableState.Default:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Font",
                        Type = "string",
                        Value = this.Text.Font
                    });
                    // For example, a current FontSize of 22 gives a target of 44. The sum is an
                    // int, which matches the "int" type string.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.FontSize",
                        Type = "int",
                        Value = this.Text.FontSize + 22
                    });
                    // Adding 0f leaves Height, Width and X at their current values, yet they still
                    // appear in the StateSave so the base interpolation handles them like the
                    // other numbers.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Height",
                        Type = "float",
                        Value = this.Text.Height + 0f
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Height Units",
                        Type = "DimensionUnitType",
                        Value = this.Text.HeightUnits
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.HorizontalAlignment",
                        Type = "HorizontalAlignment",
                        Value = this.Text.HorizontalAlignment
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.OutlineThickness",
                        Type = "int",
                        Value = this.Text.OutlineThickness + 1
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Text",
                        Type = "string",
                        Value = this.Text.Text
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.UseFontSmoothing",
                        Type = "bool",
                        Value = this.Text.UseFontSmoothing
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.VerticalAlignment",
                        Type = "VerticalAlignment",
                        Value = this.Text.VerticalAlignment
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Width",
                        Type = "float",
                        Value = this.Text.Width + 0f
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Width Units",
                        Type = "DimensionUnitType",
                        Value = this.Text.WidthUnits
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.X",
                        Type = "float",
                        Value = this.Text.X + 0f
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.X Origin",
                        Type = "HorizontalAlignment",
                        Value = this.Text.XOrigin
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.X Units",
                        Type = "PositionUnitType",
                        Value = this.Text.XUnits
                    });
                    // Text.Y moves by 170 per call, so two back-to-back relative tweens starting
                    // from a Y of 170 end at 340 and then 510.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Y",
                        Type = "float",
                        Value = this.Text.Y + 170f
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Y Origin",
                        Type = "VerticalAlignment",
                        Value = this.Text.YOrigin
                    });
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Text.Y Units",
                        Type = "PositionUnitType",
                        Value = this.Text.YUnits
                    });
                    // The gradient child's Y is offset by 15, so starting from 15 the target is
                    // 30.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "GodTopGradientInstance.Y",
                        Type = "float",
                        Value = this.GodTopGradientInstance.Y + 15f
                    });
                    break;
            }
            return newStateSave;
        }
        /// <summary>
        /// Keeps mCurrentVariableState in sync when a StateSave is applied directly. The field
        /// changes only if the passed object is found in the element's AllStates, belongs to no
        /// category, and is named "Default". In every other case the field keeps its old value
        /// while base.ApplyState still applies the variables.
        /// </summary>
        public override void ApplyState (Gum.DataTypes.Variables.StateSave state) 
        {
            bool matches = base.ElementSave.AllStates.Contains(state);
            if (matches) {
                // A state found in any category is not one of the enum's uncategorized states, so
                // the name check below is skipped for it.
                var category = base.ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
                if (category == null) {
                    if (state.Name == "Default") { this.mCurrentVariableState = VariableState.Default;}
                }
            }
            base.ApplyState(state);
        }
        /// <summary>
        /// Bound in AssignReferences through an "as" cast. It is null if no child is named "Text"
        /// or that child is not a TextRuntime.
        /// </summary>
        public TextRuntime Text { get; set; }
        /// <summary>
        /// Bound the same way from the child named "GodTopGradientInstance". The state setter and
        /// StopAnimations both dereference it without a null check.
        /// </summary>
        public Teotihuacan.GumRuntimes.Menus.MenuParts.GodTopGradientRuntime GodTopGradientInstance { get; set; }

        #region Default Constructor

        /// <summary>
        /// Passing false for fullInstantiation skips loading altogether and leaves ElementSave and
        /// the children unset. Otherwise, First throws InvalidOperationException if the loaded
        /// project has no screen named "WinScreenGum".
        /// </summary>
        public WinScreenGumRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
        {
            if (fullInstantiation)
            {
                var element = Gum.Managers.ObjectFinder.Self.GumProjectSave.Screens.First(item => item.Name=="WinScreenGum");
                this.ElementSave = element;
            
                // The relative directory is switched to the Gum project's folder so that relative
                // file paths in the element resolve while it is built, and then restored to the
                // value saved here.
                var oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;

                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(
                    Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);

                // Builds this runtime's children and variables from the element definition, using
                // the default SystemManagers.
                GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(element, this, RenderingLibrary.SystemManagers.Default);

                FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;

            }
        }


        /// <summary>
        /// The base initial state is applied first. Default is then set through the property
        /// setter, which needs the child references already bound. The custom hook runs last, so it
        /// sees the fully styled element.
        /// </summary>
        public override void SetInitialState() 
        {
            base.SetInitialState();
            this.CurrentVariableState = VariableState.Default;
            CallCustomInitialize();
        }
        #endregion

        #region Methods

        /// <summary>
        /// AssignReferences must run after the base call, because lookup by name only finds
        /// children that the base has already created.
        /// </summary>
        public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers) 
        {
            base.CreateChildrenRecursively(elementSave, systemManagers);
            AssignReferences();
        }

        /// <summary>
        /// The "as" casts return null instead of throwing when a child is missing or has another
        /// runtime type.
        /// </summary>
        private void AssignReferences () 
        {
            this.Text = base.GetGraphicalUiElementByName("Text") as TextRuntime;
            this.GodTopGradientInstance = base.GetGraphicalUiElementByName("GodTopGradientInstance") as Teotihuacan.GumRuntimes.Menus.MenuParts.GodTopGradientRuntime;
        }

        /// <summary>
        /// Only forwards to the base class; this screen does no extra work when it is added to the
        /// managers.
        /// </summary>
        public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer) 
        {
            base.AddToManagers(managers, layer);
        }

        /// <summary>
        /// Forwards to CustomInitialize, which is defined in the hand-written part of this partial
        /// class.
        /// </summary>
        private void CallCustomInitialize () 
        {
            CustomInitialize();
        }
        #endregion

    }
}
