using Gum.Converters;
using FlatRedBall.Glue.StateInterpolation;
using FlatRedBall.Math;
using System;
using Gum;
using Gum.DataTypes;
using Gum.Wireframe;
using GumRuntime;
using RenderingLibrary.Graphics;

namespace Teotihuacan.GumRuntimes
{
    #pragma warning disable
    public partial class LevelStartRuntime : ContainerRuntime
    {
        
        
        
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue) 
        {
            #if DEBUG
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
            #endif
            bool UsePreviousDarkRectAlpha = false;
            bool UseNextDarkRectAlpha = false;
            int PreviousDarkRectAlpha = default(int);
            int NextDarkRectAlpha = default(int);
            bool UsePreviousDarkRectBlue = false;
            bool UseNextDarkRectBlue = false;
            int PreviousDarkRectBlue = default(int);
            int NextDarkRectBlue = default(int);
            bool UsePreviousDarkRectGreen = false;
            bool UseNextDarkRectGreen = false;
            int PreviousDarkRectGreen = default(int);
            int NextDarkRectGreen = default(int);
            bool UsePreviousDarkRectHeight = false;
            bool UseNextDarkRectHeight = false;
            float PreviousDarkRectHeight = default(float);
            float NextDarkRectHeight = default(float);
            bool UsePreviousDarkRectRed = false;
            bool UseNextDarkRectRed = false;
            int PreviousDarkRectRed = default(int);
            int NextDarkRectRed = default(int);
            bool UsePreviousDarkRectWidth = false;
            bool UseNextDarkRectWidth = false;
            float PreviousDarkRectWidth = default(float);
            float NextDarkRectWidth = default(float);
            bool UsePreviousDarkRectX = false;
            bool UseNextDarkRectX = false;
            float PreviousDarkRectX = default(float);
            float NextDarkRectX = default(float);
            bool UsePreviousDarkRectY = false;
            bool UseNextDarkRectY = false;
            float PreviousDarkRectY = default(float);
            float NextDarkRectY = default(float);
            bool UsePreviousHeight = false;
            bool UseNextHeight = false;
            float PreviousHeight = default(float);
            float NextHeight = default(float);
            bool UsePreviousLevelNameFontSize = false;
            bool UseNextLevelNameFontSize = false;
            int PreviousLevelNameFontSize = default(int);
            int NextLevelNameFontSize = default(int);
            bool UsePreviousLevelNameHeight = false;
            bool UseNextLevelNameHeight = false;
            float PreviousLevelNameHeight = default(float);
            float NextLevelNameHeight = default(float);
            bool UsePreviousLevelNameOutlineThickness = false;
            bool UseNextLevelNameOutlineThickness = false;
            int PreviousLevelNameOutlineThickness = default(int);
            int NextLevelNameOutlineThickness = default(int);
            bool UsePreviousLevelNameWidth = false;
            bool UseNextLevelNameWidth = false;
            float PreviousLevelNameWidth = default(float);
            float NextLevelNameWidth = default(float);
            bool UsePreviousLevelNameX = false;
            bool UseNextLevelNameX = false;
            float PreviousLevelNameX = default(float);
            float NextLevelNameX = default(float);
            bool UsePreviousLevelNameY = false;
            bool UseNextLevelNameY = false;
            float PreviousLevelNameY = default(float);
            float NextLevelNameY = default(float);
            bool UsePreviousTextGoFontSize = false;
            bool UseNextTextGoFontSize = false;
            int PreviousTextGoFontSize = default(int);
            int NextTextGoFontSize = default(int);
            bool UsePreviousTextGoHeight = false;
            bool UseNextTextGoHeight = false;
            float PreviousTextGoHeight = default(float);
            float NextTextGoHeight = default(float);
            bool UsePreviousTextGoOutlineThickness = false;
            bool UseNextTextGoOutlineThickness = false;
            int PreviousTextGoOutlineThickness = default(int);
            int NextTextGoOutlineThickness = default(int);
            bool UsePreviousTextGoWidth = false;
            bool UseNextTextGoWidth = false;
            float PreviousTextGoWidth = default(float);
            float NextTextGoWidth = default(float);
            bool UsePreviousTextGoX = false;
            bool UseNextTextGoX = false;
            float PreviousTextGoX = default(float);
            float NextTextGoX = default(float);
            bool UsePreviousTextGoY = false;
            bool UseNextTextGoY = false;
            float PreviousTextGoY = default(float);
            float NextTextGoY = default(float);
            bool UsePreviousTextOneFontSize = false;
            bool UseNextTextOneFontSize = false;
            int PreviousTextOneFontSize = default(int);
            int NextTextOneFontSize = default(int);
            bool UsePreviousTextOneHeight = false;
            bool UseNextTextOneHeight = false;
            float PreviousTextOneHeight = default(float);
            float NextTextOneHeight = default(float);
            bool UsePreviousTextOneOutlineThickness = false;
            bool UseNextTextOneOutlineThickness = false;
            int PreviousTextOneOutlineThickness = default(int);
            int NextTextOneOutlineThickness = default(int);
            bool UsePreviousTextOneWidth = false;
            bool UseNextTextOneWidth = false;
            float PreviousTextOneWidth = default(float);
            float NextTextOneWidth = default(float);
            bool UsePreviousTextOneX = false;
            bool UseNextTextOneX = false;
            float PreviousTextOneX = default(float);
            float NextTextOneX = default(float);
            bool UsePreviousTextOneY = false;
            bool UseNextTextOneY = false;
            float PreviousTextOneY = default(float);
            float NextTextOneY = default(float);
            bool UsePreviousTextThreeFontSize = false;
            bool UseNextTextThreeFontSize = false;
            int PreviousTextThreeFontSize = default(int);
            int NextTextThreeFontSize = default(int);
            bool UsePreviousTextThreeHeight = false;
            bool UseNextTextThreeHeight = false;
            float PreviousTextThreeHeight = default(float);
            float NextTextThreeHeight = default(float);
            bool UsePreviousTextThreeOutlineThickness = false;
            bool UseNextTextThreeOutlineThickness = false;
            int PreviousTextThreeOutlineThickness = default(int);
            int NextTextThreeOutlineThickness = default(int);
            bool UsePreviousTextThreeWidth = false;
            bool UseNextTextThreeWidth = false;
            float PreviousTextThreeWidth = default(float);
            float NextTextThreeWidth = default(float);
            bool UsePreviousTextThreeX = false;
            bool UseNextTextThreeX = false;
            float PreviousTextThreeX = default(float);
            float NextTextThreeX = default(float);
            bool UsePreviousTextThreeY = false;
            bool UseNextTextThreeY = false;
            float PreviousTextThreeY = default(float);
            float NextTextThreeY = default(float);
            bool UsePreviousTextTwoFontSize = false;
            bool UseNextTextTwoFontSize = false;
            int PreviousTextTwoFontSize = default(int);
            int NextTextTwoFontSize = default(int);
            bool UsePreviousTextTwoHeight = false;
            bool UseNextTextTwoHeight = false;
            float PreviousTextTwoHeight = default(float);
            float NextTextTwoHeight = default(float);
            bool UsePreviousTextTwoOutlineThickness = false;
            bool UseNextTextTwoOutlineThickness = false;
            int PreviousTextTwoOutlineThickness = default(int);
            int NextTextTwoOutlineThickness = default(int);
            bool UsePreviousTextTwoWidth = false;
            bool UseNextTextTwoWidth = false;
            float PreviousTextTwoWidth = default(float);
            float NextTextTwoWidth = default(float);
            bool UsePreviousTextTwoX = false;
            bool UseNextTextTwoX = false;
            float PreviousTextTwoX = default(float);
            float NextTextTwoX = default(float);
            bool UsePreviousTextTwoY = false;
            bool UseNextTextTwoY = false;
            float PreviousTextTwoY = default(float);
            float NextTextTwoY = default(float);
            bool UsePreviousWaveTextFontSize = false;
            bool UseNextWaveTextFontSize = false;
            int PreviousWaveTextFontSize = default(int);
            int NextWaveTextFontSize = default(int);
            bool UsePreviousWaveTextHeight = false;
            bool UseNextWaveTextHeight = false;
            float PreviousWaveTextHeight = default(float);
            float NextWaveTextHeight = default(float);
            bool UsePreviousWaveTextOutlineThickness = false;
            bool UseNextWaveTextOutlineThickness = false;
            int PreviousWaveTextOutlineThickness = default(int);
            int NextWaveTextOutlineThickness = default(int);
            bool UsePreviousWaveTextWidth = false;
            bool UseNextWaveTextWidth = false;
            float PreviousWaveTextWidth = default(float);
            float NextWaveTextWidth = default(float);
            bool UsePreviousWaveTextX = false;
            bool UseNextWaveTextX = false;
            float PreviousWaveTextX = default(float);
            float NextWaveTextX = default(float);
            bool UsePreviousWaveTextY = false;
            bool UseNextWaveTextY = false;
            float PreviousWaveTextY = default(float);
            float NextWaveTextY = default(float);
            bool UsePreviousWidth = false;
            bool UseNextWidth = false;
            float PreviousWidth = default(float);
            float NextWidth = default(float);
            bool UsePreviousX = false;
            bool UseNextX = false;
            float PreviousX = default(float);
            float NextX = default(float);
            bool UsePreviousY = false;
            bool UseNextY = false;
            float PreviousY = default(float);
            float NextY = default(float);
            switch(firstState)
            {
                case  VariableState.Default:
                {
                    UsePreviousDarkRectAlpha = true;
                    PreviousDarkRectAlpha = 0;
                    UsePreviousDarkRectBlue = true;
                    PreviousDarkRectBlue = 0;
                    UsePreviousDarkRectGreen = true;
                    PreviousDarkRectGreen = 0;
                    UsePreviousDarkRectHeight = true;
                    PreviousDarkRectHeight = 0f;
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    UsePreviousDarkRectRed = true;
                    PreviousDarkRectRed = 0;
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.Visible = true;
                    }
                    UsePreviousDarkRectWidth = true;
                    PreviousDarkRectWidth = 0f;
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    UsePreviousDarkRectX = true;
                    PreviousDarkRectX = 0f;
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UsePreviousDarkRectY = true;
                    PreviousDarkRectY = 0f;
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.DarkRect.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UsePreviousHeight = true;
                    PreviousHeight = 0f;
                    if (interpolationValue < 1)
                    {
                        this.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    if (interpolationValue < 1)
                    {
                        this.LevelName.Font = "Arial Black";
                    }
                    UsePreviousLevelNameFontSize = true;
                    PreviousLevelNameFontSize = 30;
                    UsePreviousLevelNameHeight = true;
                    PreviousLevelNameHeight = 0f;
                    if (interpolationValue < 1)
                    {
                        this.LevelName.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue < 1)
                    {
                        this.LevelName.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UsePreviousLevelNameOutlineThickness = true;
                    PreviousLevelNameOutlineThickness = 1;
                    if (interpolationValue < 1)
                    {
                        this.LevelName.Text = "Level 1";
                    }
                    if (interpolationValue < 1)
                    {
                        this.LevelName.UseFontSmoothing = true;
                    }
                    if (interpolationValue < 1)
                    {
                        this.LevelName.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.LevelName.Visible = true;
                    }
                    UsePreviousLevelNameWidth = true;
                    PreviousLevelNameWidth = 0f;
                    if (interpolationValue < 1)
                    {
                        this.LevelName.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UsePreviousLevelNameX = true;
                    PreviousLevelNameX = 0f;
                    if (interpolationValue < 1)
                    {
                        this.LevelName.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.LevelName.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UsePreviousLevelNameY = true;
                    PreviousLevelNameY = 90f;
                    if (interpolationValue < 1)
                    {
                        this.LevelName.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue < 1)
                    {
                        this.LevelName.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextGo.Font = "Arial Black";
                    }
                    UsePreviousTextGoFontSize = true;
                    PreviousTextGoFontSize = 30;
                    UsePreviousTextGoHeight = true;
                    PreviousTextGoHeight = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextGo.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextGo.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UsePreviousTextGoOutlineThickness = true;
                    PreviousTextGoOutlineThickness = 1;
                    if (interpolationValue < 1)
                    {
                        this.TextGo.Text = "GO";
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextGo.UseFontSmoothing = true;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextGo.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextGo.Visible = false;
                    }
                    UsePreviousTextGoWidth = true;
                    PreviousTextGoWidth = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextGo.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UsePreviousTextGoX = true;
                    PreviousTextGoX = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextGo.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextGo.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UsePreviousTextGoY = true;
                    PreviousTextGoY = 170f;
                    if (interpolationValue < 1)
                    {
                        this.TextGo.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextGo.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextOne.Font = "Arial Black";
                    }
                    UsePreviousTextOneFontSize = true;
                    PreviousTextOneFontSize = 30;
                    UsePreviousTextOneHeight = true;
                    PreviousTextOneHeight = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextOne.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextOne.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UsePreviousTextOneOutlineThickness = true;
                    PreviousTextOneOutlineThickness = 1;
                    if (interpolationValue < 1)
                    {
                        this.TextOne.Text = "1";
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextOne.UseFontSmoothing = true;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextOne.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextOne.Visible = false;
                    }
                    UsePreviousTextOneWidth = true;
                    PreviousTextOneWidth = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextOne.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UsePreviousTextOneX = true;
                    PreviousTextOneX = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextOne.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextOne.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UsePreviousTextOneY = true;
                    PreviousTextOneY = 170f;
                    if (interpolationValue < 1)
                    {
                        this.TextOne.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextOne.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextThree.Font = "Arial Black";
                    }
                    UsePreviousTextThreeFontSize = true;
                    PreviousTextThreeFontSize = 30;
                    UsePreviousTextThreeHeight = true;
                    PreviousTextThreeHeight = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextThree.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextThree.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UsePreviousTextThreeOutlineThickness = true;
                    PreviousTextThreeOutlineThickness = 1;
                    if (interpolationValue < 1)
                    {
                        this.TextThree.Text = "3";
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextThree.UseFontSmoothing = true;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextThree.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextThree.Visible = false;
                    }
                    UsePreviousTextThreeWidth = true;
                    PreviousTextThreeWidth = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextThree.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UsePreviousTextThreeX = true;
                    PreviousTextThreeX = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextThree.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextThree.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UsePreviousTextThreeY = true;
                    PreviousTextThreeY = 170f;
                    if (interpolationValue < 1)
                    {
                        this.TextThree.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextThree.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.Font = "Arial Black";
                    }
                    UsePreviousTextTwoFontSize = true;
                    PreviousTextTwoFontSize = 30;
                    UsePreviousTextTwoHeight = true;
                    PreviousTextTwoHeight = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UsePreviousTextTwoOutlineThickness = true;
                    PreviousTextTwoOutlineThickness = 1;
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.Text = "2";
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.UseFontSmoothing = true;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.Visible = false;
                    }
                    UsePreviousTextTwoWidth = true;
                    PreviousTextTwoWidth = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UsePreviousTextTwoX = true;
                    PreviousTextTwoX = 0f;
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UsePreviousTextTwoY = true;
                    PreviousTextTwoY = 170f;
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue < 1)
                    {
                        this.TextTwo.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    if (interpolationValue < 1)
                    {
                        this.WaveText.Font = "Arial Black";
                    }
                    UsePreviousWaveTextFontSize = true;
                    PreviousWaveTextFontSize = 30;
                    UsePreviousWaveTextHeight = true;
                    PreviousWaveTextHeight = 0f;
                    if (interpolationValue < 1)
                    {
                        this.WaveText.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue < 1)
                    {
                        this.WaveText.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UsePreviousWaveTextOutlineThickness = true;
                    PreviousWaveTextOutlineThickness = 1;
                    if (interpolationValue < 1)
                    {
                        this.WaveText.Text = "Wave 1";
                    }
                    if (interpolationValue < 1)
                    {
                        this.WaveText.UseFontSmoothing = true;
                    }
                    if (interpolationValue < 1)
                    {
                        this.WaveText.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.WaveText.Visible = true;
                    }
                    UsePreviousWaveTextWidth = true;
                    PreviousWaveTextWidth = 0f;
                    if (interpolationValue < 1)
                    {
                        this.WaveText.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UsePreviousWaveTextX = true;
                    PreviousWaveTextX = 0f;
                    if (interpolationValue < 1)
                    {
                        this.WaveText.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.WaveText.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UsePreviousWaveTextY = true;
                    PreviousWaveTextY = 130f;
                    if (interpolationValue < 1)
                    {
                        this.WaveText.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue < 1)
                    {
                        this.WaveText.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    UsePreviousWidth = true;
                    PreviousWidth = 0f;
                    if (interpolationValue < 1)
                    {
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    UsePreviousX = true;
                    PreviousX = 0f;
                    if (interpolationValue < 1)
                    {
                        this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UsePreviousY = true;
                    PreviousY = 0f;
                    if (interpolationValue < 1)
                    {
                        this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue < 1)
                    {
                        this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                }
                    break;
            }
            switch(secondState)
            {
                case  VariableState.Default:
                {
                    UseNextDarkRectAlpha = true;
                    NextDarkRectAlpha = 0;
                    UseNextDarkRectBlue = true;
                    NextDarkRectBlue = 0;
                    UseNextDarkRectGreen = true;
                    NextDarkRectGreen = 0;
                    UseNextDarkRectHeight = true;
                    NextDarkRectHeight = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    UseNextDarkRectRed = true;
                    NextDarkRectRed = 0;
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.Visible = true;
                    }
                    UseNextDarkRectWidth = true;
                    NextDarkRectWidth = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    UseNextDarkRectX = true;
                    NextDarkRectX = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UseNextDarkRectY = true;
                    NextDarkRectY = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.DarkRect.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UseNextHeight = true;
                    NextHeight = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.Font = "Arial Black";
                    }
                    UseNextLevelNameFontSize = true;
                    NextLevelNameFontSize = 30;
                    UseNextLevelNameHeight = true;
                    NextLevelNameHeight = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UseNextLevelNameOutlineThickness = true;
                    NextLevelNameOutlineThickness = 1;
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.Text = "Level 1";
                    }
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.UseFontSmoothing = true;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.Visible = true;
                    }
                    UseNextLevelNameWidth = true;
                    NextLevelNameWidth = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UseNextLevelNameX = true;
                    NextLevelNameX = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UseNextLevelNameY = true;
                    NextLevelNameY = 90f;
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.LevelName.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.Font = "Arial Black";
                    }
                    UseNextTextGoFontSize = true;
                    NextTextGoFontSize = 30;
                    UseNextTextGoHeight = true;
                    NextTextGoHeight = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UseNextTextGoOutlineThickness = true;
                    NextTextGoOutlineThickness = 1;
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.Text = "GO";
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.UseFontSmoothing = true;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.Visible = false;
                    }
                    UseNextTextGoWidth = true;
                    NextTextGoWidth = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UseNextTextGoX = true;
                    NextTextGoX = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UseNextTextGoY = true;
                    NextTextGoY = 170f;
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextGo.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.Font = "Arial Black";
                    }
                    UseNextTextOneFontSize = true;
                    NextTextOneFontSize = 30;
                    UseNextTextOneHeight = true;
                    NextTextOneHeight = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UseNextTextOneOutlineThickness = true;
                    NextTextOneOutlineThickness = 1;
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.Text = "1";
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.UseFontSmoothing = true;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.Visible = false;
                    }
                    UseNextTextOneWidth = true;
                    NextTextOneWidth = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UseNextTextOneX = true;
                    NextTextOneX = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UseNextTextOneY = true;
                    NextTextOneY = 170f;
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextOne.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.Font = "Arial Black";
                    }
                    UseNextTextThreeFontSize = true;
                    NextTextThreeFontSize = 30;
                    UseNextTextThreeHeight = true;
                    NextTextThreeHeight = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UseNextTextThreeOutlineThickness = true;
                    NextTextThreeOutlineThickness = 1;
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.Text = "3";
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.UseFontSmoothing = true;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.Visible = false;
                    }
                    UseNextTextThreeWidth = true;
                    NextTextThreeWidth = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UseNextTextThreeX = true;
                    NextTextThreeX = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UseNextTextThreeY = true;
                    NextTextThreeY = 170f;
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextThree.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.Font = "Arial Black";
                    }
                    UseNextTextTwoFontSize = true;
                    NextTextTwoFontSize = 30;
                    UseNextTextTwoHeight = true;
                    NextTextTwoHeight = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UseNextTextTwoOutlineThickness = true;
                    NextTextTwoOutlineThickness = 1;
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.Text = "2";
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.UseFontSmoothing = true;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.Visible = false;
                    }
                    UseNextTextTwoWidth = true;
                    NextTextTwoWidth = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UseNextTextTwoX = true;
                    NextTextTwoX = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UseNextTextTwoY = true;
                    NextTextTwoY = 170f;
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.TextTwo.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.Font = "Arial Black";
                    }
                    UseNextWaveTextFontSize = true;
                    NextWaveTextFontSize = 30;
                    UseNextWaveTextHeight = true;
                    NextWaveTextHeight = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.HorizontalAlignment = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    UseNextWaveTextOutlineThickness = true;
                    NextWaveTextOutlineThickness = 1;
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.Text = "Wave 1";
                    }
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.UseFontSmoothing = true;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.VerticalAlignment = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.Visible = true;
                    }
                    UseNextWaveTextWidth = true;
                    NextWaveTextWidth = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
                    }
                    UseNextWaveTextX = true;
                    NextWaveTextX = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UseNextWaveTextY = true;
                    NextWaveTextY = 130f;
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.WaveText.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                    }
                    UseNextWidth = true;
                    NextWidth = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                    }
                    UseNextX = true;
                    NextX = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                    UseNextY = true;
                    NextY = 0f;
                    if (interpolationValue >= 1)
                    {
                        this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                    }
                    if (interpolationValue >= 1)
                    {
                        this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                    }
                }
                    break;
            }
            if (UsePreviousDarkRectAlpha && UseNextDarkRectAlpha)
            {
                this.DarkRect.Alpha = MathFunctions.RoundToInt(PreviousDarkRectAlpha * (1 - interpolationValue) + NextDarkRectAlpha * interpolationValue);
            }
            if (UsePreviousDarkRectBlue && UseNextDarkRectBlue)
            {
                this.DarkRect.Blue = MathFunctions.RoundToInt(PreviousDarkRectBlue * (1 - interpolationValue) + NextDarkRectBlue * interpolationValue);
            }
            if (UsePreviousDarkRectGreen && UseNextDarkRectGreen)
            {
                this.DarkRect.Green = MathFunctions.RoundToInt(PreviousDarkRectGreen * (1 - interpolationValue) + NextDarkRectGreen * interpolationValue);
            }
            if (UsePreviousDarkRectHeight && UseNextDarkRectHeight)
            {
                this.DarkRect.Height = PreviousDarkRectHeight * (1 - interpolationValue) + NextDarkRectHeight * interpolationValue;
            }
            if (UsePreviousDarkRectRed && UseNextDarkRectRed)
            {
                this.DarkRect.Red = MathFunctions.RoundToInt(PreviousDarkRectRed * (1 - interpolationValue) + NextDarkRectRed * interpolationValue);
            }
            if (UsePreviousDarkRectWidth && UseNextDarkRectWidth)
            {
                this.DarkRect.Width = PreviousDarkRectWidth * (1 - interpolationValue) + NextDarkRectWidth * interpolationValue;
            }
            if (UsePreviousDarkRectX && UseNextDarkRectX)
            {
                this.DarkRect.X = PreviousDarkRectX * (1 - interpolationValue) + NextDarkRectX * interpolationValue;
            }
            if (UsePreviousDarkRectY && UseNextDarkRectY)
            {
                this.DarkRect.Y = PreviousDarkRectY * (1 - interpolationValue) + NextDarkRectY * interpolationValue;
            }
            if (UsePreviousHeight && UseNextHeight)
            {
                this.Height = PreviousHeight * (1 - interpolationValue) + NextHeight * interpolationValue;
            }
            if (UsePreviousLevelNameFontSize && UseNextLevelNameFontSize)
            {
                this.LevelName.FontSize = MathFunctions.RoundToInt(PreviousLevelNameFontSize * (1 - interpolationValue) + NextLevelNameFontSize * interpolationValue);
            }
            if (UsePreviousLevelNameHeight && UseNextLevelNameHeight)
            {
                this.LevelName.Height = PreviousLevelNameHeight * (1 - interpolationValue) + NextLevelNameHeight * interpolationValue;
            }
            if (UsePreviousLevelNameOutlineThickness && UseNextLevelNameOutlineThickness)
            {
                this.LevelName.OutlineThickness = MathFunctions.RoundToInt(PreviousLevelNameOutlineThickness * (1 - interpolationValue) + NextLevelNameOutlineThickness * interpolationValue);
            }
            if (UsePreviousLevelNameWidth && UseNextLevelNameWidth)
            {
                this.LevelName.Width = PreviousLevelNameWidth * (1 - interpolationValue) + NextLevelNameWidth * interpolationValue;
            }
            if (UsePreviousLevelNameX && UseNextLevelNameX)
            {
                this.LevelName.X = PreviousLevelNameX * (1 - interpolationValue) + NextLevelNameX * interpolationValue;
            }
            if (UsePreviousLevelNameY && UseNextLevelNameY)
            {
                this.LevelName.Y = PreviousLevelNameY * (1 - interpolationValue) + NextLevelNameY * interpolationValue;
            }
            if (UsePreviousTextGoFontSize && UseNextTextGoFontSize)
            {
                this.TextGo.FontSize = MathFunctions.RoundToInt(PreviousTextGoFontSize * (1 - interpolationValue) + NextTextGoFontSize * interpolationValue);
            }
            if (UsePreviousTextGoHeight && UseNextTextGoHeight)
            {
                this.TextGo.Height = PreviousTextGoHeight * (1 - interpolationValue) + NextTextGoHeight * interpolationValue;
            }
            if (UsePreviousTextGoOutlineThickness && UseNextTextGoOutlineThickness)
            {
                this.TextGo.OutlineThickness = MathFunctions.RoundToInt(PreviousTextGoOutlineThickness * (1 - interpolationValue) + NextTextGoOutlineThickness * interpolationValue);
            }
            if (UsePreviousTextGoWidth && UseNextTextGoWidth)
            {
                this.TextGo.Width = PreviousTextGoWidth * (1 - interpolationValue) + NextTextGoWidth * interpolationValue;
            }
            if (UsePreviousTextGoX && UseNextTextGoX)
            {
                this.TextGo.X = PreviousTextGoX * (1 - interpolationValue) + NextTextGoX * interpolationValue;
            }
            if (UsePreviousTextGoY && UseNextTextGoY)
            {
                this.TextGo.Y = PreviousTextGoY * (1 - interpolationValue) + NextTextGoY * interpolationValue;
            }
            if (UsePreviousTextOneFontSize && UseNextTextOneFontSize)
            {
                this.TextOne.FontSize = MathFunctions.RoundToInt(PreviousTextOneFontSize * (1 - interpolationValue) + NextTextOneFontSize * interpolationValue);
            }
            if (UsePreviousTextOneHeight && UseNextTextOneHeight)
            {
                this.TextOne.Height = PreviousTextOneHeight * (1 - interpolationValue) + NextTextOneHeight * interpolationValue;
            }
            if (UsePreviousTextOneOutlineThickness && UseNextTextOneOutlineThickness)
            {
                this.TextOne.OutlineThickness = MathFunctions.RoundToInt(PreviousTextOneOutlineThickness * (1 - interpolationValue) + NextTextOneOutlineThickness * interpolationValue);
            }
            if (UsePreviousTextOneWidth && UseNextTextOneWidth)
            {
                this.TextOne.Width = PreviousTextOneWidth * (1 - interpolationValue) + NextTextOneWidth * interpolationValue;
            }
            if (UsePreviousTextOneX && UseNextTextOneX)
            {
                this.TextOne.X = PreviousTextOneX * (1 - interpolationValue) + NextTextOneX * interpolationValue;
            }
            if (UsePreviousTextOneY && UseNextTextOneY)
            {
                this.TextOne.Y = PreviousTextOneY * (1 - interpolationValue) + NextTextOneY * interpolationValue;
            }
            if (UsePreviousTextThreeFontSize && UseNextTextThreeFontSize)
            {
                this.TextThree.FontSize = MathFunctions.RoundToInt(PreviousTextThreeFontSize * (1 - interpolationValue) + NextTextThreeFontSize * interpolationValue);
            }
            if (UsePreviousTextThreeHeight && UseNextTextThreeHeight)
            {
                this.TextThree.Height = PreviousTextThreeHeight * (1 - interpolationValue) + NextTextThreeHeight * interpolationValue;
            }
            if (UsePreviousTextThreeOutlineThickness && UseNextTextThreeOutlineThickness)
            {
                this.TextThree.OutlineThickness = MathFunctions.RoundToInt(PreviousTextThreeOutlineThickness * (1 - interpolationValue) + NextTextThreeOutlineThickness * interpolationValue);
            }
            if (UsePreviousTextThreeWidth && UseNextTextThreeWidth)
            {
                this.TextThree.Width = PreviousTextThreeWidth * (1 - interpolationValue) + NextTextThreeWidth * interpolationValue;
            }
            if (UsePreviousTextThreeX && UseNextTextThreeX)
            {
                this.TextThree.X = PreviousTextThreeX * (1 - interpolationValue) + NextTextThreeX * interpolationValue;
            }
            if (UsePreviousTextThreeY && UseNextTextThreeY)
            {
                this.TextThree.Y = PreviousTextThreeY * (1 - interpolationValue) + NextTextThreeY * interpolationValue;
            }
            if (UsePreviousTextTwoFontSize && UseNextTextTwoFontSize)
            {
                this.TextTwo.FontSize = MathFunctions.RoundToInt(PreviousTextTwoFontSize * (1 - interpolationValue) + NextTextTwoFontSize * interpolationValue);
            }
            if (UsePreviousTextTwoHeight && UseNextTextTwoHeight)
            {
                this.TextTwo.Height = PreviousTextTwoHeight * (1 - interpolationValue) + NextTextTwoHeight * interpolationValue;
            }
            if (UsePreviousTextTwoOutlineThickness && UseNextTextTwoOutlineThickness)
            {
                this.TextTwo.OutlineThickness = MathFunctions.RoundToInt(PreviousTextTwoOutlineThickness * (1 - interpolationValue) + NextTextTwoOutlineThickness * interpolationValue);
            }
            if (UsePreviousTextTwoWidth && UseNextTextTwoWidth)
            {
                this.TextTwo.Width = PreviousTextTwoWidth * (1 - interpolationValue) + NextTextTwoWidth * interpolationValue;
            }
            if (UsePreviousTextTwoX && UseNextTextTwoX)
            {
                this.TextTwo.X = PreviousTextTwoX * (1 - interpolationValue) + NextTextTwoX * interpolationValue;
            }
            if (UsePreviousTextTwoY && UseNextTextTwoY)
            {
                this.TextTwo.Y = PreviousTextTwoY * (1 - interpolationValue) + NextTextTwoY * interpolationValue;
            }
            if (UsePreviousWaveTextFontSize && UseNextWaveTextFontSize)
            {
                this.WaveText.FontSize = MathFunctions.RoundToInt(PreviousWaveTextFontSize * (1 - interpolationValue) + NextWaveTextFontSize * interpolationValue);
            }
            if (UsePreviousWaveTextHeight && UseNextWaveTextHeight)
            {
                this.WaveText.Height = PreviousWaveTextHeight * (1 - interpolationValue) + NextWaveTextHeight * interpolationValue;
            }
            if (UsePreviousWaveTextOutlineThickness && UseNextWaveTextOutlineThickness)
            {
                this.WaveText.OutlineThickness = MathFunctions.RoundToInt(PreviousWaveTextOutlineThickness * (1 - interpolationValue) + NextWaveTextOutlineThickness * interpolationValue);
            }
            if (UsePreviousWaveTextWidth && UseNextWaveTextWidth)
            {
                this.WaveText.Width = PreviousWaveTextWidth * (1 - interpolationValue) + NextWaveTextWidth * interpolationValue;
            }
            if (UsePreviousWaveTextX && UseNextWaveTextX)
            {
                this.WaveText.X = PreviousWaveTextX * (1 - interpolationValue) + NextWaveTextX * interpolationValue;
            }
            if (UsePreviousWaveTextY && UseNextWaveTextY)
            {
                this.WaveText.Y = PreviousWaveTextY * (1 - interpolationValue) + NextWaveTextY * interpolationValue;
            }
            if (UsePreviousWidth && UseNextWidth)
            {
                this.Width = PreviousWidth * (1 - interpolationValue) + NextWidth * interpolationValue;
            }
            if (UsePreviousX && UseNextX)
            {
                this.X = PreviousX * (1 - interpolationValue) + NextX * interpolationValue;
            }
            if (UsePreviousY && UseNextY)
            {
                this.Y = PreviousY * (1 - interpolationValue) + NextY * interpolationValue;
            }
            if (interpolationValue < 1)
            {
                this.mCurrentVariableState = firstState;
            }
            else
            {
                this.mCurrentVariableState = secondState;
            }
        }
    }
}
#pragma warning enable
