// Stand-in for the FlatRedBall engine: a screen's lifecycle and the screen that is running.
using System;
using FlatRedBall.Graphics;

namespace FlatRedBall.Screens
{
    public class Screen
    {
        protected Layer mLayer = new Layer();

        public Screen(string contentManagerName)
        {
            ContentManagerName = contentManagerName;
        }

        public string ContentManagerName { get; }

        public bool IsPaused { get; private set; }

        public bool IsActivityFinished { get; set; }

        public virtual void Initialize(bool addToManagers)
        {
        }

        public virtual void AddToManagers()
        {
        }

        public virtual void Activity(bool firstTimeCalled)
        {
        }

        public virtual void Destroy()
        {
        }

        public virtual void PauseThisScreen()
        {
            IsPaused = true;
        }

        public virtual void UnpauseThisScreen()
        {
            IsPaused = false;
        }
    }

    public static class ScreenManager
    {
        static bool activityCalled;

        public static Screen CurrentScreen { get; private set; }

        /// <summary>
        /// Destroys the running screen, if any, then creates the given one and initializes it
        /// into the managers.
        /// </summary>
        public static void Start(Type screenType)
        {
            CurrentScreen?.Destroy();
            CurrentScreen = (Screen)Activator.CreateInstance(screenType);
            activityCalled = false;
            CurrentScreen.Initialize(true);
        }

        /// <summary>
        /// Runs the current screen's Activity; firstTimeCalled is true on its first frame.
        /// </summary>
        public static void Activity()
        {
            CurrentScreen?.Activity(!activityCalled);
            activityCalled = true;
        }
    }
}
