/*
 * Runs a level-start sequence on this Gum runtime: the dark rectangle fades, then a 3, 2, 1, Go
 * countdown follows, one step per second. Two lazily built GumAnimation properties share this
 * five-second timing. The first jumps straight to each named state. The relative one tweens by the
 * difference between each pair of named states, applied on top of the runtime's current values.
 * StopAnimations adds a stop of the absolute animation to the base behaviour.
 */
using System.Linq;

namespace Teotihuacan.GumRuntimes
{
    public partial class LevelStartRuntime : ContainerRuntime
    {
        /// <summary>
        /// Cache for the absolute animation; it stays null until FadeInAndCountDownAnimation is
        /// first read, and later reads return the same instance.
        /// </summary>
        FlatRedBall.Gum.Animation.GumAnimation fadeInAndCountDownAnimation;
        public FlatRedBall.Gum.Animation.GumAnimation FadeInAndCountDownAnimation
        {
            get
            {
                if (fadeInAndCountDownAnimation == null)
                {
                    // The length of 5 seconds covers the last step, scheduled four seconds in,
                    // plus one more second.
                    fadeInAndCountDownAnimation = new FlatRedBall.Gum.Animation.GumAnimation(5, FadeInAndCountDownAnimationInstructions);
                }
                return fadeInAndCountDownAnimation;
            } 
        }
        /// <summary>
        /// Cache for the relative animation, filled on first read of
        /// FadeInAndCountDownAnimationRelative.
        /// </summary>
        FlatRedBall.Gum.Animation.GumAnimation fadeInAndCountDownAnimationRelative;
        public FlatRedBall.Gum.Animation.GumAnimation FadeInAndCountDownAnimationRelative
        {
            get
            {
                if (fadeInAndCountDownAnimationRelative == null)
                {
                    // Built lazily like the absolute animation and with the same 5-second length.
                    fadeInAndCountDownAnimationRelative = new FlatRedBall.Gum.Animation.GumAnimation(5, FadeInAndCountDownAnimationRelativeInstructions);
                }
                return fadeInAndCountDownAnimationRelative;
            } 
        }
        /// <summary>
        /// One step a second: the dark rectangle fades to Transparent, then ThreeVisible,
        /// TwoVisible, OneVisible and GoVisible in turn, each by its To…State tween.
        /// </summary>
        System.Collections.Generic.IEnumerable<FlatRedBall.Instructions.Instruction> FadeInAndCountDownAnimationInstructions(object target)
        {
            {
                // Each step's lambda calls this runtime's own state method, so the step acts on
                // this object whatever target is passed in.
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(() => ToTransparentState());
                // The iterator body runs lazily, so CurrentTime is read as each item is pulled
                // during enumeration, not when the method is called. The offsets 0 to 4 are
                // therefore relative to when the sequence is enumerated.
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0;
                toReturn.Target = target;
                yield return toReturn;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(() => ToThreeVisibleState());
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1;
                toReturn.Target = target;
                yield return toReturn;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(() => ToTwoVisibleState());
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 2;
                toReturn.Target = target;
                yield return toReturn;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(() => ToOneVisibleState());
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 3;
                toReturn.Target = target;
                yield return toReturn;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(() => ToGoVisibleState());
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 4;
                toReturn.Target = target;
                yield return toReturn;
            }
        }
        /// <summary>
        /// Yields the same five steps at the same offsets as the absolute sequence. Each step
        /// starts a one-second tween that moves the current values by the change between two named
        /// states, instead of setting the target state outright.
        /// </summary>
        System.Collections.Generic.IEnumerable<FlatRedBall.Instructions.Instruction> FadeInAndCountDownAnimationRelativeInstructions(object target)
        {
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(() => {
                    
                    // Both named states must exist in ElementSave.AllStates. FirstOrDefault yields
                    // null otherwise, and the Clone call below would then throw when the step
                    // runs.
                    Gum.DataTypes.Variables.StateSave first1 = ElementSave.AllStates.FirstOrDefault(item => item.Name == "DarkRectAlpha/Opaque");
                    Gum.DataTypes.Variables.StateSave second1 = ElementSave.AllStates.FirstOrDefault(item => item.Name == "DarkRectAlpha/Transparent");
                    // difference1 holds, per variable, the target state's value minus the source
                    // state's value; it is computed fresh each time the step executes.
                    Gum.DataTypes.Variables.StateSave difference1 = second1.Clone();difference1.SubtractFromThis(first1);
                    
                    // The base for the tween comes from GetCurrentValuesOnState for the target
                    // state, so the motion starts from whatever the runtime shows at that moment
                    // rather than from the stored source state.
                    Gum.DataTypes.Variables.StateSave first2 = GetCurrentValuesOnState(LevelStartRuntime.DarkRectAlpha.Transparent);
                    // second2 is the base plus the difference. For example, if a variable is 255
                    // in Opaque and 0 in Transparent, the difference is -255. A current value of
                    // 255 then tweens from 255 to 0.
                    Gum.DataTypes.Variables.StateSave second2 = first2.Clone(); second2.AddIntoThis(difference1);
                    // The tween runs from 0 to 1 over one second with quadratic ease-out, so the
                    // position rises quickly at first and settles near 1 at the end.
                    FlatRedBall.Glue.StateInterpolation.Tweener tweener1 = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                    tweener1.Owner = this;
                    // On each position change the runtime is blended between first2 and second2.
                    // Position 0 gives the base values and 1 gives base plus difference; with the
                    // 255-to-0 example, position 0.5 gives about 127.5.
                    tweener1.PositionChanged = (newPosition) => 
                    {
                        this.InterpolateBetween(first2, second2, newPosition);
                        
                    };
                    // The tweener is started before it is handed to the shared TweenerManager,
                    // which holds it alongside other active tweens.
                    tweener1.Start();
                    StateInterpolationPlugin.TweenerManager.Self.Add(tweener1);
                    
                });
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0;
                toReturn.Target = target;
                yield return toReturn;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(() => {
                    
                    // This pair crosses categories, from DarkRectAlpha/Transparent to
                    // TextsVisibility/ThreeVisible, so the difference covers whatever variables
                    // either of the two states sets.
                    Gum.DataTypes.Variables.StateSave first1 = ElementSave.AllStates.FirstOrDefault(item => item.Name == "DarkRectAlpha/Transparent");
                    Gum.DataTypes.Variables.StateSave second1 = ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/ThreeVisible");
                    Gum.DataTypes.Variables.StateSave difference1 = second1.Clone();difference1.SubtractFromThis(first1);
                    
                    Gum.DataTypes.Variables.StateSave first2 = GetCurrentValuesOnState(LevelStartRuntime.TextsVisibility.ThreeVisible);
                    Gum.DataTypes.Variables.StateSave second2 = first2.Clone(); second2.AddIntoThis(difference1);
                    FlatRedBall.Glue.StateInterpolation.Tweener tweener1 = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                    tweener1.Owner = this;
                    tweener1.PositionChanged = (newPosition) => 
                    {
                        this.InterpolateBetween(first2, second2, newPosition);
                        
                    };
                    tweener1.Start();
                    StateInterpolationPlugin.TweenerManager.Self.Add(tweener1);
                    
                });
                // One second after the fade starts, as the fade's one-second tween ends; "3"
                // shows when this step's own tween ends.
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1;
                toReturn.Target = target;
                yield return toReturn;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(() => {
                    
                    // Moves from the ThreeVisible values to the TwoVisible ones, using the same
                    // difference-and-tween pattern as the steps above.
                    Gum.DataTypes.Variables.StateSave first1 = ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/ThreeVisible");
                    Gum.DataTypes.Variables.StateSave second1 = ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/TwoVisible");
                    Gum.DataTypes.Variables.StateSave difference1 = second1.Clone();difference1.SubtractFromThis(first1);
                    
                    Gum.DataTypes.Variables.StateSave first2 = GetCurrentValuesOnState(LevelStartRuntime.TextsVisibility.TwoVisible);
                    Gum.DataTypes.Variables.StateSave second2 = first2.Clone(); second2.AddIntoThis(difference1);
                    FlatRedBall.Glue.StateInterpolation.Tweener tweener1 = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                    tweener1.Owner = this;
                    tweener1.PositionChanged = (newPosition) => 
                    {
                        this.InterpolateBetween(first2, second2, newPosition);
                        
                    };
                    tweener1.Start();
                    StateInterpolationPlugin.TweenerManager.Self.Add(tweener1);
                    
                });
                // Two seconds after enumeration, when the previous one-second tween has finished.
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 2;
                toReturn.Target = target;
                yield return toReturn;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(() => {
                    
                    // Moves from TwoVisible to OneVisible by the same pattern.
                    Gum.DataTypes.Variables.StateSave first1 = ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/TwoVisible");
                    Gum.DataTypes.Variables.StateSave second1 = ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/OneVisible");
                    Gum.DataTypes.Variables.StateSave difference1 = second1.Clone();difference1.SubtractFromThis(first1);
                    
                    Gum.DataTypes.Variables.StateSave first2 = GetCurrentValuesOnState(LevelStartRuntime.TextsVisibility.OneVisible);
                    Gum.DataTypes.Variables.StateSave second2 = first2.Clone(); second2.AddIntoThis(difference1);
                    FlatRedBall.Glue.StateInterpolation.Tweener tweener1 = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                    tweener1.Owner = this;
                    tweener1.PositionChanged = (newPosition) => 
                    {
                        this.InterpolateBetween(first2, second2, newPosition);
                        
                    };
                    tweener1.Start();
                    StateInterpolationPlugin.TweenerManager.Self.Add(tweener1);
                    
                });
                // Three seconds after enumeration.
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 3;
                toReturn.Target = target;
                yield return toReturn;
            }
            {
                var toReturn = new FlatRedBall.Instructions.DelegateInstruction(() => {
                    
                    // The last step moves from OneVisible to GoVisible; its tween ends at five
                    // seconds, matching the animation length.
                    Gum.DataTypes.Variables.StateSave first1 = ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/OneVisible");
                    Gum.DataTypes.Variables.StateSave second1 = ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/GoVisible");
                    Gum.DataTypes.Variables.StateSave difference1 = second1.Clone();difference1.SubtractFromThis(first1);
                    
                    Gum.DataTypes.Variables.StateSave first2 = GetCurrentValuesOnState(LevelStartRuntime.TextsVisibility.GoVisible);
                    Gum.DataTypes.Variables.StateSave second2 = first2.Clone(); second2.AddIntoThis(difference1);
                    FlatRedBall.Glue.StateInterpolation.Tweener tweener1 = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                    tweener1.Owner = this;
                    tweener1.PositionChanged = (newPosition) => 
                    {
                        this.InterpolateBetween(first2, second2, newPosition);
                        
                    };
                    tweener1.Start();
                    StateInterpolationPlugin.TweenerManager.Self.Add(tweener1);
                    
                });
                // Four seconds after enumeration, the final scheduled instruction.
                toReturn.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 4;
                toReturn.Target = target;
                yield return toReturn;
            }
        }

        /// <summary>
        /// The base class stops its own animations first; this override then stops the absolute
        /// countdown animation.
        /// </summary>
        public override void StopAnimations()
        {
            base.StopAnimations();
            
            // Reading the property creates the animation if it has not been built yet, so this
            // call never sees a null field.
            FadeInAndCountDownAnimation.Stop();
        }
    }
}
