using System;
using System.Linq;

#if FRB_MDX
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
#else
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
#endif
using RenderingLibrary.Graphics;
using Gum.Wireframe;
using Gum;
using Gum.Managers;
using GumRuntime;

namespace Teotihuacan.GumRuntimes
{
    public class WaveStateRuntime : ContainerRuntime
    {
        public enum VariableState
        {
            Default
        }

        private VariableState mCurrentVariableState;
        public VariableState CurrentVariableState
        {
            get
            {
                return mCurrentVariableState;
            }
            set
            {
                mCurrentVariableState = value;
                switch (mCurrentVariableState)
                {
                    case VariableState.Default:
                        this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
                        this.ClipsChildren = false;
                        this.Height = 100f;
                        this.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        this.Visible = true;
                        this.Width = 100f;
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        this.WrapsChildren = false;
                        this.X = 0f;
                        this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        this.Y = 0f;
                        this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        WaveMessage.Font = "Arial Black";
                        WaveMessage.FontSize = 30;
                        WaveMessage.Height = 0f;
                        WaveMessage.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        WaveMessage.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        WaveMessage.OutlineThickness = 1;
                        WaveMessage.Text = "Wave Complete";
                        WaveMessage.UseFontSmoothing = true;
                        WaveMessage.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        WaveMessage.Visible = true;
                        WaveMessage.Width = 0f;
                        WaveMessage.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        WaveMessage.X = 0f;
                        WaveMessage.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        WaveMessage.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        WaveMessage.Y = 170f;
                        WaveMessage.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                        WaveMessage.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        break;
                }
            }
        }

        public void InterpolateBetween(VariableState firstState, VariableState secondState, float interpolationValue)
        {
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
            bool setHeightFirstValue = false;
            bool setHeightSecondValue = false;
            float HeightFirstValue = 0;
            float HeightSecondValue = 0;
            bool setWaveMessageFontSizeFirstValue = false;
            bool setWaveMessageFontSizeSecondValue = false;
            int WaveMessageFontSizeFirstValue = 0;
            int WaveMessageFontSizeSecondValue = 0;
            bool setWaveMessageHeightFirstValue = false;
            bool setWaveMessageHeightSecondValue = false;
            float WaveMessageHeightFirstValue = 0;
            float WaveMessageHeightSecondValue = 0;
            bool setWaveMessageOutlineThicknessFirstValue = false;
            bool setWaveMessageOutlineThicknessSecondValue = false;
            int WaveMessageOutlineThicknessFirstValue = 0;
            int WaveMessageOutlineThicknessSecondValue = 0;
            bool setWaveMessageWidthFirstValue = false;
            bool setWaveMessageWidthSecondValue = false;
            float WaveMessageWidthFirstValue = 0;
            float WaveMessageWidthSecondValue = 0;
            bool setWaveMessageXFirstValue = false;
            bool setWaveMessageXSecondValue = false;
            float WaveMessageXFirstValue = 0;
            float WaveMessageXSecondValue = 0;
            bool setWaveMessageYFirstValue = false;
            bool setWaveMessageYSecondValue = false;
            float WaveMessageYFirstValue = 0;
            float WaveMessageYSecondValue = 0;
            bool setWidthFirstValue = false;
            bool setWidthSecondValue = false;
            float WidthFirstValue = 0;
            float WidthSecondValue = 0;
            bool setXFirstValue = false;
            bool setXSecondValue = false;
            float XFirstValue = 0;
            float XSecondValue = 0;
            bool setYFirstValue = false;
            bool setYSecondValue = false;
            float YFirstValue = 0;
            float YSecondValue = 0;
            switch (firstState)
            {
                case VariableState.Default:
                    if (interpolationValue < 1)
                    {
                        this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
                    }
                    if (interpolationValue < 1)
                    {
                        this.ClipsChildren = false;
                    }
                    setHeightFirstValue = true;
                    HeightFirstValue = 100f;
                    if (interpolationValue < 1)
                    {
                        this.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                    }
                    if (interpolationValue < 1)
                    {
                        this.Visible = true;
                    }
                    if (interpolationValue < 1)
                    {
                        WaveMessage.Font = "Arial Black";
                    }
                    setWaveMessageFontSizeFirstValue = true;
                    WaveMessageFontSizeFirstValue = 30;
                    setWaveMessageHeightFirstValue = true;
                    WaveMessageHeightFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        WaveMessage.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue < 1)
                    {
                        WaveMessage.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    setWaveMessageOutlineThicknessFirstValue = true;
                    WaveMessageOutlineThicknessFirstValue = 1;
                    if (interpolationValue < 1)
                    {
                        WaveMessage.Text = "Wave Complete";
                    }
                    if (interpolationValue < 1)
                    {
                        WaveMessage.UseFontSmoothing = true;
                    }
                    if (interpolationValue < 1)
                    {
                        WaveMessage.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        WaveMessage.Visible = true;
                    }
                    setWaveMessageWidthFirstValue = true;
                    WaveMessageWidthFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        WaveMessage.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    setWaveMessageXFirstValue = true;
                    WaveMessageXFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        WaveMessage.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        WaveMessage.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setWaveMessageYFirstValue = true;
                    WaveMessageYFirstValue = 170f;
                    if (interpolationValue < 1)
                    {
                        WaveMessage.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue < 1)
                    {
                        WaveMessage.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    setWidthFirstValue = true;
                    WidthFirstValue = 100f;
                    if (interpolationValue < 1)
                    {
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                    }
                    if (interpolationValue < 1)
                    {
                        this.WrapsChildren = false;
                    }
                    setXFirstValue = true;
                    XFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setYFirstValue = true;
                    YFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    break;
            }
            switch (secondState)
            {
                case VariableState.Default:
                    if (interpolationValue >= 1)
                    {
                        this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.ClipsChildren = false;
                    }
                    setHeightSecondValue = true;
                    HeightSecondValue = 100f;
                    if (interpolationValue >= 1)
                    {
                        this.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.Visible = true;
                    }
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.Font = "Arial Black";
                    }
                    setWaveMessageFontSizeSecondValue = true;
                    WaveMessageFontSizeSecondValue = 30;
                    setWaveMessageHeightSecondValue = true;
                    WaveMessageHeightSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    setWaveMessageOutlineThicknessSecondValue = true;
                    WaveMessageOutlineThicknessSecondValue = 1;
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.Text = "Wave Complete";
                    }
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.UseFontSmoothing = true;
                    }
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.Visible = true;
                    }
                    setWaveMessageWidthSecondValue = true;
                    WaveMessageWidthSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    setWaveMessageXSecondValue = true;
                    WaveMessageXSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setWaveMessageYSecondValue = true;
                    WaveMessageYSecondValue = 170f;
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue >= 1)
                    {
                        WaveMessage.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    setWidthSecondValue = true;
                    WidthSecondValue = 100f;
                    if (interpolationValue >= 1)
                    {
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.WrapsChildren = false;
                    }
                    setXSecondValue = true;
                    XSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setYSecondValue = true;
                    YSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    break;
            }
            if (setHeightFirstValue && setHeightSecondValue)
            {
                this.Height = HeightFirstValue * (1 - interpolationValue) + HeightSecondValue * interpolationValue;
            }
            if (setWaveMessageFontSizeFirstValue && setWaveMessageFontSizeSecondValue)
            {
                WaveMessage.FontSize = FlatRedBall.Math.MathFunctions.RoundToInt(WaveMessageFontSizeFirstValue * (1 - interpolationValue) + WaveMessageFontSizeSecondValue * interpolationValue);
            }
            if (setWaveMessageHeightFirstValue && setWaveMessageHeightSecondValue)
            {
                WaveMessage.Height = WaveMessageHeightFirstValue * (1 - interpolationValue) + WaveMessageHeightSecondValue * interpolationValue;
            }
            if (setWaveMessageOutlineThicknessFirstValue && setWaveMessageOutlineThicknessSecondValue)
            {
                WaveMessage.OutlineThickness = FlatRedBall.Math.MathFunctions.RoundToInt(WaveMessageOutlineThicknessFirstValue * (1 - interpolationValue) + WaveMessageOutlineThicknessSecondValue * interpolationValue);
            }
            if (setWaveMessageWidthFirstValue && setWaveMessageWidthSecondValue)
            {
                WaveMessage.Width = WaveMessageWidthFirstValue * (1 - interpolationValue) + WaveMessageWidthSecondValue * interpolationValue;
            }
            if (setWaveMessageXFirstValue && setWaveMessageXSecondValue)
            {
                WaveMessage.X = WaveMessageXFirstValue * (1 - interpolationValue) + WaveMessageXSecondValue * interpolationValue;
            }
            if (setWaveMessageYFirstValue && setWaveMessageYSecondValue)
            {
                WaveMessage.Y = WaveMessageYFirstValue * (1 - interpolationValue) + WaveMessageYSecondValue * interpolationValue;
            }
            if (setWidthFirstValue && setWidthSecondValue)
            {
                this.Width = WidthFirstValue * (1 - interpolationValue) + WidthSecondValue * interpolationValue;
            }
            if (setXFirstValue && setXSecondValue)
            {
                this.X = XFirstValue * (1 - interpolationValue) + XSecondValue * interpolationValue;
            }
            if (setYFirstValue && setYSecondValue)
            {
                this.Y = YFirstValue * (1 - interpolationValue) + YSecondValue * interpolationValue;
            }
            if (interpolationValue < 1)
            {
                mCurrentVariableState = firstState;
            }
            else
            {
                mCurrentVariableState = secondState;
            }
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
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

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var currentState = GetCurrentValuesOnState(toState);
            var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => base.InterpolateBetween(currentState, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var currentState = GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => base.InterpolateBetween(currentState, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public override void StopAnimations()
        {
            base.StopAnimations();
        }
        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            switch (state)
            {
                case VariableState.Default:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Children Layout",
                        Type = "ChildrenLayout",
                        Value = this.ChildrenLayout
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Clips Children",
                        Type = "bool",
                        Value = this.ClipsChildren
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Height",
                        Type = "float",
                        Value = this.Height
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Height Units",
                        Type = "DimensionUnitType",
                        Value = this.HeightUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Visible",
                        Type = "bool",
                        Value = this.Visible
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Width",
                        Type = "float",
                        Value = this.Width
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Width Units",
                        Type = "DimensionUnitType",
                        Value = this.WidthUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Wraps Children",
                        Type = "bool",
                        Value = this.WrapsChildren
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "X",
                        Type = "float",
                        Value = this.X
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "X Origin",
                        Type = "HorizontalAlignment",
                        Value = this.XOrigin
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "X Units",
                        Type = "PositionUnitType",
                        Value = this.XUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Y",
                        Type = "float",
                        Value = this.Y
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Y Origin",
                        Type = "VerticalAlignment",
                        Value = this.YOrigin
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Y Units",
                        Type = "PositionUnitType",
                        Value = this.YUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Font",
                        Type = "string",
                        Value = this.WaveMessage.Font
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.FontSize",
                        Type = "int",
                        Value = this.WaveMessage.FontSize
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Height",
                        Type = "float",
                        Value = this.WaveMessage.Height
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Height Units",
                        Type = "DimensionUnitType",
                        Value = this.WaveMessage.HeightUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.HorizontalAlignment",
                        Type = "HorizontalAlignment",
                        Value = this.WaveMessage.HorizontalAlignment
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.OutlineThickness",
                        Type = "int",
                        Value = this.WaveMessage.OutlineThickness
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Text",
                        Type = "string",
                        Value = this.WaveMessage.Text
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.UseFontSmoothing",
                        Type = "bool",
                        Value = this.WaveMessage.UseFontSmoothing
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.VerticalAlignment",
                        Type = "VerticalAlignment",
                        Value = this.WaveMessage.VerticalAlignment
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Visible",
                        Type = "bool",
                        Value = this.WaveMessage.Visible
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Width",
                        Type = "float",
                        Value = this.WaveMessage.Width
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Width Units",
                        Type = "DimensionUnitType",
                        Value = this.WaveMessage.WidthUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.X",
                        Type = "float",
                        Value = this.WaveMessage.X
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.X Origin",
                        Type = "HorizontalAlignment",
                        Value = this.WaveMessage.XOrigin
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.X Units",
                        Type = "PositionUnitType",
                        Value = this.WaveMessage.XUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Y",
                        Type = "float",
                        Value = this.WaveMessage.Y
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Y Origin",
                        Type = "VerticalAlignment",
                        Value = this.WaveMessage.YOrigin
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Y Units",
                        Type = "PositionUnitType",
                        Value = this.WaveMessage.YUnits
                    });
                    break;
            }
            return newState;
        }
        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(VariableState state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            switch (state)
            {
                case VariableState.Default:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Children Layout",
                        Type = "ChildrenLayout",
                        Value = this.ChildrenLayout
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Clips Children",
                        Type = "bool",
                        Value = this.ClipsChildren
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Height",
                        Type = "float",
                        Value = this.Height + 100f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Height Units",
                        Type = "DimensionUnitType",
                        Value = this.HeightUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Visible",
                        Type = "bool",
                        Value = this.Visible
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Width",
                        Type = "float",
                        Value = this.Width + 100f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Width Units",
                        Type = "DimensionUnitType",
                        Value = this.WidthUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Wraps Children",
                        Type = "bool",
                        Value = this.WrapsChildren
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "X",
                        Type = "float",
                        Value = this.X + 0f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "X Origin",
                        Type = "HorizontalAlignment",
                        Value = this.XOrigin
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "X Units",
                        Type = "PositionUnitType",
                        Value = this.XUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Y",
                        Type = "float",
                        Value = this.Y + 0f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Y Origin",
                        Type = "VerticalAlignment",
                        Value = this.YOrigin
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "Y Units",
                        Type = "PositionUnitType",
                        Value = this.YUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Font",
                        Type = "string",
                        Value = this.WaveMessage.Font
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.FontSize",
                        Type = "int",
                        Value = this.WaveMessage.FontSize + 30
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Height",
                        Type = "float",
                        Value = this.WaveMessage.Height + 0f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Height Units",
                        Type = "DimensionUnitType",
                        Value = this.WaveMessage.HeightUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.HorizontalAlignment",
                        Type = "HorizontalAlignment",
                        Value = this.WaveMessage.HorizontalAlignment
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.OutlineThickness",
                        Type = "int",
                        Value = this.WaveMessage.OutlineThickness + 1
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Text",
                        Type = "string",
                        Value = this.WaveMessage.Text
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.UseFontSmoothing",
                        Type = "bool",
                        Value = this.WaveMessage.UseFontSmoothing
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.VerticalAlignment",
                        Type = "VerticalAlignment",
                        Value = this.WaveMessage.VerticalAlignment
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Visible",
                        Type = "bool",
                        Value = this.WaveMessage.Visible
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Width",
                        Type = "float",
                        Value = this.WaveMessage.Width + 0f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Width Units",
                        Type = "DimensionUnitType",
                        Value = this.WaveMessage.WidthUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.X",
                        Type = "float",
                        Value = this.WaveMessage.X + 0f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.X Origin",
                        Type = "HorizontalAlignment",
                        Value = this.WaveMessage.XOrigin
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.X Units",
                        Type = "PositionUnitType",
                        Value = this.WaveMessage.XUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Y",
                        Type = "float",
                        Value = this.WaveMessage.Y + 170f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Y Origin",
                        Type = "VerticalAlignment",
                        Value = this.WaveMessage.YOrigin
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "WaveMessage.Y Units",
                        Type = "PositionUnitType",
                        Value = this.WaveMessage.YUnits
                    });
                    break;
            }
            return newState;
        }

        public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
        {
            bool containsState = ElementSave.AllStates.Contains(state);
            if (containsState)
            {
                var category = ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
                if (category == null)
                {
                    if (state.Name == "Default") mCurrentVariableState = VariableState.Default;
                }
            }
            base.ApplyState(state);
        }
        private TextRuntime WaveMessage { get; set; }
        public string WaveMessageText
        {
            get
            {
                return WaveMessage.Text;
            }
            set
            {
                if (WaveMessage.Text != value)
                {
                    WaveMessage.Text = value;
                    WaveMessageTextChanged?.Invoke(this, null);
                }
            }
        }
        public event System.EventHandler WaveMessageTextChanged;
        public WaveStateRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true)
        : base(false, tryCreateFormsObject)
        {
            HasEvents = true;
            this.ExposeChildrenEvents = true;
            if (fullInstantiation)
            {
                var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "WaveState");
                this.ElementSave = elementSave;
                var oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
                elementSave.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);
                FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
            }
        }
        public override void SetInitialState()
        {
            base.SetInitialState();
            this.CurrentVariableState = WaveStateRuntime.VariableState.Default;
            CallCustomInitialize();
        }
        public override void CreateChildrenRecursively(Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively(elementSave, systemManagers);
            AssignReferences();
        }
        private void AssignReferences()
        {
            WaveMessage = this.GetGraphicalUiElementByName("WaveMessage") as TextRuntime;
        }
        public override void AddToManagers(RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers(managers, layer);
        }
        private void CallCustomInitialize()
        {
            CustomInitialize();
        }
        private void CustomInitialize()
        {
        }



    }
}
