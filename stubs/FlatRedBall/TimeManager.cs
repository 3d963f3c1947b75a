// Stand-in for the FlatRedBall engine: the game clock, advanced once a frame.
using Microsoft.Xna.Framework;

namespace FlatRedBall
{
    public static class TimeManager
    {
        /// <summary>
        /// Seconds since the engine started, summed from each frame's elapsed time.
        /// </summary>
        public static double CurrentTime { get; private set; }

        /// <summary>
        /// Seconds that the last frame took.
        /// </summary>
        public static float SecondDifference { get; private set; }

        internal static void Update(GameTime gameTime)
        {
            SecondDifference = (float)gameTime.ElapsedGameTime.TotalSeconds;
            CurrentTime += SecondDifference;
        }
    }
}
