// Stand-in for the FlatRedBall engine: start-up, the per-frame update and content loading.
// It does not draw: Draw only clears the window.
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using FlatRedBall.Graphics.Animation;

namespace FlatRedBall
{
    public class GraphicsOptions
    {
        public event EventHandler SizeOrOrientationChanged;
    }

    public static class FlatRedBallServices
    {
        public const string GlobalContentManager = "Global";

        static Game game;

        public static GraphicsOptions GraphicsOptions { get; } = new GraphicsOptions();

        public static void InitializeFlatRedBall(Game game, GraphicsDeviceManager graphics)
        {
            FlatRedBallServices.game = game;
            Input.InputManager.Keyboard.StateSource = Microsoft.Xna.Framework.Input.Keyboard.GetState;
        }

        /// <summary>
        /// Advances the clock, then the keyboard, the sprites, the instructions and the tweens.
        /// </summary>
        public static void Update(GameTime gameTime)
        {
            TimeManager.Update(gameTime);
            Input.InputManager.Keyboard.Update();
            SpriteManager.Update(TimeManager.SecondDifference);
            Instructions.InstructionManager.Update();
            StateInterpolationPlugin.TweenerManager.Self.Update(TimeManager.SecondDifference);
        }

        public static void Draw()
        {
            game?.GraphicsDevice.Clear(Color.Black);
        }

        /// <summary>
        /// Loads a content file relative to FileManager.RelativeDirectory. A missing file throws.
        /// </summary>
        public static T Load<T>(string fileName, string contentManagerName)
        {
            var fullName = IO.FileManager.MakeAbsolute(fileName);
            if (typeof(T) == typeof(AnimationChainList))
            {
                return (T)(object)AnimationChainList.FromFile(fullName);
            }
            throw new NotSupportedException("No loader for " + typeof(T).Name);
        }
    }
}
