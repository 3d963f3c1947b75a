/*
 * Runs UiTestScreen and drives the GameOverRuntime found by name in the screen's Gum file. Space
 * shows the popup and starts its fade, FadeToBlack raises DarkRect's alpha, and Stop freezes a
 * running animation. The relative animations add each state's alpha change onto the current
 * values. Keys come from Engine.Frame, which reports them as held for that one frame.
 */
using System.Linq;
using Gum.Wireframe;
using Microsoft.Xna.Framework.Input;
using Teotihuacan.GumRuntimes;
using Teotihuacan.GumRuntimes.Menus.MenuParts;
using Teotihuacan.Screens;
using Xunit;

namespace Teotihuacan.Tests
{
    public class UiTestScreenTests
    {
        static GameOverRuntime StartedGameOver()
        {
            Engine.Start<UiTestScreen>();
            var screenGum = (GraphicalUiElement)UiTestScreen.GetFile("UiTestScreenGum");
            return (GameOverRuntime)screenGum.GetGraphicalUiElementByName("GameOverInstance");
        }

        [Fact]
        public void SpaceShowsTheGameOverPopupFadingIn()
        {
            var gameOver = StartedGameOver();
            var text = Engine.Child<TextRuntime>(gameOver, "Text");
            var gradient = Engine.Child<GodTopGradientRuntime>(gameOver, "GodTopGradientInstance");
            var head = Engine.Child<SpriteRuntime>(gradient, "SpriteGodHead");

            // One frame with no keys held keeps the popup hidden, with its text already set.
            Engine.Frame();
            Assert.False(gameOver.Visible);
            Assert.Equal("GAME OVER", text.Text);

            // Pressing Space makes the popup visible and sets VisualsAlpha to Transparent, so the
            // fade starts from alpha 0.
            Engine.Frame(Keys.Space);
            Assert.True(gameOver.Visible);
            Assert.Equal(GameOverRuntime.VisualsAlpha.Transparent, gameOver.CurrentVisualsAlphaState);
            Assert.Equal(0, text.Alpha);

            // Space stays held: the fade is not started again.
            for (var frame = 0; frame < 30; frame++)
            {
                Engine.Frame(Keys.Space);
            }
            // After 30 held frames, half a second, the text and the nested god head are partway
            // up, between 128 and 254.
            Assert.InRange(text.Alpha, 128, 254);
            Assert.InRange(head.Alpha, 128, 254);

            // Another 0.6 s, 36 frames, ends the fade with every part at 255 and the state at
            // Opaque.
            Engine.Frames(0.6f);
            Assert.Equal(255, text.Alpha);
            Assert.Equal(GameOverRuntime.VisualsAlpha.Opaque, gameOver.CurrentVisualsAlphaState);
            Assert.Equal(255, head.Alpha);
            Assert.Equal(255, Engine.Child<SpriteRuntime>(gradient, "SpriteGodBodyVanishing").Alpha);

            // A new press starts the fade again from transparent.
            Engine.Frame(Keys.Space);
            Assert.Equal(0, text.Alpha);
        }

        [Fact]
        public void FadeToBlackTakesTheDarkRectangleFromTransparentToOpaque()
        {
            var gameOver = StartedGameOver();
            var darkRect = Engine.Child<ColoredRectangleRuntime>(gameOver, "DarkRect");
            // The Opaque state is set first to show that the animation starts from its own
            // transparent value, not from the current alpha.
            gameOver.CurrentBlackOverlayAlphaState = GameOverRuntime.BlackOverlayAlpha.Opaque;

            gameOver.FadeToBlackAnimation.Play();
            Engine.Frame();
            // One frame lifts the alpha to at most 30, and 1.1 s later it is fully opaque.
            Assert.InRange(darkRect.Alpha, 1, 30);
            Engine.Frames(1.1f);
            Assert.Equal(255, darkRect.Alpha);
        }

        [Fact]
        public void StopHaltsTheTweensTheAnimationOwns()
        {
            var gameOver = StartedGameOver();
            var darkRect = Engine.Child<ColoredRectangleRuntime>(gameOver, "DarkRect");
            gameOver.FadeToBlackAnimation.Play();
            Engine.Frames(0.3f);

            // Stop ends the animation's tweens, so the alpha stays where it was, strictly between
            // 0 and 255, for the next second.
            gameOver.FadeToBlackAnimation.Stop();
            var stoppedAt = darkRect.Alpha;
            Engine.Frames(1);
            Assert.InRange(stoppedAt, 1, 254);
            Assert.Equal(stoppedAt, darkRect.Alpha);
        }

        [Fact]
        public void RelativeAnimationsAddTheirDifferenceToTheCurrentValues()
        {
            var gameOver = StartedGameOver();
            var text = Engine.Child<TextRuntime>(gameOver, "Text");
            var darkRect = Engine.Child<ColoredRectangleRuntime>(gameOver, "DarkRect");
            var gradient = Engine.Child<GodTopGradientRuntime>(gameOver, "GodTopGradientInstance");
            var head = Engine.Child<SpriteRuntime>(gradient, "SpriteGodHead");
            // These starting alphas are the base each relative animation adds 255 to, giving 355,
            // 305 and 265. That is past 255, so the values are not clamped.
            text.Alpha = 100;
            darkRect.Alpha = 50;
            head.Alpha = 10;

            gameOver.PopupAppearAnimationRelative.Play();
            gameOver.FadeToBlackAnimationRelative.Play();
            Engine.Frames(1.2f);

            Assert.Equal(355, text.Alpha);
            Assert.Equal(305, darkRect.Alpha);
            Assert.Equal(265, head.Alpha);
            // Relative playback leaves the Text value unchanged.
            Assert.Equal("GAME OVER", text.Text);
        }
    }
}
