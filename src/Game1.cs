/*
 * Runs the game loop: the constructor keeps the start screen's name, Initialize boots the engine
 * and content and then starts that screen, and each frame updates the engine, then the screen, and
 * draws.
 */
using System;
using Microsoft.Xna.Framework;
using FlatRedBall;
using FlatRedBall.Screens;

namespace Teotihuacan
{
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        readonly string startScreenName;

        public Game1(string startScreenName)
        {
            graphics = new GraphicsDeviceManager(this);
            this.startScreenName = startScreenName;
        }

        /// <summary>
        /// The engine and the global content come first, then the screen named at start.
        /// </summary>
        protected override void Initialize()
        {
            FlatRedBallServices.InitializeFlatRedBall(this, graphics);
            GlobalContent.Initialize();
            // The name is joined to the Screens namespace, so "GameScreen" gives
            // Teotihuacan.Screens.GameScreen; an unknown name throws here rather than yielding
            // null.
            ScreenManager.Start(Type.GetType("Teotihuacan.Screens." + startScreenName, throwOnError: true));

            base.Initialize();
        }

        protected override void Update(GameTime gameTime)
        {
            FlatRedBallServices.Update(gameTime);
            // Comes after the engine update, so screen logic sees this frame's state.
            ScreenManager.Activity();

            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            FlatRedBallServices.Draw();

            base.Draw(gameTime);
        }
    }
}
