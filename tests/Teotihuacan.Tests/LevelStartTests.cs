/*
 * Drives LevelStartRuntime's countdown animations through engine frames. The fade takes DarkRect's
 * alpha down to zero within about a second and a half, then "3", "2", "1" and "GO" show one at a
 * time, a second apart. Each test loads global content and builds a fresh element. VisibleTexts
 * reports which countdown texts are showing so each step can be compared.
 */
using System.Linq;
using Teotihuacan.GumRuntimes;
using Xunit;

namespace Teotihuacan.Tests
{
    public class LevelStartTests
    {
        static LevelStartRuntime BuiltLevelStart()
        {
            GlobalContent.Initialize();
            return new LevelStartRuntime();
        }

        /// <summary>
        /// The names are listed in countdown order, so the result keeps that order and holds only
        /// the Text of the visible ones.
        /// </summary>
        static string[] VisibleTexts(LevelStartRuntime levelStart) =>
            new[] { "TextOne", "TextTwo", "TextThree", "TextGo" }
                .Select(name => Engine.Child<TextRuntime>(levelStart, name))
                .Where(text => text.Visible)
                .Select(text => text.Text)
                .ToArray();

        [Fact]
        public void CountdownFadesTheDarkRectangleThenShowsThreeTwoOneGo()
        {
            var levelStart = BuiltLevelStart();
            var darkRect = Engine.Child<ColoredRectangleRuntime>(levelStart, "DarkRect");
            levelStart.CurrentDarkRectAlphaState = LevelStartRuntime.DarkRectAlpha.Opaque;
            Assert.Equal(255, darkRect.Alpha);

            // A single frame already lowers the alpha below 255, and half a second later it is
            // partway down, with no countdown text shown yet.
            levelStart.FadeInAndCountDownAnimation.Play();
            Engine.Frame();
            Assert.InRange(darkRect.Alpha, 200, 254);
            Engine.Frames(0.5f);
            Assert.InRange(darkRect.Alpha, 1, 199);
            Assert.Empty(VisibleTexts(levelStart));

            // By one frame plus 1.5 s the fade has finished at 0, still before the first number
            // shows.
            Engine.Frames(1);
            Assert.Equal(0, darkRect.Alpha);
            Assert.Empty(VisibleTexts(levelStart));

            // Each step's Visible values switch when its one-second tween ends.
            foreach (var shown in new[] { "3", "2", "1", "GO" })
            {
                Engine.Frames(1);
                Assert.Equal(new[] { shown }, VisibleTexts(levelStart));
            }
        }

        [Fact]
        public void StopAnimationsStopsTheCountdown()
        {
            var levelStart = BuiltLevelStart();
            levelStart.FadeInAndCountDownAnimation.Play();
            Engine.Frames(1.5f);

            // After stopping at 1.5 s, four more seconds, which is enough for the whole countdown,
            // still end on "3" rather than "GO".
            levelStart.StopAnimations();
            Engine.Frames(4);
            Assert.Equal(new[] { "3" }, VisibleTexts(levelStart));
        }

        [Fact]
        public void LevelNameTextChangesTheCaptionAndRaisesItsEventOnlyOnAChange()
        {
            var levelStart = BuiltLevelStart();
            var changes = 0;
            levelStart.LevelNameTextChanged += (sender, args) => changes++;

            // Assigning the same text again raises no event, so the count is 1.
            levelStart.LevelNameText = "Level 3";
            levelStart.LevelNameText = "Level 3";

            Assert.Equal("Level 3", Engine.Child<TextRuntime>(levelStart, "LevelName").Text);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void RelativeCountdownRunsToGo()
        {
            var levelStart = BuiltLevelStart();
            levelStart.CurrentDarkRectAlphaState = LevelStartRuntime.DarkRectAlpha.Opaque;

            // Starting from an opaque rectangle, the relative version still ends at alpha 0 with
            // only "GO" showing after 5.5 s.
            levelStart.FadeInAndCountDownAnimationRelative.Play();
            Engine.Frames(5.5f);

            Assert.Equal(0, Engine.Child<ColoredRectangleRuntime>(levelStart, "DarkRect").Alpha);
            Assert.Equal(new[] { "GO" }, VisibleTexts(levelStart));
        }
    }
}
