// Stand-in for the FlatRedBall engine's Gum glue: the project load, the content manager that
// Gum loads through, and Gum animations.
using System;
using System.Collections.Generic;
using System.Linq;
using FlatRedBall.Instructions;

namespace FlatRedBall.Gum
{
    public class ContentManagerWrapper
    {
        public string ContentManagerName { get; set; }
    }

    public static class GumIdb
    {
        /// <summary>
        /// Loads the .gumx, relative to FileManager.RelativeDirectory, and the elements it lists
        /// into ObjectFinder.Self.GumProjectSave.
        /// </summary>
        public static void StaticInitialize(string projectFileName)
        {
            global::Gum.Managers.ObjectFinder.Self.GumProjectSave =
                global::Gum.DataTypes.GumProjectSave.FromFile(IO.FileManager.MakeAbsolute(projectFileName));
        }

        /// <summary>
        /// Matches Gum's display to the main camera; with no renderer there is nothing to match.
        /// </summary>
        public static void UpdateDisplayToMainFrbCamera()
        {
        }
    }
}

namespace FlatRedBall.Gum.Animation
{
    public class GumAnimation
    {
        readonly Func<object, IEnumerable<Instruction>> getInstructionsFunc;

        public GumAnimation(float length, Func<object, IEnumerable<Instruction>> getInstructionsFunc)
        {
            this.getInstructionsFunc = getInstructionsFunc;
        }

        public List<GumAnimation> SubAnimations { get; } = new List<GumAnimation>();

        /// <summary>
        /// Queues the instructions for the target: this animation, or the animation that plays
        /// this one, so that stopping that one drops them too.
        /// </summary>
        public void Play(object target = null)
        {
            InstructionManager.Instructions.AddRange(getInstructionsFunc(target ?? this).ToList());
        }

        /// <summary>
        /// Drops the queued instructions aimed at this animation and stops the tweens it owns.
        /// </summary>
        public void Stop()
        {
            InstructionManager.Instructions.RemoveAll(instruction => instruction.Target == this);
            StateInterpolationPlugin.TweenerManager.Self.StopAllTweenersOwnedBy(this);
        }
    }
}
