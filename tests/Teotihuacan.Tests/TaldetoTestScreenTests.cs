/*
 * Starts TaldetoTestScreen in the frame-driven engine and checks what it puts on screen. That
 * includes a critical-HP overlay whose alpha pulses, six animated sprites over a tile map at a
 * fixed offset, and the removal of its resize handler once it is destroyed. The tests also cover
 * the guards in LoadStaticContent. ManagedSprite finds a sprite by name among SpriteManager's
 * automatically updated sprites and throws unless exactly one matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FlatRedBall;
using FlatRedBall.Graphics;
using FlatRedBall.TileGraphics;
using Teotihuacan.Screens;
using Xunit;

namespace Teotihuacan.Tests
{
    public class TaldetoTestScreenTests
    {
        static Sprite ManagedSprite(string name) => SpriteManager.AutomaticallyUpdatedSprites.Single(sprite => sprite.Name == name);

        [Fact]
        public void CriticalHpOverlayPulsesUpToThreeQuartersAndBack()
        {
            Engine.Start<TaldetoTestScreen>();
            var overlay = ManagedSprite("CriticalHP_ColorSpriteInstance");
            Assert.Equal(0, overlay.Alpha);

            var alphas = new List<float>();
            // 45 frames cover three quarters of a second. 15 frames rising at 3 per second reach
            // 0.75, 15 falling frames return to 0, and the rest rise again.
            for (var frame = 0; frame < 45; frame++)
            {
                Engine.Frame();
                alphas.Add(overlay.Alpha);
            }

            // Up at 3 per second for a quarter second, down for a quarter second, up again.
            var peak = alphas.IndexOf(alphas.Max());
            // The peak may overshoot 0.75 by up to one frame's step, 3 × 1/60 = 0.05, plus a small
            // tolerance.
            Assert.InRange(alphas[peak], 0.75f, 0.75f + 3 * Engine.FrameSeconds + 0.001f);
            Assert.InRange(peak, 14, 16);
            // Pairs each value with the next one, up to the peak, so every frame until the peak
            // must be higher than the frame before it.
            Assert.True(alphas.Take(peak).Zip(alphas.Skip(1), (a, b) => b > a).All(rising => rising));
            // The first exact zero after the peak marks the trough, and the values after it must
            // rise again.
            var trough = alphas.FindIndex(peak, alpha => alpha == 0);
            Assert.InRange(trough, 29, 32);
            Assert.True(alphas[trough + 1] > 0 && alphas.Last() > alphas[trough + 1]);
        }

        [Fact]
        public void ScreenShowsSixHeroSpritesOverTheMapWithTheirTints()
        {
            Engine.Start<TaldetoTestScreen>();
            Engine.Frame();

            // GetFile returns the screen's loaded content by file name, cast here to the type that
            // file loads as.
            var map = (LayeredTileMap)TaldetoTestScreen.GetFile("Taldeto_test_BG_clean");
            Assert.Equal((-266f, 150f), (map.X, map.Y));
            // Exactly six sprites are updated automatically, and after one frame all of them play
            // idle_DownRight.
            Assert.Equal(6, SpriteManager.AutomaticallyUpdatedSprites.Count);
            Assert.All(SpriteManager.AutomaticallyUpdatedSprites, sprite => Assert.Equal("idle_DownRight", sprite.CurrentChainName));
            Assert.Contains(SpriteManager.AutomaticallyUpdatedSprites[0].AnimationChains, chain => chain.Name == "idle_DownRight");

            var mp = ManagedSprite("CriticalMP_ColorSpriteInstance");
            Assert.Equal((ColorOperation.ColorTextureAlpha, 0.3f, 0.7f, 1f, 31f), (mp.ColorOperation, mp.Red, mp.Green, mp.Blue, mp.Z));
            var healed = ManagedSprite("Healed_ColorSpriteInstance");
            Assert.Equal((0.6f, 0.8f, 100f), (healed.Red, healed.Green, healed.X));
            Assert.Equal(-100f, ManagedSprite("CriticalHP_BaseSpriteInstance").X);
            Assert.Equal("TaldetoTestScreenGum", ((Gum.Wireframe.GraphicalUiElement)TaldetoTestScreen.GetFile("TaldetoTestScreenGum")).ElementSave.Name);
        }

        [Fact]
        public void DestroyedScreensNoLongerRefreshTheirLayoutOnResize()
        {
            // The event's private backing field is read by reflection, so the handlers attached to
            // GraphicsOptions can be raised and counted.
            var sizeChanged = typeof(GraphicsOptions).GetField(nameof(GraphicsOptions.SizeOrOrientationChanged), BindingFlags.NonPublic | BindingFlags.Instance);
            EventHandler Handlers() => (EventHandler)sizeChanged.GetValue(FlatRedBallServices.GraphicsOptions);

            // Each start destroys the screen before it, whose static Gum screen is then null.
            Engine.Start<TaldetoTestScreen>();
            Engine.Start<UiTestScreen>();
            // Raising the event after each switch would reach any handler left by the destroyed
            // screen. In the end only the active screen's handler remains attached.
            Handlers().Invoke(null, EventArgs.Empty);
            Engine.Start<TaldetoTestScreen>();
            Handlers().Invoke(null, EventArgs.Empty);
            Assert.Single(Handlers().GetInvocationList());
        }

        [Fact]
        public void LoadStaticContentRejectsAnEmptyNameAndANonGlobalLoadAfterAGlobalOne()
        {
            GlobalContent.Initialize();
            // An empty content manager name throws ArgumentException before anything is loaded.
            Assert.Throws<ArgumentException>(() => TaldetoTestScreen.LoadStaticContent(""));

            var loadedGlobally = typeof(TaldetoTestScreen).GetField("HasBeenLoadedWithGlobalContentManager", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                // A load through the global content manager sets
                // HasBeenLoadedWithGlobalContentManager, and after that a load under the screen's
                // own name throws.
                TaldetoTestScreen.LoadStaticContent("TaldetoTestScreen");
                TaldetoTestScreen.LoadStaticContent(FlatRedBallServices.GlobalContentManager);
                Assert.Throws<Exception>(() => TaldetoTestScreen.LoadStaticContent("TaldetoTestScreen"));
            }
            finally
            {
                // The flag is static, so it is cleared in finally to keep it from affecting later
                // tests, even when an assertion fails.
                loadedGlobally.SetValue(null, false);
            }
        }
    }
}
