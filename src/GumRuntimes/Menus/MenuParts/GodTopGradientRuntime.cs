/*
 * Gum runtime for a menu piece with two sprites, SpriteGodHead and SpriteGodBodyVanishing, both
 * cut from one sprite sheet. Two independent state sets drive it: VariableState sets the
 * container's layout and each sprite's texture region and position, while the Alpha category fades
 * both sprites together between 0 and 255. The constructor loads the component definition,
 * CreateChildrenRecursively binds the two sprite properties, and SetInitialState then applies
 * Default; the state setters dereference the sprites, so they throw until the children exist. The
 * tween helpers and the FadeIn animations all end up in the InterpolateBetween overloads, which
 * blend numeric values and switch non-numeric ones at the end of the blend.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FlatRedBall;
using FlatRedBall.Instructions;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics;
using FlatRedBall.Math;

using RenderingLibrary.Graphics;
using Gum.Converters;
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using FlatRedBall.Glue.StateInterpolation;
using Gum.Wireframe;
using GumRuntime;
using RenderingLibrary;
using Teotihuacan.GumRuntimes;


namespace Teotihuacan.GumRuntimes.Menus.MenuParts
{
    /// <summary>
    /// Derives from ContainerRuntime. When fullInstantiation is false, the constructor skips
    /// loading the component and its children, so the sprite properties stay null.
    /// </summary>
    public class GodTopGradientRuntime : ContainerRuntime
    {
        /// <summary>
        /// Only one member, Default. Interpolating between two VariableStates therefore always
        /// blends Default with itself.
        /// </summary>
        public enum VariableState
        {
            Default
        }
        /// <summary>
        /// Transparent writes alpha 0 and Opaque writes 255 to both sprites; values in between come
        /// only from interpolation.
        /// </summary>
        public enum Alpha
        {
            Transparent,
            Opaque
        }
        #region State Fields

        /// <summary>
        /// Starts at Default, the enum's zero value, even before any state has been applied. It
        /// records the last state set and is never read back from the sprites.
        /// </summary>
        VariableState mCurrentVariableState;
        /// <summary>
        /// Null until an Alpha state is assigned, applied through ApplyState, or reached by
        /// interpolation, so readers of CurrentAlphaState must handle the case where no alpha state
        /// has been chosen.
        /// </summary>
        Alpha? mCurrentAlphaState = null;

        #endregion

        #region State Properties

        /// <summary>
        /// The getter returns the stored enum. The setter writes every Default value at once, with
        /// no tweening.
        /// </summary>
        public VariableState CurrentVariableState
        {
            get
            {
                return mCurrentVariableState;
            }
            set
            {
                // Stored before the switch, so the getter reports the new state even if a later
                // assignment in the case throws.
                mCurrentVariableState = value;
                switch(mCurrentVariableState)
                {
                    case  VariableState.Default:
                        Height = 0f;
                        HeightUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                        Width = 0f;
                        WidthUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                        // The container's own X uses a centered origin with percentage units; this
                        // state does not set the container's X value itself.
                        XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        XUnits = Gum.Converters.GeneralUnitType.PercentageOfParent;
                        // The texture is assigned by instance-qualified property name through
                        // SetProperty, and SpriteGodBodyVanishing below uses the same sheet.
                        this.SetProperty("SpriteGodHead.SourceFile", "HUDs_Menus_SpriteSheet.png");
                        // Custom addressing makes the sprite draw only the rectangle given by
                        // TextureLeft, Top, Width and Height: here a region 150 wide and 144 high
                        // whose top-left corner is at (71, 1) on the sheet.
                        SpriteGodHead.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        SpriteGodHead.TextureHeight = 144;
                        SpriteGodHead.TextureLeft = 71;
                        SpriteGodHead.TextureTop = 1;
                        SpriteGodHead.TextureWidth = 150;
                        // With XUnits PercentageOfParent and a centered XOrigin, X 10 puts the
                        // head's horizontal center at 10 percent of the parent's width.
                        SpriteGodHead.X = 10f;
                        SpriteGodHead.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        SpriteGodHead.XUnits = Gum.Converters.GeneralUnitType.PercentageOfParent;
                        SpriteGodHead.Y = 0f;
                        this.SetProperty("SpriteGodBodyVanishing.SourceFile", "HUDs_Menus_SpriteSheet.png");
                        // The body draws a region 51 wide and 23 high, starting at (2, 150) on the
                        // same sheet.
                        SpriteGodBodyVanishing.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        SpriteGodBodyVanishing.TextureHeight = 23;
                        SpriteGodBodyVanishing.TextureLeft = 2;
                        SpriteGodBodyVanishing.TextureTop = 150;
                        SpriteGodBodyVanishing.TextureWidth = 51;
                        // X 0 with a centered origin and percentage units puts the body's center
                        // at 0 percent of the parent's width.
                        SpriteGodBodyVanishing.X = 0f;
                        SpriteGodBodyVanishing.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        SpriteGodBodyVanishing.XUnits = Gum.Converters.GeneralUnitType.PercentageOfParent;
                        SpriteGodBodyVanishing.Y = 136f;
                        break;
                }
            }
        }
        /// <summary>
        /// Nullable so that "no alpha state chosen" can be represented. Assigning null is ignored
        /// and leaves both the stored state and the sprites' alpha unchanged.
        /// </summary>
        public Alpha? CurrentAlphaState
        {
            get
            {
                return mCurrentAlphaState;
            }
            set
            {
                if(value != null)
                {
                    mCurrentAlphaState = value.Value;
                    switch(mCurrentAlphaState.Value)
                    {
                        // Both sprites always change together; no state fades only one of them.
                        case Alpha.Transparent: 
                            SpriteGodHead.Alpha = 0;
                            SpriteGodBodyVanishing.Alpha = 0;
                            break;
                        case Alpha.Opaque: 
                            SpriteGodHead.Alpha = 255;
                            SpriteGodBodyVanishing.Alpha = 255;
                            break;
                    }
                }
            }
        }
        
        #endregion

        #region State Interpolation

        /// <summary>
        /// Blends two VariableStates at interpolationValue t, where 0 gives firstState and 1 gives
        /// secondState. Each numeric value is computed as first * (1 - t) + second * t, and integer
        /// texture values are rounded with MathFunctions.RoundToInt. Units, origins, source files
        /// and texture address cannot be blended, so they come from firstState while t is below 1
        /// and from secondState once t reaches 1. Values of t outside 0..1 extrapolate linearly.
        /// </summary>
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            // NaN is rejected up front because it would carry through every blended value in the
            // arithmetic below. The exception thrown is the base Exception type.
            if (float.IsNaN(interpolationValue))
            {
                throw new Exception("interpolationValue cannot be NaN");
            }

            // Each value has a pair of "set" flags, one per end. A value is written only when both
            // ends define it, so a state that omits a variable leaves that variable untouched.
            bool setHeight0 = false;
            bool setHeight1 = false;
            float height0 = 0f;
            float height1 = 0f;


            bool setSpriteGodBodyVanishingTextureHeight0 = false;
            bool setSpriteGodBodyVanishingTextureHeight1 = false;
            int spriteGodBodyVanishingTextureHeight0 = 0;
            int spriteGodBodyVanishingTextureHeight1 = 0;
            bool setSpriteGodBodyVanishingTextureLeft0 = false;
            bool setSpriteGodBodyVanishingTextureLeft1 = false;
            int spriteGodBodyVanishingTextureLeft0 = 0;
            int spriteGodBodyVanishingTextureLeft1 = 0;
            bool setSpriteGodBodyVanishingTextureTop0 = false;
            bool setSpriteGodBodyVanishingTextureTop1 = false;
            int spriteGodBodyVanishingTextureTop0 = 0;
            int spriteGodBodyVanishingTextureTop1 = 0;
            bool setSpriteGodBodyVanishingTextureWidth0 = false;
            bool setSpriteGodBodyVanishingTextureWidth1 = false;
            int spriteGodBodyVanishingTextureWidth0 = 0;
            int spriteGodBodyVanishingTextureWidth1 = 0;
            bool setSpriteGodBodyVanishingX0 = false;
            bool setSpriteGodBodyVanishingX1 = false;
            float spriteGodBodyVanishingX0 = 0f;
            float spriteGodBodyVanishingX1 = 0f;
            bool setSpriteGodBodyVanishingY0 = false;
            bool setSpriteGodBodyVanishingY1 = false;
            float spriteGodBodyVanishingY0 = 0f;
            float spriteGodBodyVanishingY1 = 0f;
            bool setSpriteGodHeadTextureHeight0 = false;
            bool setSpriteGodHeadTextureHeight1 = false;
            int spriteGodHeadTextureHeight0 = 0;
            int spriteGodHeadTextureHeight1 = 0;
            bool setSpriteGodHeadTextureLeft0 = false;
            bool setSpriteGodHeadTextureLeft1 = false;
            int spriteGodHeadTextureLeft0 = 0;
            int spriteGodHeadTextureLeft1 = 0;
            bool setSpriteGodHeadTextureTop0 = false;
            bool setSpriteGodHeadTextureTop1 = false;
            int spriteGodHeadTextureTop0 = 0;
            int spriteGodHeadTextureTop1 = 0;
            bool setSpriteGodHeadTextureWidth0 = false;
            bool setSpriteGodHeadTextureWidth1 = false;
            int spriteGodHeadTextureWidth0 = 0;
            int spriteGodHeadTextureWidth1 = 0;
            bool setSpriteGodHeadX0 = false;
            bool setSpriteGodHeadX1 = false;
            float spriteGodHeadX0 = 0f;
            float spriteGodHeadX1 = 0f;
            bool setSpriteGodHeadY0 = false;
            bool setSpriteGodHeadY1 = false;
            float spriteGodHeadY0 = 0f;
            float spriteGodHeadY1 = 0f;
            bool setWidth0 = false;
            bool setWidth1 = false;
            float width0 = 0f;
            float width1 = 0f;
            // Gathers firstState's numbers into the *0 locals. Settings that cannot be blended are
            // applied immediately, but only while t < 1.
            switch(firstState)
            {
                case VariableState.Default:
                {
                    setHeight0 = true; 
                    height0 = 0f; 
                    // This runs only on the first-state side of the switch point. The matching
                    // assignment in the second switch covers t >= 1, so exactly one of the two
                    // runs on each call.
                    if (interpolationValue < 1) { this.HeightUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;  }
                    if (interpolationValue < 1) { this.SetProperty("SpriteGodBodyVanishing.SourceFile", "HUDs_Menus_SpriteSheet.png");  }
                    if (interpolationValue < 1) { SpriteGodBodyVanishing.TextureAddress = Gum.Managers.TextureAddress.Custom;  }
                    setSpriteGodBodyVanishingTextureHeight0 = true; 
                    spriteGodBodyVanishingTextureHeight0 = 23; 
                    setSpriteGodBodyVanishingTextureLeft0 = true; 
                    spriteGodBodyVanishingTextureLeft0 = 2; 
                    setSpriteGodBodyVanishingTextureTop0 = true; 
                    spriteGodBodyVanishingTextureTop0 = 150; 
                    setSpriteGodBodyVanishingTextureWidth0 = true; 
                    spriteGodBodyVanishingTextureWidth0 = 51; 
                    setSpriteGodBodyVanishingX0 = true; 
                    spriteGodBodyVanishingX0 = 0f; 
                    if (interpolationValue < 1) { SpriteGodBodyVanishing.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;  }
                    if (interpolationValue < 1) { SpriteGodBodyVanishing.XUnits = Gum.Converters.GeneralUnitType.PercentageOfParent;  }
                    setSpriteGodBodyVanishingY0 = true; 
                    spriteGodBodyVanishingY0 = 136f; 
                    if (interpolationValue < 1) { this.SetProperty("SpriteGodHead.SourceFile", "HUDs_Menus_SpriteSheet.png");  }
                    if (interpolationValue < 1) { SpriteGodHead.TextureAddress = Gum.Managers.TextureAddress.Custom;  }
                    setSpriteGodHeadTextureHeight0 = true; 
                    spriteGodHeadTextureHeight0 = 144; 
                    setSpriteGodHeadTextureLeft0 = true; 
                    spriteGodHeadTextureLeft0 = 71; 
                    setSpriteGodHeadTextureTop0 = true; 
                    spriteGodHeadTextureTop0 = 1; 
                    setSpriteGodHeadTextureWidth0 = true; 
                    spriteGodHeadTextureWidth0 = 150; 
                    setSpriteGodHeadX0 = true; 
                    spriteGodHeadX0 = 10f; 
                    if (interpolationValue < 1) { SpriteGodHead.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;  }
                    if (interpolationValue < 1) { SpriteGodHead.XUnits = Gum.Converters.GeneralUnitType.PercentageOfParent;  }
                    setSpriteGodHeadY0 = true; 
                    spriteGodHeadY0 = 0f; 
                    setWidth0 = true; 
                    width0 = 0f; 
                    if (interpolationValue < 1) { this.WidthUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;  }
                    if (interpolationValue < 1) { this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;  }
                    if (interpolationValue < 1) { this.XUnits = Gum.Converters.GeneralUnitType.PercentageOfParent;  }
                }
                    break;
            }


            // Mirror of the first switch: fills the *1 locals and applies the settings that cannot
            // be blended only when t >= 1.
            switch(secondState)
            {
                case VariableState.Default:
                {
                    setHeight1 = true; 
                    height1 = 0f; 
                    if (interpolationValue >= 1) { this.HeightUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;  }
                    if (interpolationValue >= 1) { this.SetProperty("SpriteGodBodyVanishing.SourceFile", "HUDs_Menus_SpriteSheet.png");  }
                    if (interpolationValue >= 1) { SpriteGodBodyVanishing.TextureAddress = Gum.Managers.TextureAddress.Custom;  }
                    setSpriteGodBodyVanishingTextureHeight1 = true; 
                    spriteGodBodyVanishingTextureHeight1 = 23; 
                    setSpriteGodBodyVanishingTextureLeft1 = true; 
                    spriteGodBodyVanishingTextureLeft1 = 2; 
                    setSpriteGodBodyVanishingTextureTop1 = true; 
                    spriteGodBodyVanishingTextureTop1 = 150; 
                    setSpriteGodBodyVanishingTextureWidth1 = true; 
                    spriteGodBodyVanishingTextureWidth1 = 51; 
                    setSpriteGodBodyVanishingX1 = true; 
                    spriteGodBodyVanishingX1 = 0f; 
                    if (interpolationValue >= 1) { SpriteGodBodyVanishing.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;  }
                    if (interpolationValue >= 1) { SpriteGodBodyVanishing.XUnits = Gum.Converters.GeneralUnitType.PercentageOfParent;  }
                    setSpriteGodBodyVanishingY1 = true; 
                    spriteGodBodyVanishingY1 = 136f; 
                    if (interpolationValue >= 1) { this.SetProperty("SpriteGodHead.SourceFile", "HUDs_Menus_SpriteSheet.png");  }
                    if (interpolationValue >= 1) { SpriteGodHead.TextureAddress = Gum.Managers.TextureAddress.Custom;  }
                    setSpriteGodHeadTextureHeight1 = true; 
                    spriteGodHeadTextureHeight1 = 144; 
                    setSpriteGodHeadTextureLeft1 = true; 
                    spriteGodHeadTextureLeft1 = 71; 
                    setSpriteGodHeadTextureTop1 = true; 
                    spriteGodHeadTextureTop1 = 1; 
                    setSpriteGodHeadTextureWidth1 = true; 
                    spriteGodHeadTextureWidth1 = 150; 
                    setSpriteGodHeadX1 = true; 
                    spriteGodHeadX1 = 10f; 
                    if (interpolationValue >= 1) { SpriteGodHead.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;  }
                    if (interpolationValue >= 1) { SpriteGodHead.XUnits = Gum.Converters.GeneralUnitType.PercentageOfParent;  }
                    setSpriteGodHeadY1 = true; 
                    spriteGodHeadY1 = 0f; 
                    setWidth1 = true; 
                    width1 = 0f; 
                    if (interpolationValue >= 1) { this.WidthUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;  }
                    if (interpolationValue >= 1) { this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;  }
                    if (interpolationValue >= 1) { this.XUnits = Gum.Converters.GeneralUnitType.PercentageOfParent;  }
                }
                    break;
            }


            if(setHeight0 && setHeight1)
            {
                // Worked example: with both ends at Default, height0 = height1 = 0, so any t
                // yields 0. Blending changes a value only when the two states differ.
                this.Height = height0  * (1 - interpolationValue) + height1  * interpolationValue ;
            }
            if(setSpriteGodBodyVanishingTextureHeight0 && setSpriteGodBodyVanishingTextureHeight1)
            {
                // Rounding keeps texture coordinates in whole pixels. Blending 2 toward a
                // hypothetical 12 at t = 0.3 gives 2 * 0.7 + 12 * 0.3 = 5.0, so 5.
                this.SpriteGodBodyVanishing.TextureHeight = MathFunctions.RoundToInt(spriteGodBodyVanishingTextureHeight0  * (1 - interpolationValue) + spriteGodBodyVanishingTextureHeight1  * interpolationValue );
            }
            if(setSpriteGodBodyVanishingTextureLeft0 && setSpriteGodBodyVanishingTextureLeft1)
            {
                this.SpriteGodBodyVanishing.TextureLeft = MathFunctions.RoundToInt(spriteGodBodyVanishingTextureLeft0  * (1 - interpolationValue) + spriteGodBodyVanishingTextureLeft1  * interpolationValue );
            }
            if(setSpriteGodBodyVanishingTextureTop0 && setSpriteGodBodyVanishingTextureTop1)
            {
                this.SpriteGodBodyVanishing.TextureTop = MathFunctions.RoundToInt(spriteGodBodyVanishingTextureTop0  * (1 - interpolationValue) + spriteGodBodyVanishingTextureTop1  * interpolationValue );
            }
            if(setSpriteGodBodyVanishingTextureWidth0 && setSpriteGodBodyVanishingTextureWidth1)
            {
                this.SpriteGodBodyVanishing.TextureWidth = MathFunctions.RoundToInt(spriteGodBodyVanishingTextureWidth0  * (1 - interpolationValue) + spriteGodBodyVanishingTextureWidth1  * interpolationValue );
            }
            if(setSpriteGodBodyVanishingX0 && setSpriteGodBodyVanishingX1)
            {
                // Positions stay float and are not rounded, unlike the texture fields above.
                this.SpriteGodBodyVanishing.X = spriteGodBodyVanishingX0  * (1 - interpolationValue) + spriteGodBodyVanishingX1  * interpolationValue ;
            }
            if(setSpriteGodBodyVanishingY0 && setSpriteGodBodyVanishingY1)
            {
                this.SpriteGodBodyVanishing.Y = spriteGodBodyVanishingY0  * (1 - interpolationValue) + spriteGodBodyVanishingY1  * interpolationValue ;
            }
            if(setSpriteGodHeadTextureHeight0 && setSpriteGodHeadTextureHeight1)
            {
                this.SpriteGodHead.TextureHeight = MathFunctions.RoundToInt(spriteGodHeadTextureHeight0  * (1 - interpolationValue) + spriteGodHeadTextureHeight1  * interpolationValue );
            }
            if(setSpriteGodHeadTextureLeft0 && setSpriteGodHeadTextureLeft1)
            {
                this.SpriteGodHead.TextureLeft = MathFunctions.RoundToInt(spriteGodHeadTextureLeft0  * (1 - interpolationValue) + spriteGodHeadTextureLeft1  * interpolationValue );
            }
            if(setSpriteGodHeadTextureTop0 && setSpriteGodHeadTextureTop1)
            {
                this.SpriteGodHead.TextureTop = MathFunctions.RoundToInt(spriteGodHeadTextureTop0  * (1 - interpolationValue) + spriteGodHeadTextureTop1  * interpolationValue );
            }
            if(setSpriteGodHeadTextureWidth0 && setSpriteGodHeadTextureWidth1)
            {
                this.SpriteGodHead.TextureWidth = MathFunctions.RoundToInt(spriteGodHeadTextureWidth0  * (1 - interpolationValue) + spriteGodHeadTextureWidth1  * interpolationValue );
            }
            if(setSpriteGodHeadX0 && setSpriteGodHeadX1)
            {
                this.SpriteGodHead.X = spriteGodHeadX0  * (1 - interpolationValue) + spriteGodHeadX1  * interpolationValue ;
            }
            if(setSpriteGodHeadY0 && setSpriteGodHeadY1)
            {
                this.SpriteGodHead.Y = spriteGodHeadY0  * (1 - interpolationValue) + spriteGodHeadY1  * interpolationValue ;
            }
            if(setWidth0 && setWidth1)
            {
                this.Width = width0  * (1 - interpolationValue) + width1  * interpolationValue ;
            }

            // The stored state uses the same switch point as the settings that cannot be blended,
            // so CurrentVariableState reports firstState until t reaches 1.
            if(interpolationValue < 1)
            {
                this.mCurrentVariableState = firstState;
            }
            else
            {
                this.mCurrentVariableState = secondState;
            }
        }
        /// <summary>
        /// Alpha counterpart of the VariableState overload. Each sprite's alpha is blended as first
        /// * (1 - t) + second * t and rounded to an int. Worked example: Transparent to Opaque at t
        /// = 0.4 gives 0 * 0.6 + 255 * 0.4 = 102 for both sprites. Alpha has no non-numeric values,
        /// so only the stored state switches at t = 1.
        /// </summary>
        public void InterpolateBetween (Alpha firstState, Alpha secondState, float interpolationValue)
        {
            if (float.IsNaN(interpolationValue))
            {
                throw new Exception("interpolationValue cannot be NaN");
            }
            bool setSpriteGodBodyVanishingAlpha0 = false;
            bool setSpriteGodBodyVanishingAlpha1 = false;
            int spriteGodBodyVanishingAlpha0 = 0;
            int spriteGodBodyVanishingAlpha1 = 0;
            bool setSpriteGodHeadAlpha0 = false;
            bool setSpriteGodHeadAlpha1 = false;
            int spriteGodHeadAlpha0 = 0;
            int spriteGodHeadAlpha1 = 0;
            // Each defined Alpha member sets both flags. A value outside the enum matches no case,
            // leaves the flags false, and leaves the sprites unchanged.
            switch(firstState)
            {
                case Alpha.Transparent:
                {
                    setSpriteGodBodyVanishingAlpha0 = true;
                    spriteGodBodyVanishingAlpha0 = 0;
                    setSpriteGodHeadAlpha0 = true;
                    spriteGodHeadAlpha0 = 0;
                }
                    break;
                case Alpha.Opaque:
                {
                    setSpriteGodBodyVanishingAlpha0 = true;
                    spriteGodBodyVanishingAlpha0 = 255;
                    setSpriteGodHeadAlpha0 = true;
                    spriteGodHeadAlpha0 = 255;
                }
                    break;
            }

            switch(secondState)
            {
                case Alpha.Transparent:
                {
                    setSpriteGodBodyVanishingAlpha1 = true;
                    spriteGodBodyVanishingAlpha1 = 0;
                    setSpriteGodHeadAlpha1 = true;
                    spriteGodHeadAlpha1 = 0;
                }
                    break;
                case Alpha.Opaque:
                {
                    setSpriteGodBodyVanishingAlpha1 = true;
                    spriteGodBodyVanishingAlpha1 = 255;
                    setSpriteGodHeadAlpha1 = true;
                    spriteGodHeadAlpha1 = 255;
                }
                    break;
            }

            if(setSpriteGodBodyVanishingAlpha0 && setSpriteGodBodyVanishingAlpha1)
            {
                // Alpha values are rounded to int, like the texture coordinates in the other
                // overload.
                this.SpriteGodBodyVanishing.Alpha = MathFunctions.RoundToInt(spriteGodBodyVanishingAlpha0  * (1 - interpolationValue) + spriteGodBodyVanishingAlpha1  * interpolationValue );
            }
            if(setSpriteGodHeadAlpha0 && setSpriteGodHeadAlpha1)
            {
                this.SpriteGodHead.Alpha = MathFunctions.RoundToInt(spriteGodHeadAlpha0  * (1 - interpolationValue) + spriteGodHeadAlpha1  * interpolationValue );
            }

            // The nullable field receives a concrete state here, so after any call
            // CurrentAlphaState is no longer null.
            if(interpolationValue < 1)
            {
                this.mCurrentAlphaState = firstState;
            }
            else
            {
                this.mCurrentAlphaState = secondState;
            }
        }


        #region Interpolate To VariableState

        /// <summary>
        /// Tweens from an explicit fromState to toState over secondsToTake seconds. Every
        /// PositionChanged calls InterpolateBetween, which also updates the stored state at the
        /// switch point. No Ended handler is attached, so the final values are whatever the last
        /// reported position produced.
        /// </summary>
        public Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            // The position runs from 0 to 1 under the given interpolation type and easing; the
            // duration is cast from double to float.
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing); 
            // Owner defaults to this runtime when the caller passes none;
            // FadeInAnimationInstructions passes its animation instead.
            if(owner == null)
                tweener.Owner = this; 
            else 
                tweener.Owner =     owner;             
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);

             // The tween is started and then registered with TweenerManager, which drives its
             // updates. It is returned so the caller can hold or stop it.
             tweener.Start (); 

             StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener; 
        }
        /// <summary>
        /// Tweens from the current on-screen values to toState. GetCurrentValuesOnState takes a
        /// snapshot once, when the call is made, not on every frame. The target StateSave is looked
        /// up by name in ElementSave.States; First throws InvalidOperationException if no state has
        /// that name. Each update blends the two StateSaves through the StateSave overload of
        /// InterpolateBetween.
        /// </summary>
        public Tweener InterpolateTo (VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var currentValues = this.GetCurrentValuesOnState(toState);
            var toAsStateSave = this.ElementSave.States.First(item=> item.Name == toState.ToString());
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing); 
            if(owner == null)
                tweener.Owner = this; 
            else 
                tweener.Owner = owner;                         
            tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);

            // Assigning the property on completion writes toState's exact values and records
            // toState as the current state.
            tweener.Ended += ()=>this.CurrentVariableState = toState;
             tweener.Start (); 

            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener; 
        }

        /// <summary>
        /// Like InterpolateTo(toState), but the target is the current values offset by toState's
        /// numbers, built by AddToCurrentValuesWithState. Example: if SpriteGodHead.TextureLeft is
        /// 0 when called, the tween heads toward 0 + 71 = 71. Units, origins and source files are
        /// carried over unchanged.
        /// </summary>
        public Tweener InterpolateToRelative (VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var currentValues = this.GetCurrentValuesOnState(toState);
            var toAsStateSave = this.AddToCurrentValuesWithState(toState);
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing); 
            if(owner == null)
                tweener.Owner = this; 
            else 
                tweener.Owner = owner;                         
            tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);

            tweener.Ended += ()=>this.CurrentVariableState = toState;
             tweener.Start (); 

            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener; 
        }

        #endregion


        #region Interpolate To Alpha

        /// <summary>
        /// Alpha counterpart of the explicit from/to overload. Each update calls the Alpha
        /// InterpolateBetween, which sets both sprites' alpha and the stored Alpha state.
        /// </summary>
        public Tweener InterpolateTo (Alpha fromState, Alpha toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing); 
            if(owner == null)
                tweener.Owner = this; 
            else 
                tweener.Owner =     owner;             
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);

             tweener.Start (); 

             StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener; 
        }
        /// <summary>
        /// Fades from the sprites' current alpha to toState. The target comes from the "Alpha"
        /// category of ElementSave by state name, and either First call throws if the category or
        /// the state is missing. On Ended, CurrentAlphaState is set, which writes exactly 0 or 255.
        /// </summary>
        public Tweener InterpolateTo (Alpha toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var currentValues = this.GetCurrentValuesOnState(toState);
            var toAsStateSave = this.ElementSave.Categories.First(item=>item.Name == "Alpha").States.First(item=> item.Name == toState.ToString());
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing); 
            if(owner == null)
                tweener.Owner = this; 
            else 
                tweener.Owner = owner;                         
            tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);

            tweener.Ended += ()=>this.CurrentAlphaState = toState;
             tweener.Start (); 

            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener; 
        }

        /// <summary>
        /// Relative fade: the target is each sprite's current alpha plus the category value, 0 for
        /// Transparent and 255 for Opaque. Example: starting from alpha 0, Opaque aims at 0 + 255 =
        /// 255.
        /// </summary>
        public Tweener InterpolateToRelative (Alpha toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var currentValues = this.GetCurrentValuesOnState(toState);
            var toAsStateSave = this.AddToCurrentValuesWithState(toState);
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing); 
            if(owner == null)
                tweener.Owner = this; 
            else 
                tweener.Owner = owner;                         
            tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);

            tweener.Ended += ()=>this.CurrentAlphaState = toState;
             tweener.Start (); 

            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener; 
        }

        #endregion

        #endregion

        #region Animation

        #region Fade In
        

        /// <summary>
        /// Created lazily by the FadeInAnimation property and reused after that.
        /// </summary>
        FlatRedBall.Gum.Animation.GumAnimation fadeInAnimation;

        /// <summary>
        /// Yields the fade-in steps for target: first reset both sprites to alpha 0, then start a
        /// one-second quadratic ease-out tween to Opaque. Because this is an iterator, each step
        /// reads TimeManager.CurrentTime only when the sequence is enumerated up to it.
        /// </summary>
        IEnumerable<Instruction> FadeInAnimationInstructions (object target)
        {
            {
                // Yielded first so that the tween's start snapshot, taken when the next
                // instruction runs, reads alpha 0, provided the instructions execute in the order
                // yielded.
                var toReturn = new  DelegateInstruction(() => CurrentAlphaState = Alpha.Transparent);
                toReturn.TimeToExecute = TimeManager.CurrentTime;
                toReturn.Target = target;
                yield return toReturn;
            }
            {
                // Owned by FadeInAnimation itself rather than by this runtime. The 1-second
                // duration matches the GumAnimation length given in the property below.
                var toReturn = new  DelegateInstruction(() => InterpolateTo(Alpha.Opaque, 1, InterpolationType.Quadratic, Easing.Out, FadeInAnimation));
                toReturn.Target = target;
                toReturn.TimeToExecute = TimeManager.CurrentTime + 0d;
                yield return toReturn;
            }
        }

        /// <summary>
        /// Created lazily by the FadeInAnimationRelative property.
        /// </summary>
        FlatRedBall.Gum.Animation.GumAnimation fadeInAnimationRelative;

        /// <summary>
        /// Relative fade-in: instead of resetting alpha to 0, it adds the Opaque-minus-Transparent
        /// difference to the current alpha and tweens there over one second with quadratic
        /// ease-out.
        /// </summary>
        IEnumerable<Instruction> FadeInAnimationRelativeInstructions (object target)
        {
            {
                var toReturn = new  DelegateInstruction(() => {
                    // Both category states are cloned before SubtractFromThis turns one of them
                    // into the difference, so the states stored in ElementSave keep their defined
                    // values. Names here use the "Alpha/State" form.
                    var fromAsStateSave = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "Alpha/Transparent").Clone();
                    var toAsStateSave = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "Alpha/Opaque").Clone();
                    // Difference: Opaque's 255 minus Transparent's 0 gives 255 for each sprite's
                    // alpha.
                    toAsStateSave.SubtractFromThis(fromAsStateSave);
                    var difference = toAsStateSave;
                    // A snapshot of the current alphas; the Opaque case records the same two
                    // variables as Transparent would. A clone plus the difference becomes the end
                    // point, so a current alpha of 0 ends at 255.
                    var firstValues = GetCurrentValuesOnState(Alpha.Opaque);
                    var secondValues = firstValues.Clone();
                    secondValues.AddIntoThis(difference);
                    Tweener tweener = new Tweener(0, 1, 1, InterpolationType.Quadratic, Easing.Out);                         
                    // Unlike FadeInAnimation's tween, this one is owned by the runtime, is created
                    // inside the instruction, and is returned nowhere.
                    tweener.Owner = this;                         
                    tweener.PositionChanged = newPosition => this.InterpolateBetween(firstValues, secondValues, newPosition);
                    tweener.Start (); 
                    StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
                } );
                toReturn.TimeToExecute = TimeManager.CurrentTime + 0d;
                toReturn.Target = target;
                yield return toReturn;
            }
        }
        

        /// <summary>
        /// Lazily creates a one-second GumAnimation over FadeInAnimationInstructions, then returns
        /// the same instance on every later read.
        /// </summary>
        public FlatRedBall.Gum.Animation.GumAnimation FadeInAnimation
        {
            get
            {
                if (fadeInAnimation == null)
                {
                    fadeInAnimation = new FlatRedBall.Gum.Animation.GumAnimation (1.0f, FadeInAnimationInstructions);
                }
                return fadeInAnimation;
            }
        }

        public FlatRedBall.Gum.Animation.GumAnimation FadeInAnimationRelative
        {
            get
            {
                if (fadeInAnimationRelative == null)
                {
                    fadeInAnimationRelative = new FlatRedBall.Gum.Animation.GumAnimation (1.0f, FadeInAnimationRelativeInstructions);
                }
                return fadeInAnimationRelative;
            }
        }

        #endregion

        #region StopAnimations
        /// <summary>
        /// Base animations are stopped first. FadeInAnimation is reached through its property, so
        /// calling this before any fade has run creates the animation object just to stop it.
        /// </summary>
        public override void StopAnimations()
        {
            base.StopAnimations();
            FadeInAnimation.Stop ();
        }
        #endregion

        #endregion

        #region GetCurrentValuesOnState Methods

        /// <summary>
        /// Takes a snapshot of the live value of every variable that the given VariableState sets,
        /// as a new StateSave whose entries all have SetsValue true. InterpolateTo and
        /// InterpolateToRelative use it as their starting point. Names follow Gum's
        /// "Instance.Variable Name" spelling, such as "SpriteGodHead.Texture Left". The sprites
        /// must already be assigned, or reading them throws.
        /// </summary>
        StateSave GetCurrentValuesOnState(VariableState state)
        {
            var newState = new StateSave();
            switch(state)
            {
                case VariableState.Default:
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "Height", Type = "float", Value = this.Height});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "Height Units", Type = "DimensionUnitType", Value = this.HeightUnits});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "Width", Type = "float", Value = this.Width});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", Value = this.WidthUnits});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "X Origin", Type = "HorizontalAlignment", Value = this.XOrigin});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "X Units", Type = "PositionUnitType", Value = this.XUnits});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.SourceFile", Type = "string", Value = this.SpriteGodHead.SourceFile});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.Texture Address", Type = "TextureAddress", Value = this.SpriteGodHead.TextureAddress});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.Texture Height", Type = "int", Value = this.SpriteGodHead.TextureHeight});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.Texture Left", Type = "int", Value = this.SpriteGodHead.TextureLeft});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.Texture Top", Type = "int", Value = this.SpriteGodHead.TextureTop});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.Texture Width", Type = "int", Value = this.SpriteGodHead.TextureWidth});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.X", Type = "float", Value = this.SpriteGodHead.X});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.X Origin", Type = "HorizontalAlignment", Value = this.SpriteGodHead.XOrigin});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.X Units", Type = "PositionUnitType", Value = this.SpriteGodHead.XUnits});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.Y", Type = "float", Value = this.SpriteGodHead.Y});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.SourceFile", Type = "string", Value = this.SpriteGodBodyVanishing.SourceFile});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.Texture Address", Type = "TextureAddress", Value = this.SpriteGodBodyVanishing.TextureAddress});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.Texture Height", Type = "int", Value = this.SpriteGodBodyVanishing.TextureHeight});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.Texture Left", Type = "int", Value = this.SpriteGodBodyVanishing.TextureLeft});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.Texture Top", Type = "int", Value = this.SpriteGodBodyVanishing.TextureTop});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.Texture Width", Type = "int", Value = this.SpriteGodBodyVanishing.TextureWidth});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.X", Type = "float", Value = this.SpriteGodBodyVanishing.X});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.X Origin", Type = "HorizontalAlignment", Value = this.SpriteGodBodyVanishing.XOrigin});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.X Units", Type = "PositionUnitType", Value = this.SpriteGodBodyVanishing.XUnits});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.Y", Type = "float", Value = this.SpriteGodBodyVanishing.Y});
                    break;
            }
            return newState;
        } 
        /// <summary>
        /// Builds the end point for relative tweens. Each numeric value is its current value plus
        /// the Default state's number, while units, origins, texture address and source files keep
        /// their current values. Worked example: SpriteGodBodyVanishing.Y at 10 yields 10 + 136 =
        /// 146, and Height at 0 stays 0 because Default's height is 0.
        /// </summary>
        StateSave AddToCurrentValuesWithState(VariableState state)
        {
            var newState = new StateSave();
            switch(state)
            {
                case VariableState.Default:
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "Height", Type = "float", Value = this.Height + 0f});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "Height Units", Type = "DimensionUnitType", Value = this.HeightUnits});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "Width", Type = "float", Value = this.Width + 0f});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", Value = this.WidthUnits});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "X Origin", Type = "HorizontalAlignment", Value = this.XOrigin});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "X Units", Type = "PositionUnitType", Value = this.XUnits});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.SourceFile", Type = "string", Value = this.SpriteGodHead.SourceFile});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.Texture Address", Type = "TextureAddress", Value = this.SpriteGodHead.TextureAddress});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodHead.Texture Height", Type = "int", Value = this.SpriteGodHead.TextureHeight + 144});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodHead.Texture Left", Type = "int", Value = this.SpriteGodHead.TextureLeft + 71});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodHead.Texture Top", Type = "int", Value = this.SpriteGodHead.TextureTop + 1});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodHead.Texture Width", Type = "int", Value = this.SpriteGodHead.TextureWidth + 150});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodHead.X", Type = "float", Value = this.SpriteGodHead.X + 10f});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.X Origin", Type = "HorizontalAlignment", Value = this.SpriteGodHead.XOrigin});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.X Units", Type = "PositionUnitType", Value = this.SpriteGodHead.XUnits});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodHead.Y", Type = "float", Value = this.SpriteGodHead.Y + 0f});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.SourceFile", Type = "string", Value = this.SpriteGodBodyVanishing.SourceFile});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.Texture Address", Type = "TextureAddress", Value = this.SpriteGodBodyVanishing.TextureAddress});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodBodyVanishing.Texture Height", Type = "int", Value = this.SpriteGodBodyVanishing.TextureHeight + 23});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodBodyVanishing.Texture Left", Type = "int", Value = this.SpriteGodBodyVanishing.TextureLeft + 2});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodBodyVanishing.Texture Top", Type = "int", Value = this.SpriteGodBodyVanishing.TextureTop + 150});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodBodyVanishing.Texture Width", Type = "int", Value = this.SpriteGodBodyVanishing.TextureWidth + 51});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodBodyVanishing.X", Type = "float", Value = this.SpriteGodBodyVanishing.X + 0f});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.X Origin", Type = "HorizontalAlignment", Value = this.SpriteGodBodyVanishing.XOrigin});
                    newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.X Units", Type = "PositionUnitType", Value = this.SpriteGodBodyVanishing.XUnits});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodBodyVanishing.Y", Type = "float", Value = this.SpriteGodBodyVanishing.Y + 136f});
                    break;
            }
            return newState;
        }

        /// <summary>
        /// Both Alpha cases capture the same two variables, the sprites' current alpha, because the
        /// category changes only those. The state argument only selects which case runs.
        /// </summary>
        StateSave GetCurrentValuesOnState(Alpha state)
        {
            var newState = new StateSave();
            switch(state)
                {
                    case Alpha.Transparent:
                        newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.Alpha", Type = "int", Value = this.SpriteGodHead.Alpha});
                        newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.Alpha", Type = "int", Value = this.SpriteGodBodyVanishing.Alpha});
                        break;
                    case Alpha.Opaque:
                        newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodHead.Alpha", Type = "int", Value = this.SpriteGodHead.Alpha});
                        newState.Variables.Add(new VariableSave {SetsValue = true, Name = "SpriteGodBodyVanishing.Alpha", Type = "int", Value = this.SpriteGodBodyVanishing.Alpha});
                        break;
                }
            return newState;
        } 
        /// <summary>
        /// Relative end point for Alpha. Transparent adds 0, leaving the target equal to the
        /// current alpha; Opaque adds 255, so a current alpha of 0 gives 255.
        /// </summary>
        StateSave AddToCurrentValuesWithState(Alpha state)
        {
            var newState = new StateSave();
            switch(state)
            {
                case Alpha.Transparent:
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodHead.Alpha", Type = "int", Value = this.SpriteGodHead.Alpha + 0});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodBodyVanishing.Alpha", Type = "int", Value = this.SpriteGodBodyVanishing.Alpha + 0});
                    break;
                case Alpha.Opaque:
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodHead.Alpha", Type = "int", Value = this.SpriteGodHead.Alpha + 255});
                    newState.Variables.Add(new VariableSave {SetsValue = true,  Name = "SpriteGodBodyVanishing.Alpha", Type = "int", Value = this.SpriteGodBodyVanishing.Alpha + 255});
                    break;
            }
            return newState;
        }
        
        #endregion

        #region ApplyState

        /// <summary>
        /// Keeps the enum fields in step with StateSaves applied directly. Only states found in
        /// this ElementSave's AllStates are recognized: uncategorized ones map by name to
        /// VariableState, and those in the "Alpha" category map to Alpha. A StateSave from
        /// elsewhere, or a recognized one with an unknown name, leaves both fields as they were.
        /// base.ApplyState is called in every case, after the fields are updated.
        /// </summary>
        public override void ApplyState (StateSave state)
        {
            bool containsState = this.ElementSave.AllStates.Contains(state);
            if (containsState)
            {
                // A state that belongs to no category is treated as a VariableState-level state.
                var containingCategory = this.ElementSave.Categories.FirstOrDefault(item=> item.States.Contains(state));
                if (containingCategory == null)
                {
                    // Any uncategorized state not named "Default" leaves mCurrentVariableState
                    // unchanged.
                    if (state.Name == "Default")
                    {
                        this.mCurrentVariableState = VariableState.Default;
                    }
                }
                else if (containingCategory.Name == "Alpha")
                {
                    // Both names are checked separately; a state named neither leaves
                    // mCurrentAlphaState unchanged.
                    if (state.Name == "Transparent")
                    {
                        this.mCurrentAlphaState = Alpha.Transparent;
                    }
                    if (state.Name == "Opaque")
                    {
                        this.mCurrentAlphaState = Alpha.Opaque;
                    }
                }
            }
            base.ApplyState(state);
        }

        #endregion

        
        #region Variables

        /// <summary>
        /// Bound by AssignReferences after the children are created. It stays null until then, or
        /// if no child of that name is a SpriteRuntime, and in that case the state setters throw
        /// NullReferenceException.
        /// </summary>
        SpriteRuntime SpriteGodHead { get; set; }
        SpriteRuntime SpriteGodBodyVanishing { get; set; }

        #endregion

        /// <summary>
        /// When fullInstantiation is true, loads the "Menus/MenuParts/GodTopGradient" component
        /// from the loaded Gum project and builds this element and its children from it. First
        /// throws if the project has no component of that name. The base constructor receives false
        /// as its first argument, and the loading is done here instead.
        /// </summary>
        public GodTopGradientRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
            : base (false, tryCreateFormsObject)
        {
            if (fullInstantiation)
            {
                var elementSave =  Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "Menus/MenuParts/GodTopGradient");
                this.ElementSave = elementSave;
                // FileManager.RelativeDirectory is switched to the Gum project's directory while
                // the element is built, so relative paths such as the sheet file name resolve
                // against the project. It is then restored to the caller's value.
                var oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
                ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, SystemManagers.Default);
                FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
            }
        }

        /// <summary>
        /// Default is applied after base.SetInitialState, so its values override any the base call
        /// set on the same properties; the custom hook runs last.
        /// </summary>
        public override void SetInitialState ()
        {
			
            base.SetInitialState();
            
            CurrentVariableState = VariableState.Default;
            
            
            
            CallCustomInitialize();
        }

        /// <summary>
        /// References are assigned right after the base creates the children, because the sprite
        /// properties are looked up by name among those children.
        /// </summary>
        public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively (elementSave, systemManagers);
            AssignReferences();
        }

        void AssignReferences()
        {
            SpriteGodHead = this.GetGraphicalUiElementByName("SpriteGodHead") as SpriteRuntime;
            SpriteGodBodyVanishing = this.GetGraphicalUiElementByName("SpriteGodBodyVanishing") as SpriteRuntime;
        }
        /// <summary>
        /// Only forwards to the base and adds nothing of its own.
        /// </summary>
        public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers (managers, layer);
        }

        /// <summary>
        /// Called once at the end of SetInitialState, after Default has been applied.
        /// </summary>
        void CallCustomInitialize ()
        {
            CustomInitialize();
        }

        /// <summary>
        /// Empty here, so initialization ends with the Default state and no further changes.
        /// </summary>
        void CustomInitialize ()
        {
        }
    }
}
