// Stand-in for the FlatRedBall engine's state interpolation: tweeners and their manager.
using System;
using System.Collections.Generic;

namespace FlatRedBall.Glue.StateInterpolation
{
    public enum InterpolationType
    {
        Quadratic
    }

    public enum Easing
    {
        Out
    }

    public delegate void PositionChangedHandler(float newPosition);

    public class Tweener
    {
        readonly float start;
        readonly float end;
        readonly float duration;
        float elapsed;

        public Tweener(float start, float end, float duration, InterpolationType interpolationType, Easing easing)
        {
            this.start = start;
            this.end = end;
            this.duration = duration;
        }

        public object Owner { get; set; }

        public bool Running { get; private set; }

        /// <summary>
        /// Called with the eased position on each update.
        /// </summary>
        public PositionChangedHandler PositionChanged;

        /// <summary>
        /// Raised once, on the update that reaches the end.
        /// </summary>
        public event Action Ended;

        public void Start()
        {
            elapsed = 0;
            Running = true;
        }

        public void Stop()
        {
            Running = false;
        }

        internal void Update(float secondDifference)
        {
            elapsed = System.Math.Min(elapsed + secondDifference, duration);
            var ratio = duration > 0 ? elapsed / duration : 1;
            // Quadratic ease-out: fast at first, slowing to a stop at the end.
            var eased = 1 - (1 - ratio) * (1 - ratio);
            PositionChanged?.Invoke(start + (end - start) * eased);
            if (elapsed >= duration)
            {
                Running = false;
                Ended?.Invoke();
            }
        }
    }
}

namespace StateInterpolationPlugin
{
    using FlatRedBall.Glue.StateInterpolation;

    public class TweenerManager
    {
        readonly List<Tweener> tweeners = new List<Tweener>();
        bool isPaused;

        public static TweenerManager Self { get; } = new TweenerManager();

        public void Add(Tweener tweener)
        {
            tweeners.Add(tweener);
        }

        public void Pause()
        {
            isPaused = true;
        }

        public void Unpause()
        {
            isPaused = false;
        }

        public void StopAllTweenersOwnedBy(object owner)
        {
            foreach (var tweener in tweeners.FindAll(item => item.Owner == owner))
            {
                tweener.Stop();
            }
        }

        /// <summary>
        /// Updates each running tweener, unless paused, and drops the ones that have stopped.
        /// </summary>
        internal void Update(float secondDifference)
        {
            if (!isPaused)
            {
                foreach (var tweener in tweeners.ToArray())
                {
                    if (tweener.Running)
                    {
                        tweener.Update(secondDifference);
                    }
                }
            }
            tweeners.RemoveAll(tweener => !tweener.Running);
        }
    }
}
