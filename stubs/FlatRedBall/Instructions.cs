// Stand-in for the FlatRedBall engine: instructions that run once their time comes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace FlatRedBall.Instructions
{
    public abstract class Instruction
    {
        public double TimeToExecute { get; set; }
        public object Target { get; set; }

        public abstract void Execute();
    }

    public class DelegateInstruction : Instruction
    {
        readonly Action action;

        public DelegateInstruction(Action action)
        {
            this.action = action;
        }

        public override void Execute()
        {
            action();
        }
    }

    public static class InstructionManager
    {
        public static List<Instruction> Instructions { get; } = new List<Instruction>();

        /// <summary>
        /// Runs, in order, each instruction whose TimeToExecute has come, and drops it.
        /// </summary>
        internal static void Update()
        {
            var due = Instructions.Where(instruction => instruction.TimeToExecute <= TimeManager.CurrentTime).ToList();
            foreach (var instruction in due)
            {
                Instructions.Remove(instruction);
                instruction.Execute();
            }
        }
    }
}
