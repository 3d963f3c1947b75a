using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using FlatRedBall;
using FlatRedBall.Screens;
using Xunit;

// The engine keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Teotihuacan.Tests
{
    /// <summary>
    /// Drives the engine frame by frame, as Game1 does, with no window.
    /// </summary>
    static class Engine
    {
        public const float FrameSeconds = 1 / 60f;

        /// <summary>
        /// Loads the global content and starts the screen, as Game1.Initialize does.
        /// </summary>
        public static T Start<T>() where T : Screen
        {
            FlatRedBall.Input.InputManager.Keyboard.StateSource = () => default;
            GlobalContent.Initialize();
            ScreenManager.Start(typeof(T));
            return (T)ScreenManager.CurrentScreen;
        }

        /// <summary>
        /// Runs one frame as Game1.Update does, with the given keys held.
        /// </summary>
        public static void Frame(params Keys[] heldKeys)
        {
            FlatRedBall.Input.InputManager.Keyboard.StateSource = () => new KeyboardState(heldKeys);
            FlatRedBallServices.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(FrameSeconds)));
            ScreenManager.Activity();
        }

        public static T Child<T>(Gum.Wireframe.GraphicalUiElement parent, string name) where T : Gum.Wireframe.GraphicalUiElement =>
            (T)parent.GetGraphicalUiElementByName(name);

        public static void Frames(float seconds)
        {
            for (var i = 0; i < Math.Round(seconds / FrameSeconds); i++)
            {
                Frame();
            }
        }
    }
}
