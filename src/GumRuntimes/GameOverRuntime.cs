/*
 * Builds and drives a game-over overlay made of a text label, a black rectangle and a gradient
 * child, all loaded from the Gum component named "GameOver". Its look is split into three
 * independent state categories: VariableState sets layout, font and placement, BlackOverlayAlpha
 * sets only DarkRect.Alpha, and VisualsAlpha sets only Text.Alpha. Setting a state property writes
 * its values at once. InterpolateBetween blends the numeric values of two states of one category
 * and snaps the rest. The InterpolateTo and InterpolateToRelative methods wrap that blending in a
 * Tweener registered with TweenerManager, and the animations schedule instructions that start such
 * tweens. Child references exist only after CreateChildrenRecursively has run AssignReferences, so
 * the state setters, interpolation and animations all need that step to have happened first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenderingLibrary;
using RenderingLibrary.Graphics;
using Gum.DataTypes.Variables;
using GumRuntime;
using Teotihuacan.GumRuntimes.Menus.MenuParts;
namespace Teotihuacan.GumRuntimes
{
    /// <summary>
    /// Each category's current state is kept in its own field below, next to whatever the
    /// ContainerRuntime base tracks. The categories never read each other's field, so a
    /// BlackOverlayAlpha change leaves the recorded VariableState untouched even though both write
    /// DarkRect.Alpha.
    /// </summary>
    public class GameOverRuntime : ContainerRuntime
    {
        #region State Enums
        /// <summary>
        /// Only one member exists, so every VariableState transition or interpolation here is
        /// Default to Default.
        /// </summary>
        public enum VariableState
        {
            Default
        }
        /// <summary>
        /// Transparent maps to DarkRect.Alpha 0 and Opaque maps to 255, both in the setter and in
        /// the interpolation below.
        /// </summary>
        public enum BlackOverlayAlpha
        {
            Transparent
            ,Opaque
        }
        /// <summary>
        /// Only Text.Alpha follows this category; the gradient child and DarkRect are not affected
        /// by it.
        /// </summary>
        public enum VisualsAlpha
        {
            Transparent
            ,Opaque
        }
        #endregion
        
        #region State Fields
        /// <summary>
        /// Starts as Default, the enum's zero value, before any setter runs, so the getter reports
        /// Default even if the layout has not been applied yet.
        /// </summary>
        VariableState mCurrentVariableState;
        /// <summary>
        /// Null means no state of this category has been applied through this class yet; the setter
        /// ignores null, so once set the field never returns to null.
        /// </summary>
        BlackOverlayAlpha? mCurrentBlackOverlayAlphaState = null;
        VisualsAlpha? mCurrentVisualsAlphaState = null;
        #endregion
        
        #region State Properties
        
        /// <summary>
        /// Storing the value and then writing every property of the state means a read right after
        /// a set reflects the state just applied, not the rendered values.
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
                // Only Default has a case, so an out-of-range value cast into the enum is stored
                // but changes nothing on screen.
                switch(mCurrentVariableState)
                {
                    case VariableState.Default:
                        // In Gum, a size of 0 with RelativeToContainer makes this element exactly
                        // as large as its parent, so the overlay fills whatever it is placed in.
                        Height = 0f;
                        HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        Width = 0f;
                        WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        // This is the only gradient value the state writes; the gradient's other
                        // properties stay as that child defines them.
                        GodTopGradientInstance.Y = 28f;
                        Text.Font = "Arial Black";
                        Text.FontSize = 22;
                        Text.Height = 0f;
                        // RelativeToChildren with 0 sizes the text to its own content, so the
                        // label grows or shrinks with the string and font size.
                        Text.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        Text.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        Text.OutlineThickness = 1;
                        Text.Text = "GAME OVER";
                        Text.UseFontSmoothing = true;
                        Text.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        Text.Width = 0f;
                        Text.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                        // XOrigin Center with PixelsFromMiddle and X 0 centres the label
                        // horizontally; YOrigin Top with PixelsFromSmall puts its top edge 170
                        // pixels below the container's top.
                        Text.X = 0f;
                        Text.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        Text.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        Text.Y = 170f;
                        Text.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                        Text.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        // The rectangle is black (all channels 0) and starts at alpha 0 while
                        // Visible stays true, so raising only its alpha later is enough to darken
                        // the screen.
                        DarkRect.Alpha = 0;
                        DarkRect.Blue = 0;
                        DarkRect.Green = 0;
                        DarkRect.Height = 0f;
                        DarkRect.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        DarkRect.Red = 0;
                        DarkRect.Visible = true;
                        DarkRect.Width = 0f;
                        DarkRect.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        DarkRect.X = 0f;
                        // Centre origin, PixelsFromMiddle units and zero offsets, together with
                        // the container-relative size, keep the rectangle covering the whole
                        // container at any resolution.
                        DarkRect.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        DarkRect.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        DarkRect.Y = 0f;
                        DarkRect.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                        DarkRect.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        break;
                }
            }
        }
        
        public BlackOverlayAlpha? CurrentBlackOverlayAlphaState
        {
            get
            {
                return mCurrentBlackOverlayAlphaState;
            }
            set
            {
				// A null assignment is ignored: the stored state and DarkRect.Alpha stay as they
				// were.
				if (value != null)
				{
	                mCurrentBlackOverlayAlphaState = value;
	                switch(mCurrentBlackOverlayAlphaState)
	                {
	                    // Alpha 0 leaves the black rectangle fully see-through while Visible
	                    // remains true.
	                    case BlackOverlayAlpha.Transparent:
	                        DarkRect.Alpha = 0;
	                        break;
	                    case BlackOverlayAlpha.Opaque:
	                        // 255 is full opacity, so the rectangle covers everything drawn
	                        // beneath it.
	                        DarkRect.Alpha = 255;
	                        break;
	                }
	            }
	        }
        }
        
        public VisualsAlpha? CurrentVisualsAlphaState
        {
            get
            {
                return mCurrentVisualsAlphaState;
            }
            set
            {
				// As with the overlay, null is ignored, leaving Text.Alpha and the stored state
				// unchanged.
				if (value != null)
				{
	                mCurrentVisualsAlphaState = value;
	                switch(mCurrentVisualsAlphaState)
	                {
	                    case VisualsAlpha.Transparent:
	                        // Only the label fades; the text content, font and position are left
	                        // to VariableState.
	                        Text.Alpha = 0;
	                        break;
	                    case VisualsAlpha.Opaque:
	                        Text.Alpha = 255;
	                        break;
	                }
	            }
	        }
        }
        #endregion
        
        #region State Interpolation

        /// <summary>
        /// Blends two VariableState values at interpolationValue, where 0 gives firstState and 1
        /// gives secondState. Numeric values are mixed linearly, non-numeric values are snapped,
        /// and the stored current state is updated, without going through the CurrentVariableState
        /// setter.
        /// </summary>
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            // A NaN position would flow through every blend formula below and into RoundToInt, so
            // it is rejected before any property is touched.
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
			
            // Each property gets a pair of "was set" flags and a pair of values; a property is
            // only written at the end when both states set it. With Default as the only state,
            // every pair ends up set.
            bool setDarkRectAlphaFirstValue = false;
            bool setDarkRectAlphaSecondValue = false;
            int DarkRectAlphaFirstValue = 0;
            int DarkRectAlphaSecondValue = 0;
            bool setDarkRectBlueFirstValue = false;
            bool setDarkRectBlueSecondValue = false;
            int DarkRectBlueFirstValue = 0;
            int DarkRectBlueSecondValue = 0;
            bool setDarkRectGreenFirstValue = false;
            bool setDarkRectGreenSecondValue = false;
            int DarkRectGreenFirstValue = 0;
            int DarkRectGreenSecondValue = 0;
            bool setDarkRectHeightFirstValue = false;
            bool setDarkRectHeightSecondValue = false;
            float DarkRectHeightFirstValue = 0;
            float DarkRectHeightSecondValue = 0;
            bool setDarkRectRedFirstValue = false;
            bool setDarkRectRedSecondValue = false;
            int DarkRectRedFirstValue = 0;
            int DarkRectRedSecondValue = 0;
            bool setDarkRectWidthFirstValue = false;
            bool setDarkRectWidthSecondValue = false;
            float DarkRectWidthFirstValue = 0;
            float DarkRectWidthSecondValue = 0;
            bool setDarkRectXFirstValue = false;
            bool setDarkRectXSecondValue = false;
            float DarkRectXFirstValue = 0;
            float DarkRectXSecondValue = 0;
            bool setDarkRectYFirstValue = false;
            bool setDarkRectYSecondValue = false;
            float DarkRectYFirstValue = 0;
            float DarkRectYSecondValue = 0;
            bool setGodTopGradientInstanceYFirstValue = false;
            bool setGodTopGradientInstanceYSecondValue = false;
            float GodTopGradientInstanceYFirstValue = 0;
            float GodTopGradientInstanceYSecondValue = 0;
            bool setHeightFirstValue = false;
            bool setHeightSecondValue = false;
            float HeightFirstValue = 0;
            float HeightSecondValue = 0;
            bool setTextFontSizeFirstValue = false;
            bool setTextFontSizeSecondValue = false;
            int TextFontSizeFirstValue = 0;
            int TextFontSizeSecondValue = 0;
            bool setTextHeightFirstValue = false;
            bool setTextHeightSecondValue = false;
            float TextHeightFirstValue = 0;
            float TextHeightSecondValue = 0;
            bool setTextOutlineThicknessFirstValue = false;
            bool setTextOutlineThicknessSecondValue = false;
            int TextOutlineThicknessFirstValue = 0;
            int TextOutlineThicknessSecondValue = 0;
            bool setTextWidthFirstValue = false;
            bool setTextWidthSecondValue = false;
            float TextWidthFirstValue = 0;
            float TextWidthSecondValue = 0;
            bool setTextXFirstValue = false;
            bool setTextXSecondValue = false;
            float TextXFirstValue = 0;
            float TextXSecondValue = 0;
            bool setTextYFirstValue = false;
            bool setTextYSecondValue = false;
            float TextYFirstValue = 0;
            float TextYSecondValue = 0;
            bool setWidthFirstValue = false;
            bool setWidthSecondValue = false;
            float WidthFirstValue = 0;
            float WidthSecondValue = 0;
            switch(firstState)
            {
                case  VariableState.Default:
                {
                    setDarkRectAlphaFirstValue = true;
                    DarkRectAlphaFirstValue = 0;
                    setDarkRectBlueFirstValue = true;
                    DarkRectBlueFirstValue = 0;
                    setDarkRectGreenFirstValue = true;
                    DarkRectGreenFirstValue = 0;
                    setDarkRectHeightFirstValue = true;
                    DarkRectHeightFirstValue = 0f;
                    // Units, origins, text, font and visibility cannot be blended, so they come
                    // from the first state while interpolationValue is below 1; the second switch
                    // applies the second state's versions at 1 and above. At 0.5, for example, the
                    // first state's units are used.
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    setDarkRectRedFirstValue = true;
                    DarkRectRedFirstValue = 0;
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.Visible = true;
                    }
                    setDarkRectWidthFirstValue = true;
                    DarkRectWidthFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    setDarkRectXFirstValue = true;
                    DarkRectXFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setDarkRectYFirstValue = true;
                    DarkRectYFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setGodTopGradientInstanceYFirstValue = true;
                    GodTopGradientInstanceYFirstValue = 28f;
                    setHeightFirstValue = true;
                    HeightFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        this.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    if (interpolationValue < 1)
                    {
                        this.Text.Font = "Arial Black";
                    }
                    setTextFontSizeFirstValue = true;
                    TextFontSizeFirstValue = 22;
                    setTextHeightFirstValue = true;
                    TextHeightFirstValue = 0f;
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
                        this.Text.Text = "GAME OVER";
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
                    TextWidthFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        this.Text.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    setTextXFirstValue = true;
                    TextXFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        this.Text.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.Text.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setTextYFirstValue = true;
                    TextYFirstValue = 170f;
                    if (interpolationValue < 1)
                    {
                        this.Text.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue < 1)
                    {
                        this.Text.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    setWidthFirstValue = true;
                    WidthFirstValue = 0f;
                    if (interpolationValue < 1)
                    {
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                }
                break;
            }
            // This mirrors the first switch but fills the second-value slots and snaps non-numeric
            // values only when interpolationValue is 1 or more.
            switch(secondState)
            {
                case  VariableState.Default:
                {
                    setDarkRectAlphaSecondValue = true;
                    DarkRectAlphaSecondValue = 0;
                    setDarkRectBlueSecondValue = true;
                    DarkRectBlueSecondValue = 0;
                    setDarkRectGreenSecondValue = true;
                    DarkRectGreenSecondValue = 0;
                    setDarkRectHeightSecondValue = true;
                    DarkRectHeightSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    setDarkRectRedSecondValue = true;
                    DarkRectRedSecondValue = 0;
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.Visible = true;
                    }
                    setDarkRectWidthSecondValue = true;
                    DarkRectWidthSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    setDarkRectXSecondValue = true;
                    DarkRectXSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setDarkRectYSecondValue = true;
                    DarkRectYSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setGodTopGradientInstanceYSecondValue = true;
                    GodTopGradientInstanceYSecondValue = 28f;
                    setHeightSecondValue = true;
                    HeightSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.Text.Font = "Arial Black";
                    }
                    setTextFontSizeSecondValue = true;
                    TextFontSizeSecondValue = 22;
                    setTextHeightSecondValue = true;
                    TextHeightSecondValue = 0f;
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
                        this.Text.Text = "GAME OVER";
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
                    TextWidthSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.Text.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    setTextXSecondValue = true;
                    TextXSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.Text.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.Text.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    setTextYSecondValue = true;
                    TextYSecondValue = 170f;
                    if (interpolationValue >= 1)
                    {
                        this.Text.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.Text.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    setWidthSecondValue = true;
                    WidthSecondValue = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                }
                break;
            }
            
            // Each value is first*(1 - t) + second*t. Integer properties are rounded through
            // RoundToInt and float properties are assigned directly. Nothing clamps t, so
            // positions outside 0 to 1 extrapolate past both states.
            if (setDarkRectAlphaFirstValue && setDarkRectAlphaSecondValue) DarkRect.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(DarkRectAlphaFirstValue * (1 - interpolationValue) + DarkRectAlphaSecondValue * interpolationValue);
            if (setDarkRectBlueFirstValue && setDarkRectBlueSecondValue) DarkRect.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(DarkRectBlueFirstValue * (1 - interpolationValue) + DarkRectBlueSecondValue * interpolationValue);
            if (setDarkRectGreenFirstValue && setDarkRectGreenSecondValue) DarkRect.Green = FlatRedBall.Math.MathFunctions.RoundToInt(DarkRectGreenFirstValue * (1 - interpolationValue) + DarkRectGreenSecondValue * interpolationValue);
            // Since both states hold 0 for DarkRect size and position here, these blends always
            // write 0, whatever the position.
            if (setDarkRectHeightFirstValue && setDarkRectHeightSecondValue) DarkRect.Height = DarkRectHeightFirstValue * (1 - interpolationValue) + DarkRectHeightSecondValue * interpolationValue;
            if (setDarkRectRedFirstValue && setDarkRectRedSecondValue) DarkRect.Red = FlatRedBall.Math.MathFunctions.RoundToInt(DarkRectRedFirstValue * (1 - interpolationValue) + DarkRectRedSecondValue * interpolationValue);
            if (setDarkRectWidthFirstValue && setDarkRectWidthSecondValue) DarkRect.Width = DarkRectWidthFirstValue * (1 - interpolationValue) + DarkRectWidthSecondValue * interpolationValue;
            if (setDarkRectXFirstValue && setDarkRectXSecondValue) DarkRect.X = DarkRectXFirstValue * (1 - interpolationValue) + DarkRectXSecondValue * interpolationValue;
            if (setDarkRectYFirstValue && setDarkRectYSecondValue) DarkRect.Y = DarkRectYFirstValue * (1 - interpolationValue) + DarkRectYSecondValue * interpolationValue;
            // With 28 at both ends the gradient's Y is rewritten to 28 on every call, which
            // overrides any other change to it while a tween runs.
            if (setGodTopGradientInstanceYFirstValue && setGodTopGradientInstanceYSecondValue) GodTopGradientInstance.Y = GodTopGradientInstanceYFirstValue * (1 - interpolationValue) + GodTopGradientInstanceYSecondValue * interpolationValue;
            if (setHeightFirstValue && setHeightSecondValue) Height = HeightFirstValue * (1 - interpolationValue) + HeightSecondValue * interpolationValue;
            // With 22 at both ends, 22*(1 - t) + 22*t rounds back to 22 for any finite t.
            if (setTextFontSizeFirstValue && setTextFontSizeSecondValue) Text.FontSize = FlatRedBall.Math.MathFunctions.RoundToInt(TextFontSizeFirstValue * (1 - interpolationValue) + TextFontSizeSecondValue * interpolationValue);
            if (setTextHeightFirstValue && setTextHeightSecondValue) Text.Height = TextHeightFirstValue * (1 - interpolationValue) + TextHeightSecondValue * interpolationValue;
            if (setTextOutlineThicknessFirstValue && setTextOutlineThicknessSecondValue) Text.OutlineThickness = FlatRedBall.Math.MathFunctions.RoundToInt(TextOutlineThicknessFirstValue * (1 - interpolationValue) + TextOutlineThicknessSecondValue * interpolationValue);
            if (setTextWidthFirstValue && setTextWidthSecondValue) Text.Width = TextWidthFirstValue * (1 - interpolationValue) + TextWidthSecondValue * interpolationValue;
            if (setTextXFirstValue && setTextXSecondValue) Text.X = TextXFirstValue * (1 - interpolationValue) + TextXSecondValue * interpolationValue;
            if (setTextYFirstValue && setTextYSecondValue) Text.Y = TextYFirstValue * (1 - interpolationValue) + TextYSecondValue * interpolationValue;
            if (setWidthFirstValue && setWidthSecondValue) Width = WidthFirstValue * (1 - interpolationValue) + WidthSecondValue * interpolationValue;
            // The recorded state switches to secondState only once the position reaches 1, so a
            // tween that stops short of 1 leaves firstState recorded.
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
        /// Blends DarkRect.Alpha between the two overlay states. For example, Transparent to Opaque
        /// at 0.25 gives 0*0.75 + 255*0.25 = 63.75, which rounds to 64.
        /// </summary>
        public void InterpolateBetween (BlackOverlayAlpha firstState, BlackOverlayAlpha secondState, float interpolationValue)
        {
            // The same NaN guard as the VariableState overload, for the same reason.
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
			
            bool setDarkRectAlphaFirstValue = false;
            bool setDarkRectAlphaSecondValue = false;
            int DarkRectAlphaFirstValue = 0;
            int DarkRectAlphaSecondValue = 0;
            // Both enum members are covered, so for any defined value the flags end up true and
            // the alpha is written.
            switch(firstState)
            {
                case  BlackOverlayAlpha.Transparent:
                    setDarkRectAlphaFirstValue = true;
                    DarkRectAlphaFirstValue = 0;
                    break;
                case  BlackOverlayAlpha.Opaque:
                    setDarkRectAlphaFirstValue = true;
                    DarkRectAlphaFirstValue = 255;
                    break;
            }
            switch(secondState)
            {
                case  BlackOverlayAlpha.Transparent:
                    setDarkRectAlphaSecondValue = true;
                    DarkRectAlphaSecondValue = 0;
                    break;
                case  BlackOverlayAlpha.Opaque:
                    setDarkRectAlphaSecondValue = true;
                    DarkRectAlphaSecondValue = 255;
                    break;
            }
            
            // Only this one property belongs to the category, so this single line is the whole
            // visual effect of the blend.
            if (setDarkRectAlphaFirstValue && setDarkRectAlphaSecondValue) DarkRect.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(DarkRectAlphaFirstValue * (1 - interpolationValue) + DarkRectAlphaSecondValue * interpolationValue);
            // Writing the field directly, not the property, avoids a second assignment of
            // DarkRect.Alpha on top of the blended value just written.
            if (interpolationValue < 1)
            {
                mCurrentBlackOverlayAlphaState = firstState;
            }
            else
            {
                mCurrentBlackOverlayAlphaState = secondState;
            }
        }
        
        /// <summary>
        /// Blends Text.Alpha between the two visuals states. For example, Transparent to Opaque at
        /// 0.8 gives 255*0.8 = 204.
        /// </summary>
        public void InterpolateBetween (VisualsAlpha firstState, VisualsAlpha secondState, float interpolationValue)
        {
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
			
            bool setTextAlphaFirstValue = false;
            bool setTextAlphaSecondValue = false;
            int TextAlphaFirstValue = 0;
            int TextAlphaSecondValue = 0;
            switch(firstState)
            {
                case  VisualsAlpha.Transparent:
                    setTextAlphaFirstValue = true;
                    TextAlphaFirstValue = 0;
                    break;
                case  VisualsAlpha.Opaque:
                    setTextAlphaFirstValue = true;
                    TextAlphaFirstValue = 255;
                    break;
            }
            switch(secondState)
            {
                case  VisualsAlpha.Transparent:
                    setTextAlphaSecondValue = true;
                    TextAlphaSecondValue = 0;
                    break;
                case  VisualsAlpha.Opaque:
                    setTextAlphaSecondValue = true;
                    TextAlphaSecondValue = 255;
                    break;
            }
            
            // The same linear mix as the overlay, applied to the label's alpha.
            if (setTextAlphaFirstValue && setTextAlphaSecondValue) Text.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(TextAlphaFirstValue * (1 - interpolationValue) + TextAlphaSecondValue * interpolationValue);
            // At 1 or above the second state is recorded; below 1 the first. This matches the
            // other overloads.
            if (interpolationValue < 1)
            {
                mCurrentVisualsAlphaState = firstState;
            }
            else
            {
                mCurrentVisualsAlphaState = secondState;
            }
        }

        /// <summary>
        /// Creates a tweener whose position runs from 0 to 1 over secondsToTake, calls the
        /// VariableState blend with each new position, starts it and registers it with
        /// TweenerManager. The tweener is returned so the caller can stop it or attach more
        /// handlers. No Ended handler is added, so the final state is recorded only if the last
        /// position reported reaches 1.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            // The Tweener takes a float duration, so secondsToTake is narrowed from double here.
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            
            // Without an explicit owner the tween belongs to this runtime; the animations below
            // pass themselves instead.
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            
            // The lambda captures fromState and toState by value, so later changes to the current
            // state do not redirect a running tween.
            tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
            
            // The tweener is started before TweenerManager receives it, so it is already running
            // when the manager first updates it.
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Tweens from the values currently on screen, not from a named state, toward toState. It
        /// snapshots the present values into a StateSave and hands both StateSaves to the
        /// InterpolateBetween overload that takes StateSave values. When the tween ends, the state
        /// is applied through the property setter.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            // The snapshot is taken once, here, so values changed by other code during the tween
            // are not picked up as the start point.
            StateSave current = GetCurrentValuesOnState(toState);
            // The target is looked up among ElementSave.States by the enum's name, for example
            // "Default". First throws if no state has that name.
            StateSave toAsStateSave = ElementSave.States.First(item => item.Name == toState.ToString());

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // Both StateSave objects are captured by the lambda and reused for every position the
            // tweener reports.
            tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // Applying the state through the setter at the end writes every value of toState
            // exactly, including the non-numeric ones, and records it as current.
            tweener.Ended += () => CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Like InterpolateTo, but the target is the current values with toState's offsets added by
        /// AddToCurrentValuesWithState. For example, Text.Y at 170 becomes a target of 340 and
        /// Text.FontSize at 22 a target of 44. The Ended handler still applies toState's absolute
        /// values through the setter.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = GetCurrentValuesOnState(toState);
            StateSave toAsStateSave = AddToCurrentValuesWithState(toState);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Overlay counterpart of the VariableState from/to overload: it blends DarkRect.Alpha from
        /// fromState to toState over secondsToTake. No Ended handler is attached, so the recorded
        /// state changes only when a reported position reaches 1.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(BlackOverlayAlpha fromState, BlackOverlayAlpha toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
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
            
            tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
            
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Tweens DarkRect.Alpha from its present value to the named overlay state, then applies
        /// that state when the tween ends.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(BlackOverlayAlpha toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = GetCurrentValuesOnState(toState);
            // The state is searched only inside the category named "BlackOverlayAlpha", so a
            // Transparent or Opaque state in another category cannot match. Both lookups use First
            // and throw if nothing matches.
            StateSave toAsStateSave = ElementSave.Categories.First(item => item.Name == "BlackOverlayAlpha").States.First(item => item.Name == toState.ToString());

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // Ending on the setter forces DarkRect.Alpha to exactly 0 or 255, whatever rounding
            // the blend produced.
            tweener.Ended += () => CurrentBlackOverlayAlphaState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// The target is the current alpha plus the state's offset: Opaque adds 255, so an alpha of
        /// 0 tweens to 255. Transparent adds 0, so the alpha holds still during the tween and only
        /// drops to 0 when Ended applies Transparent.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(BlackOverlayAlpha toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = GetCurrentValuesOnState(toState);
            StateSave toAsStateSave = AddToCurrentValuesWithState(toState);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentBlackOverlayAlphaState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Visuals counterpart of the overlay from/to overload, blending Text.Alpha. Like it, it
        /// sets no Ended handler.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(VisualsAlpha fromState, VisualsAlpha toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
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
            
            tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
            
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Tweens Text.Alpha from its present value to the named visuals state, searching only the
        /// "VisualsAlpha" category, and applies that state when the tween ends.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(VisualsAlpha toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = GetCurrentValuesOnState(toState);
            StateSave toAsStateSave = ElementSave.Categories.First(item => item.Name == "VisualsAlpha").States.First(item => item.Name == toState.ToString());

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentVisualsAlphaState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Relative form for the label: Opaque targets the current Text.Alpha plus 255, Transparent
        /// keeps the current value until Ended sets alpha 0.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(VisualsAlpha toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = GetCurrentValuesOnState(toState);
            StateSave toAsStateSave = AddToCurrentValuesWithState(toState);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentVisualsAlphaState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        #endregion
        
        #region Animations
        /// <summary>
        /// Backing field for the lazily built FadeToBlackAnimation; it stays null until the
        /// property is first read.
        /// </summary>
        FlatRedBall.Gum.Animation.GumAnimation fadeToBlackAnimation;
        /// <summary>
        /// The animation is created on first access and cached, so the same object is used both as
        /// the public handle and as the tween owner passed inside its own instructions.
        /// </summary>
        public FlatRedBall.Gum.Animation.GumAnimation FadeToBlackAnimation
        {
            get
            {
                if (fadeToBlackAnimation == null)
                {
                    // The instruction method is passed as a delegate, so its instructions are
                    // produced when the animation enumerates them, not here.
                    fadeToBlackAnimation = new FlatRedBall.Gum.Animation.GumAnimation(1, FadeToBlackAnimationInstructions);
                }
                return fadeToBlackAnimation;
            }
        }
        FlatRedBall.Gum.Animation.GumAnimation fadeToBlackAnimationRelative;
        /// <summary>
        /// Built lazily like FadeToBlackAnimation, but over the relative instruction sequence.
        /// </summary>
        public FlatRedBall.Gum.Animation.GumAnimation FadeToBlackAnimationRelative
        {
            get
            {
                if (fadeToBlackAnimationRelative == null)
                {
                    fadeToBlackAnimationRelative = new FlatRedBall.Gum.Animation.GumAnimation(1, FadeToBlackAnimationRelativeInstructions);
                }
                return fadeToBlackAnimationRelative;
            }
        }
        FlatRedBall.Gum.Animation.GumAnimation popupAppearAnimation;
        /// <summary>
        /// The popup animation is built once and also holds the gradient's FadeInAnimation as a
        /// sub-animation.
        /// </summary>
        public FlatRedBall.Gum.Animation.GumAnimation PopupAppearAnimation
        {
            get
            {
                if (popupAppearAnimation == null)
                {
                    popupAppearAnimation = new FlatRedBall.Gum.Animation.GumAnimation(1, PopupAppearAnimationInstructions);
                    // Adding the sub-animation only inside the null check keeps it from being
                    // added again on later reads of the property.
                    popupAppearAnimation.SubAnimations.Add(GodTopGradientInstance.FadeInAnimation);
                }
                return popupAppearAnimation;
            }
        }
        FlatRedBall.Gum.Animation.GumAnimation popupAppearAnimationRelative;
        public FlatRedBall.Gum.Animation.GumAnimation PopupAppearAnimationRelative
        {
            get
            {
                if (popupAppearAnimationRelative == null)
                {
                    popupAppearAnimationRelative = new FlatRedBall.Gum.Animation.GumAnimation(1, PopupAppearAnimationRelativeInstructions);
                    // The relative popup also gets the gradient's absolute FadeInAnimation as its
                    // sub-animation, while its own instructions play the gradient's
                    // FadeInAnimationRelative.
                    popupAppearAnimationRelative.SubAnimations.Add(GodTopGradientInstance.FadeInAnimation);
                }
                return popupAppearAnimationRelative;
            }
        }
        /// <summary>
        /// Yields two instructions, both timed at the current time: first the overlay is reset to
        /// Transparent, then a one-second quadratic ease-out tween to Opaque starts. Yielding the
        /// reset first means the tween always begins from alpha 0.
        /// </summary>
        private IEnumerable<FlatRedBall.Instructions.Instruction> FadeToBlackAnimationInstructions(object target) 
        {
            {
                var instruction = new FlatRedBall.Instructions.DelegateInstruction(
                    () =>
                    {
                        // Going through the property setter writes DarkRect.Alpha = 0 and records
                        // Transparent before the tween reads the current value.
                        CurrentBlackOverlayAlphaState = BlackOverlayAlpha.Transparent;
                    }
                );
                // CurrentTime is read when the instruction is created, so an offset of 0 means "as
                // soon as the sequence is enumerated".
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0;
                instruction.Target = target;
                yield return instruction;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(
                    () => 
                    {
                        // The tween snapshots the current alpha (0 after the reset) and ends by
                        // applying Opaque. It is owned by FadeToBlackAnimation, and this property
                        // read returns the cached instance.
                        InterpolateTo(BlackOverlayAlpha.Opaque, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out, FadeToBlackAnimation);
                    });
                toReturn.Target = target;
                
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.0;
                yield return toReturn;
            }
        }
        
        /// <summary>
        /// A single instruction: it measures the Opaque-minus-Transparent difference of the overlay
        /// states and tweens DarkRect.Alpha from its current value by that difference over one
        /// second. This version has no reset step and no Ended handler, and the tween is owned by
        /// this runtime, not by the animation.
        /// </summary>
        private IEnumerable<FlatRedBall.Instructions.Instruction> FadeToBlackAnimationRelativeInstructions(object target) 
        {
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(
                    () =>
                    {
                        #region Interpolate To BlackOverlayAlpha
                        
                        // The stored states are cloned before SubtractFromThis, so the
                        // ElementSave's own states are not changed by the subtraction. States are
                        // found here by their "Category/State" name in AllStates.
                        var stateSaveTransparent = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "BlackOverlayAlpha/Transparent").Clone();
                        var stateSaveOpaque = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "BlackOverlayAlpha/Opaque").Clone();
                        stateSaveOpaque.SubtractFromThis(stateSaveTransparent);
                        var diff = stateSaveOpaque;
                        // GetCurrentValuesOnState holds only DarkRect.Alpha for this category, so
                        // the tween touches nothing else.
                        var currentStateSave = this.GetCurrentValuesOnState(BlackOverlayAlpha.Opaque);
                        var newStateSave = currentStateSave.Clone();
                        // The clone keeps currentStateSave as the untouched start point, while
                        // newStateSave becomes the start plus the difference.
                        newStateSave.AddIntoThis(diff);
                        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                        tweener.Owner = this;
                        tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(currentStateSave, newStateSave, newPosition);
                        tweener.Start();
                        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
                        
                        #endregion
                    }
                    );
                toReturn.Target = target;
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0;
                yield return toReturn;
            }
        }
        /// <summary>
        /// Yields three instructions at the current time: hide the label, play the gradient's
        /// fade-in with this animation passed in, then tween the label to Opaque over one second
        /// with quadratic ease-out.
        /// </summary>
        private IEnumerable<FlatRedBall.Instructions.Instruction> PopupAppearAnimationInstructions(object target) 
        {
            {
                var instruction = new FlatRedBall.Instructions.DelegateInstruction(
                    () =>
                    {
                        // Resetting to Transparent first makes the following tween start from
                        // Text.Alpha 0 every time the animation plays.
                        CurrentVisualsAlphaState = VisualsAlpha.Transparent;
                    }
                );
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0;
                instruction.Target = target;
                yield return instruction;
            }
            {
                var instruction = new FlatRedBall.Instructions.DelegateInstruction(
                    () =>
                    {
                        // PopupAppearAnimation is read inside the lambda, so the cached instance
                        // that owns this sequence is the one passed to Play.
                        GodTopGradientInstance.FadeInAnimation.Play(PopupAppearAnimation);
                    }
                );
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0;
                yield return instruction;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(
                    () => 
                    {
                        // Owned by PopupAppearAnimation; when the tween ends,
                        // CurrentVisualsAlphaState is set to Opaque and Text.Alpha becomes exactly
                        // 255.
                        InterpolateTo(VisualsAlpha.Opaque, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out, PopupAppearAnimation);
                    });
                toReturn.Target = target;
                
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.0;
                yield return toReturn;
            }
        }
        
        /// <summary>
        /// Relative popup: it plays the gradient's relative fade-in, then raises Text.Alpha from
        /// its current value by the Opaque-minus-Transparent difference over one second. Unlike the
        /// absolute version, it does not hide the label first.
        /// </summary>
        private IEnumerable<FlatRedBall.Instructions.Instruction> PopupAppearAnimationRelativeInstructions(object target) 
        {
            {
                var instruction = new FlatRedBall.Instructions.DelegateInstruction(
                    () =>
                    {
                        GodTopGradientInstance.FadeInAnimationRelative.Play(PopupAppearAnimationRelative);
                    }
                );
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0;
                yield return instruction;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(
                    () => 
                    {
                        #region Interpolate To VisualsAlpha
                        
                        // As in the overlay relative sequence, the stored visuals states are
                        // cloned so SubtractFromThis does not alter them.
                        var stateSaveTransparent = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "VisualsAlpha/Transparent").Clone();
                        var stateSaveOpaque = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "VisualsAlpha/Opaque").Clone();
                        stateSaveOpaque.SubtractFromThis(stateSaveTransparent);
                        var diff = stateSaveOpaque;
                        // Only Text.Alpha is captured for this category, so the tween moves the
                        // label's alpha and nothing else.
                        var currentStateSave = this.GetCurrentValuesOnState(VisualsAlpha.Opaque);
                        var newStateSave = currentStateSave.Clone();
                        newStateSave.AddIntoThis(diff);
                        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                        tweener.Owner = this;
                        tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(currentStateSave, newStateSave, newPosition);
                        tweener.Start();
                        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
                        
                        #endregion
                    });
                toReturn.Target = target;
                
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.0;
                yield return toReturn;
            }
        }
        /// <summary>
        /// Stops the base animations, then the gradient's, then the two absolute animations of this
        /// element. Reading those properties builds the animations if they have not been created
        /// yet.
        /// </summary>
        public override void StopAnimations()
        {
            base.StopAnimations();
            GodTopGradientInstance.StopAnimations();
            FadeToBlackAnimation.Stop();
            PopupAppearAnimation.Stop();
        }
        #endregion

        #region Utility Methods

        /// <summary>
        /// Snapshots the present values of every variable the Default state sets into a new
        /// StateSave, named as Gum names them (for example "Text.Y" or "Height Units"). Values are
        /// read once, at call time. Any other enum value yields an empty StateSave.
        /// </summary>
        StateSave GetCurrentValuesOnState(VariableState state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {

                case  VariableState.Default:
                {
                    // Units, origins, fonts and flags are included even though they cannot blend,
                    // so a StateSave-to-StateSave interpolation can still see them at both ends.
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height", Type = "float", Value = Height});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height Units", Type = "DimensionUnitType", Value = HeightUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width", Type = "float", Value = Width});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", Value = WidthUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "GodTopGradientInstance.Y", Type = "float", Value = GodTopGradientInstance.Y});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Font", Type = "string", Value = Text.Font});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.FontSize", Type = "int", Value = Text.FontSize});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Height", Type = "float", Value = Text.Height});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Height Units", Type = "DimensionUnitType", Value = Text.HeightUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.HorizontalAlignment", Type = "HorizontalAlignment", Value = Text.HorizontalAlignment});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.OutlineThickness", Type = "int", Value = Text.OutlineThickness});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Text", Type = "string", Value = Text.Text});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.UseFontSmoothing", Type = "bool", Value = Text.UseFontSmoothing});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.VerticalAlignment", Type = "VerticalAlignment", Value = Text.VerticalAlignment});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Width", Type = "float", Value = Text.Width});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Width Units", Type = "DimensionUnitType", Value = Text.WidthUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.X", Type = "float", Value = Text.X});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.X Origin", Type = "HorizontalAlignment", Value = Text.XOrigin});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.X Units", Type = "PositionUnitType", Value = Text.XUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Y", Type = "float", Value = Text.Y});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Y Origin", Type = "VerticalAlignment", Value = Text.YOrigin});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Y Units", Type = "PositionUnitType", Value = Text.YUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Alpha", Type = "int", Value = DarkRect.Alpha});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Blue", Type = "int", Value = DarkRect.Blue});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Green", Type = "int", Value = DarkRect.Green});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Height", Type = "float", Value = DarkRect.Height});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Height Units", Type = "DimensionUnitType", Value = DarkRect.HeightUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Red", Type = "int", Value = DarkRect.Red});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Visible", Type = "bool", Value = DarkRect.Visible});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Width", Type = "float", Value = DarkRect.Width});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Width Units", Type = "DimensionUnitType", Value = DarkRect.WidthUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.X", Type = "float", Value = DarkRect.X});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.X Origin", Type = "HorizontalAlignment", Value = DarkRect.XOrigin});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.X Units", Type = "PositionUnitType", Value = DarkRect.XUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Y", Type = "float", Value = DarkRect.Y});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Y Origin", Type = "VerticalAlignment", Value = DarkRect.YOrigin});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Y Units", Type = "PositionUnitType", Value = DarkRect.YUnits});
                }
                break;
            }
            return newState; 
        }
        /// <summary>
        /// Builds a target StateSave in which each numeric value the state sets is added onto the
        /// current value, while non-numeric values are copied as they are now. For example,
        /// GodTopGradientInstance.Y at 28 becomes 56 and Text.OutlineThickness at 1 becomes 2.
        /// </summary>
        StateSave AddToCurrentValuesWithState(VariableState state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {

                case  VariableState.Default:
                {
                    // Adding 0 leaves the value unchanged; the state's value for these properties
                    // is 0.
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height", Type = "float", Value = Height +0f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height Units", Type = "DimensionUnitType", Value = HeightUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width", Type = "float", Value = Width +0f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", Value = WidthUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "GodTopGradientInstance.Y", Type = "float", Value = GodTopGradientInstance.Y +28f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Font", Type = "string", Value = Text.Font});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.FontSize", Type = "int", Value = Text.FontSize +22});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Height", Type = "float", Value = Text.Height +0f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Height Units", Type = "DimensionUnitType", Value = Text.HeightUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.HorizontalAlignment", Type = "HorizontalAlignment", Value = Text.HorizontalAlignment});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.OutlineThickness", Type = "int", Value = Text.OutlineThickness +1});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Text", Type = "string", Value = Text.Text});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.UseFontSmoothing", Type = "bool", Value = Text.UseFontSmoothing});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.VerticalAlignment", Type = "VerticalAlignment", Value = Text.VerticalAlignment});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Width", Type = "float", Value = Text.Width +0f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Width Units", Type = "DimensionUnitType", Value = Text.WidthUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.X", Type = "float", Value = Text.X +0f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.X Origin", Type = "HorizontalAlignment", Value = Text.XOrigin});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.X Units", Type = "PositionUnitType", Value = Text.XUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Y", Type = "float", Value = Text.Y +170f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Y Origin", Type = "VerticalAlignment", Value = Text.YOrigin});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Y Units", Type = "PositionUnitType", Value = Text.YUnits});
                    // The DarkRect colour and alpha entries carry the current values unchanged,
                    // which matches adding the state's value of 0.
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Alpha", Type = "int", Value = DarkRect.Alpha});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Blue", Type = "int", Value = DarkRect.Blue});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Green", Type = "int", Value = DarkRect.Green});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Height", Type = "float", Value = DarkRect.Height +0f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Height Units", Type = "DimensionUnitType", Value = DarkRect.HeightUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Red", Type = "int", Value = DarkRect.Red});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Visible", Type = "bool", Value = DarkRect.Visible});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Width", Type = "float", Value = DarkRect.Width +0f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Width Units", Type = "DimensionUnitType", Value = DarkRect.WidthUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.X", Type = "float", Value = DarkRect.X +0f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.X Origin", Type = "HorizontalAlignment", Value = DarkRect.XOrigin});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.X Units", Type = "PositionUnitType", Value = DarkRect.XUnits});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Y", Type = "float", Value = DarkRect.Y +0f});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Y Origin", Type = "VerticalAlignment", Value = DarkRect.YOrigin});
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Y Units", Type = "PositionUnitType", Value = DarkRect.YUnits});
                }
                break;
            }
            return newState; 
        }
        /// <summary>
        /// Both cases record the same thing: the current DarkRect.Alpha. The start point of an
        /// overlay tween is therefore the same whichever state is the target.
        /// </summary>
        StateSave GetCurrentValuesOnState(BlackOverlayAlpha state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {

                case  BlackOverlayAlpha.Transparent:
                {
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Alpha", Type = "int", Value = DarkRect.Alpha});
                }
                break;
                case  BlackOverlayAlpha.Opaque:
                {
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Alpha", Type = "int", Value = DarkRect.Alpha});
                }
                break;
            }
            return newState; 
        }
        /// <summary>
        /// Transparent adds nothing to the current alpha, Opaque adds 255; for example, a current
        /// alpha of 0 gives an Opaque target of 255.
        /// </summary>
        StateSave AddToCurrentValuesWithState(BlackOverlayAlpha state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {

                case  BlackOverlayAlpha.Transparent:
                {
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Alpha", Type = "int", Value = DarkRect.Alpha});
                }
                break;
                case  BlackOverlayAlpha.Opaque:
                {
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "DarkRect.Alpha", Type = "int", Value = DarkRect.Alpha +255});
                }
                break;
            }
            return newState; 
        }
        /// <summary>
        /// Like the overlay snapshot, both cases record the current Text.Alpha regardless of the
        /// target state.
        /// </summary>
        StateSave GetCurrentValuesOnState(VisualsAlpha state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {

                case  VisualsAlpha.Transparent:
                {
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Alpha", Type = "int", Value = Text.Alpha});
                }
                break;
                case  VisualsAlpha.Opaque:
                {
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Alpha", Type = "int", Value = Text.Alpha});
                }
                break;
            }
            return newState; 
        }
        /// <summary>
        /// Transparent keeps the current Text.Alpha, Opaque adds 255 to it; for example, a current
        /// alpha of 0 gives a target of 255.
        /// </summary>
        StateSave AddToCurrentValuesWithState(VisualsAlpha state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {

                case  VisualsAlpha.Transparent:
                {
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Alpha", Type = "int", Value = Text.Alpha});
                }
                break;
                case  VisualsAlpha.Opaque:
                {
                    newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Text.Alpha", Type = "int", Value = Text.Alpha +255});
                }
                break;
            }
            return newState; 
        }
        /// <summary>
        /// Keeps the recorded state fields in step when a StateSave is applied directly. If the
        /// state belongs to this element, its category decides which field is updated, and the
        /// fields are written directly so no setter runs twice. The base class then applies the
        /// values in every case.
        /// </summary>
        public override void ApplyState(StateSave state)
        {
            // A StateSave that AllStates does not contain, such as the snapshots built above,
            // skips the bookkeeping and is only applied by the base class.
            var containsState = ElementSave.AllStates.Contains(state);
            if (containsState)
            {
                var category = ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
                // A state with no category counts as a VariableState; only the name "Default" maps
                // to a value, and any other name leaves the field as it was.
                if (category == null)
                {
                    if (state.Name == "Default") mCurrentVariableState = VariableState.Default;
                }
                else if (category.Name == "BlackOverlayAlpha")
                {
                    // Matching is by the bare state name within the category, so "Opaque" in
                    // BlackOverlayAlpha sets only the overlay field.
                    if (state.Name == "Transparent") mCurrentBlackOverlayAlphaState = BlackOverlayAlpha.Transparent;
                    if (state.Name == "Opaque") mCurrentBlackOverlayAlphaState = BlackOverlayAlpha.Opaque;
                }
                else if (category.Name == "VisualsAlpha")
                {
                    if (state.Name == "Transparent") mCurrentVisualsAlphaState = VisualsAlpha.Transparent;
                    if (state.Name == "Opaque") mCurrentVisualsAlphaState = VisualsAlpha.Opaque;
                }
            }
            base.ApplyState(state);
        }
        #endregion
        
        #region Associated Objects
        
        /// <summary>
        /// The three children are found by name in AssignReferences. They stay null until then, and
        /// the "as" casts also leave them null if a child of that name has a different type.
        /// </summary>
        Teotihuacan.GumRuntimes.Menus.MenuParts.GodTopGradientRuntime GodTopGradientInstance {get; set;}
        TextRuntime Text {get; set;}
        ColoredRectangleRuntime DarkRect {get; set;}

        /// <summary>
        /// Raised with this runtime as the argument whenever the gradient child reports a click.
        /// </summary>
        public event FlatRedBall.Gui.WindowEvent GodTopGradientInstanceClick;
        #endregion
        /// <summary>
        /// Passes false to the base constructor, and when fullInstantiation is true loads the
        /// "GameOver" component here. First throws if the project has no component of that name.
        /// </summary>
        public GameOverRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true) : 
                base(false, tryCreateFormsObject)
        {
            if (fullInstantiation)
            {
                var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "GameOver");
                ElementSave = elementSave;
                // The relative directory is set to the Gum project's folder for the duration of
                // the setup and then put back, so paths in the component resolve against the
                // project rather than the previous directory.
                var oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
                // Binds the found ElementSave to this runtime using the default SystemManagers.
                elementSave.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);
                FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
            }
        }

        /// <summary>
        /// The base state comes first, then the Default layout through its setter, then the custom
        /// hook. The setter writes to Text, DarkRect and the gradient, so the children must already
        /// be assigned.
        /// </summary>
        public override void SetInitialState()
        {
            
            base.SetInitialState();
            CurrentVariableState = VariableState.Default;
            
            CallCustomInitialize();
        }

        /// <summary>
        /// AssignReferences runs right after the base has created the children, so the name lookups
        /// can find them.
        /// </summary>
        public override void CreateChildrenRecursively(Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively(elementSave, systemManagers);
            AssignReferences();
        }

        /// <summary>
        /// Fills the three child properties by name and forwards the gradient's Click to
        /// GodTopGradientInstanceClick. A missing or differently typed gradient child would leave
        /// the property null and make the subscription throw.
        /// </summary>
        private void AssignReferences()
        {
            GodTopGradientInstance = this.GetGraphicalUiElementByName("GodTopGradientInstance") as Teotihuacan.GumRuntimes.Menus.MenuParts.GodTopGradientRuntime;
            Text = this.GetGraphicalUiElementByName("Text") as TextRuntime;
            DarkRect = this.GetGraphicalUiElementByName("DarkRect") as ColoredRectangleRuntime;
            // The argument Click passes is ignored; subscribers receive this GameOverRuntime
            // instead, and with no subscribers the null-conditional call does nothing.
            GodTopGradientInstance.Click += unused =>
            {
                GodTopGradientInstanceClick?.Invoke(this);
            };
            
        }

        /// <summary>
        /// Only forwards to the base, so adding this element to managers does nothing beyond what
        /// ContainerRuntime does.
        /// </summary>
        public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers(managers, layer);
        }

        /// <summary>
        /// Runs last in SetInitialState, after the Default state has been applied.
        /// </summary>
        private void CallCustomInitialize()
        {
            // Not calling customize on children
            this.CustomInitialize();
        }
        /// <summary>
        /// Empty, so initialisation ends with the Default state and no further setup.
        /// </summary>
        private void CustomInitialize()
        {
        }
    }
}
