// Stand-in for the FlatRedBall engine: the keyboard, read once a frame.
using System;
using Microsoft.Xna.Framework.Input;

namespace FlatRedBall.Input
{
    public class Keyboard
    {
        KeyboardState lastState;
        KeyboardState currentState;

        /// <summary>
        /// Where the state comes from: MonoGame's keyboard once InitializeFlatRedBall has run, else
        /// e.g. a test's own KeyboardState.
        /// </summary>
        public Func<KeyboardState> StateSource { get; set; } = () => default;

        internal void Update()
        {
            lastState = currentState;
            currentState = StateSource();
        }

        /// <summary>
        /// True only on the frame the key goes down.
        /// </summary>
        public bool KeyPushed(Keys key)
        {
            return currentState.IsKeyDown(key) && !lastState.IsKeyDown(key);
        }
    }

    public static class InputManager
    {
        public static Keyboard Keyboard { get; } = new Keyboard();
    }
}
