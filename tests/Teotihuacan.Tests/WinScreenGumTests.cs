/*
 * Builds the win screen from the Gum project, found by a case-insensitive screen lookup. The test
 * checks that both absolute and relative tweens toward Default finish with Default's values in
 * place.
 */
using FlatRedBall.Glue.StateInterpolation;
using Gum.Managers;
using GumRuntime;
using Teotihuacan.GumRuntimes;
using Xunit;

namespace Teotihuacan.Tests
{
    public class WinScreenGumTests
    {
        [Fact]
        public void TweensToDefaultEndInTheDefaultLook()
        {
            GlobalContent.Initialize();
            // GetScreen compares names ignoring case, so the lowercase name finds the screen.
            var winScreen = (WinScreenGumRuntime)ElementSaveExtensions.CreateGueForElement(ObjectFinder.Self.GetScreen("winscreengum"), true);
            winScreen.Text.Y = 40;
            winScreen.Text.Text = "";

            winScreen.InterpolateTo(WinScreenGumRuntime.VariableState.Default, 1, InterpolationType.Quadratic, Easing.Out);
            Engine.Frames(0.5f);
            // Halfway, Y is between its start of 40 and Default's 170. The text, which cannot be
            // tweened, keeps its value until the tween ends.
            Assert.InRange(winScreen.Text.Y, 41, 169);
            Assert.Equal("", winScreen.Text.Text);
            Engine.Frames(0.6f);
            Assert.Equal(170, winScreen.Text.Y);
            Assert.Equal("You did it!\nCongratulations.", winScreen.Text.Text);

            // The relative tween heads for the current values plus Default's; setting the enum
            // state at its end puts the Default values back.
            winScreen.InterpolateToRelative(WinScreenGumRuntime.VariableState.Default, 1, InterpolationType.Quadratic, Easing.Out);
            Engine.Frames(0.5f);
            // Starting from 170, Y lies between 171 and 339 at the halfway point, past the
            // absolute target. At the end it is set back to 170.
            Assert.InRange(winScreen.Text.Y, 171, 339);
            Engine.Frames(0.6f);
            Assert.Equal(170, winScreen.Text.Y);
            Assert.Equal(15, winScreen.GodTopGradientInstance.Y);
        }
    }
}
