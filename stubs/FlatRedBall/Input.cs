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
        /// Set by InitializeFlatRedBall: the running game reads MonoGame's keyboard.
        /// </summary>
        internal bool ReadsGameKeyboard { get; set; }

        /// <summary>
        /// Where the state comes from when no game runs, e.g. a test's own KeyboardState.
        /// </summary>
        public Func<KeyboardState> StateSource { get; set; } = () => default;

        internal void Update()
        {
            lastState = currentState;
            currentState = ReadsGameKeyboard ? Microsoft.Xna.Framework.Input.Keyboard.GetState() : StateSource();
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
