/*
 * Backs the "LevelStart" Gum component: a container holding a dark rectangle, LevelName and
 * WaveText texts, and four texts (TextOne, TextTwo, TextThree, TextGo). Two state categories drive
 * the rectangle's alpha and the four texts' visibility. The constructor binds the component
 * definition from the loaded Gum project. CreateChildrenRecursively, once the base has built the
 * children, resolves each one by name into a private property that the other members then read.
 * ApplyState records which category state is current before the base applies it, and the To…State
 * methods tween from a snapshot of live values toward that snapshot plus the difference between
 * two stored states.
 */
using Gum.Wireframe;
using System;
using System.Linq;
using static GumRuntime.ElementSaveExtensions;

namespace Teotihuacan.GumRuntimes
{
	public partial class LevelStartRuntime : ContainerRuntime
	{
		/// <summary>
		/// Snapshots the live DarkRect alpha into a fresh StateSave as an int variable named
		/// "DarkRect.Alpha". Both cases record the same live value, so the argument only decides
		/// whether anything is recorded: a value outside the two cases returns a StateSave with no
		/// variables. ToTransparentState uses this snapshot as its tween's starting point.
		/// </summary>
		Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(DarkRectAlpha state)
		{
			Gum.DataTypes.Variables.StateSave stateSave = new Gum.DataTypes.Variables.StateSave();
			switch(state)
			{
				case DarkRectAlpha.Transparent:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "DarkRect.Alpha", 
						Type = "int", 
						Value = DarkRect.Alpha
					});
					break;
				case DarkRectAlpha.Opaque:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "DarkRect.Alpha", 
						Type = "int", 
						Value = DarkRect.Alpha
					});
					break;
			}
			return stateSave;
		}

		/// <summary>
		/// Builds a StateSave holding the live alpha offset by the chosen state. Transparent keeps
		/// the current alpha, while Opaque adds 255 and stores the sum as is, so a live alpha of 0
		/// gives 255. Any other enum value returns an empty StateSave.
		/// </summary>
		Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(DarkRectAlpha state)
		{
			Gum.DataTypes.Variables.StateSave stateSave = new Gum.DataTypes.Variables.StateSave();
			switch(state)
			{
				case DarkRectAlpha.Transparent:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "DarkRect.Alpha", 
						Type = "int", 
						Value = DarkRect.Alpha
					});
					break;
				case DarkRectAlpha.Opaque:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "DarkRect.Alpha", 
						Type = "int", 
						Value = (DarkRect.Alpha + 255)
					});
					break;
			}
			return stateSave;
		}

		/// <summary>
		/// Snapshots the live Visible flags of TextOne, TextTwo, TextThree and TextGo, in that
		/// order, as bool variables. Every case records the same four flags, so the chosen state
		/// only matters for a value outside the enum, which returns an empty StateSave. The
		/// visibility tweens start from this snapshot.
		/// </summary>
		Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(TextsVisibility state)
		{
			Gum.DataTypes.Variables.StateSave stateSave = new Gum.DataTypes.Variables.StateSave();
			switch(state)
			{
				case TextsVisibility.OneVisible:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextOne.Visible", 
						Type = "bool", 
						Value = TextOne.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextTwo.Visible", 
						Type = "bool", 
						Value = TextTwo.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextThree.Visible", 
						Type = "bool", 
						Value = TextThree.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextGo.Visible", 
						Type = "bool", 
						Value = TextGo.Visible
					});
					break;
				case TextsVisibility.TwoVisible:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextOne.Visible", 
						Type = "bool", 
						Value = TextOne.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextTwo.Visible", 
						Type = "bool", 
						Value = TextTwo.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextThree.Visible", 
						Type = "bool", 
						Value = TextThree.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextGo.Visible", 
						Type = "bool", 
						Value = TextGo.Visible
					});
					break;
				case TextsVisibility.ThreeVisible:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextOne.Visible", 
						Type = "bool", 
						Value = TextOne.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextTwo.Visible", 
						Type = "bool", 
						Value = TextTwo.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextThree.Visible", 
						Type = "bool", 
						Value = TextThree.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextGo.Visible", 
						Type = "bool", 
						Value = TextGo.Visible
					});
					break;
				case TextsVisibility.GoVisible:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextOne.Visible", 
						Type = "bool", 
						Value = TextOne.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextTwo.Visible", 
						Type = "bool", 
						Value = TextTwo.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextThree.Visible", 
						Type = "bool", 
						Value = TextThree.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextGo.Visible", 
						Type = "bool", 
						Value = TextGo.Visible
					});
					break;
			}
			return stateSave;
		}

		/// <summary>
		/// Every case records the same four live Visible flags as GetCurrentValuesOnState does.
		/// Unlike the Opaque alpha case, no offset is applied to the bools, so the result equals
		/// the plain snapshot.
		/// </summary>
		Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(TextsVisibility state)
		{
			Gum.DataTypes.Variables.StateSave stateSave = new Gum.DataTypes.Variables.StateSave();
			switch(state)
			{
				case TextsVisibility.OneVisible:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextOne.Visible", 
						Type = "bool", 
						Value = TextOne.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextTwo.Visible", 
						Type = "bool", 
						Value = TextTwo.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextThree.Visible", 
						Type = "bool", 
						Value = TextThree.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextGo.Visible", 
						Type = "bool", 
						Value = TextGo.Visible
					});
					break;
				case TextsVisibility.TwoVisible:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextOne.Visible", 
						Type = "bool", 
						Value = TextOne.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextTwo.Visible", 
						Type = "bool", 
						Value = TextTwo.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextThree.Visible", 
						Type = "bool", 
						Value = TextThree.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextGo.Visible", 
						Type = "bool", 
						Value = TextGo.Visible
					});
					break;
				case TextsVisibility.ThreeVisible:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextOne.Visible", 
						Type = "bool", 
						Value = TextOne.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextTwo.Visible", 
						Type = "bool", 
						Value = TextTwo.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextThree.Visible", 
						Type = "bool", 
						Value = TextThree.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextGo.Visible", 
						Type = "bool", 
						Value = TextGo.Visible
					});
					break;
				case TextsVisibility.GoVisible:
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextOne.Visible", 
						Type = "bool", 
						Value = TextOne.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextTwo.Visible", 
						Type = "bool", 
						Value = TextTwo.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextThree.Visible", 
						Type = "bool", 
						Value = TextThree.Visible
					});
					stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
					{
						SetsValue = true, 
						Name = "TextGo.Visible", 
						Type = "bool", 
						Value = TextGo.Visible
					});
					break;
			}
			return stateSave;
		}

		/// <summary>
		/// Keeps the per-category current-state fields in step when a StateSave object is applied
		/// directly rather than through an enum. The field updates run first, then the base applies
		/// the variables.
		/// </summary>
		public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
		{
			// A state that is not part of this component's definition skips the bookkeeping but is
			// still applied by the base call at the end.
			if (this.ElementSave.AllStates.Contains(state))
			{
				// A state found in no category is an uncategorized one. Among those, only the
				// state named "Default" is tracked.
				var category = this.ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
	            if (category == null)
				{
					if(state.Name == "Default")
					{
						mCurrentVariableState = VariableState.Default;
					}
				}
	    		else if (category.Name == "DarkRectAlpha")
				{
					// Names are compared exactly. A state in this category with any other name
					// leaves mCurrentDarkRectAlphaState unchanged.
					if(state.Name == "Transparent")
					{
						mCurrentDarkRectAlphaState = DarkRectAlpha.Transparent;
					}
					if(state.Name == "Opaque")
					{
						mCurrentDarkRectAlphaState = DarkRectAlpha.Opaque;
					}
				}
				else if (category.Name == "TextsVisibility")
				{
					// The checks are separate ifs rather than else-ifs, but a name can equal only
					// one of the strings, so at most one assignment runs. An unrecognized name
					// leaves mCurrentTextsVisibilityState as it was.
					if(state.Name == "OneVisible")
					{
						mCurrentTextsVisibilityState = TextsVisibility.OneVisible;
					}
					if(state.Name == "TwoVisible")
					{
						mCurrentTextsVisibilityState = TextsVisibility.TwoVisible;
					}
					if(state.Name == "ThreeVisible")
					{
						mCurrentTextsVisibilityState = TextsVisibility.ThreeVisible;
					}
					if(state.Name == "GoVisible")
					{
						mCurrentTextsVisibilityState = TextsVisibility.GoVisible;
					}
				}
			}

			// Runs for every state, whether tracked, unrecognized or foreign to the definition.
			base.ApplyState(state);
		}
		/// <summary>
		/// These child references are filled by AssignReferences. Each stays null until the
		/// children exist, and also if the named child is missing or has another runtime type,
		/// because the lookup uses "as".
		/// </summary>
		private TextRuntime TextOne {get; set;}
		private TextRuntime TextTwo {get; set;}
		private TextRuntime TextThree {get; set;}
		private TextRuntime TextGo {get; set;}
		private ColoredRectangleRuntime DarkRect {get; set;}
		private TextRuntime LevelName {get; set;}
		private TextRuntime WaveText {get; set;}

        /// <summary>
        /// Forwards to LevelName's text, so LevelName must already be assigned or both get and set
        /// throw NullReferenceException.
        /// </summary>
        public string LevelNameText
        {
            get => LevelName.Text;
            set
            {
                // Writing and notifying happen only on a real change, so assigning the same string
                // again raises no event.
                if (LevelName.Text != value)
                {
                    LevelName.Text = value;
                    // Raised with null event args, so handlers should use only the sender.
                    LevelNameTextChanged?.Invoke(this, null);
                }
            }
        }
        #region Events

        public event EventHandler LevelNameTextChanged;

        #endregion


		/// <summary>
		/// Passes false as the base's first argument and does its own setup instead when
		/// fullInstantiation is true. With fullInstantiation false, this constructor binds no
		/// definition and creates no children.
		/// </summary>
		public LevelStartRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true) 
			: base(false, tryCreateFormsObject)
		{
			if (fullInstantiation)
			{
				// First throws InvalidOperationException if the loaded project has no component
				// named "LevelStart", so the Gum project must be loaded before this runs.
				var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "LevelStart");
				this.ElementSave = elementSave;
                // RelativeDirectory is pointed at the project file's folder only for the
                // SetGraphicalUiElement call, so relative paths in the component resolve against
                // that folder. It is restored afterwards so the caller's directory is unchanged.
                var oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				
				elementSave.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);

                FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
			}
		}

		/// <summary>
		/// Order matters: the base initial state comes first, then Default, and only then the
		/// CustomInitialize hook, so custom code runs on top of the default values.
		/// </summary>
		public override void SetInitialState ()
		{
			base.SetInitialState();
			this.CurrentVariableState = Teotihuacan.GumRuntimes.LevelStartRuntime.VariableState.Default;
			CallCustomInitialize();
		}

		/// <summary>
		/// AssignReferences must follow the base call, because the named children only exist once
		/// the base has created them. Without it, every child property would stay null.
		/// </summary>
		public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			base.CreateChildrenRecursively (elementSave, systemManagers);
			AssignReferences();
		}
		
		/// <summary>
		/// Looks each child up by its Gum instance name. Renaming an instance in the component
		/// breaks the match, and the property silently becomes null.
		/// </summary>
		void AssignReferences()
		{
			TextOne = this.GetGraphicalUiElementByName("TextOne") as TextRuntime;
			TextTwo = this.GetGraphicalUiElementByName("TextTwo") as TextRuntime;
			TextThree = this.GetGraphicalUiElementByName("TextThree") as TextRuntime;
			TextGo = this.GetGraphicalUiElementByName("TextGo") as TextRuntime;
			DarkRect = this.GetGraphicalUiElementByName("DarkRect") as ColoredRectangleRuntime;
			LevelName = this.GetGraphicalUiElementByName("LevelName") as TextRuntime;
			WaveText = this.GetGraphicalUiElementByName("WaveText") as TextRuntime;
		}

		public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
		{
			base.AddToManagers (managers, layer);
		}

		
		/// <summary>
		/// Indirection to the partial CustomInitialize hook. If no other part of the class
		/// implements it, the call does nothing.
		/// </summary>
		private void CallCustomInitialize()
		{
			CustomInitialize();
		}
		partial void CustomInitialize();

		/// <summary>
		/// The target alpha is the live alpha plus the stored Transparent value minus the stored
		/// Opaque value. For example, if the stored states held 255 for Opaque and 0 for
		/// Transparent, the difference is −255, and a live alpha of 255 gives a target of 0.
		/// </summary>
		private void ToTransparentState()
		{
			var fromState = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "DarkRectAlpha/Opaque").Clone();
			var toState = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "DarkRectAlpha/Transparent").Clone();
			// After this call, the toState clone holds the difference, which is why it is renamed
			// "difference" on the next line.
			toState.SubtractFromThis(fromState);
			var difference = toState;
	        // Starting from the live value rather than the stored Opaque state lets the tween
	        // begin where the rectangle currently is.
	        var current = GetCurrentValuesOnState(DarkRectAlpha.Transparent);
			var toAsStateSave = current.Clone();
			toAsStateSave.AddIntoThis(difference);

			// The tween runs its position from 0 to 1 over one second with quadratic ease-out.
			// Each position change interpolates between the snapshot and the target, and the
			// updates come from TweenerManager once the tween is added.
			FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0.0f, 1.0f, 1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
			tweener.Owner = this;
			// The lambda captures current and toAsStateSave, so both endpoints are fixed at the
			// moment this method runs.
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
		}

		/// <summary>
		/// Same tween recipe as the other To…State methods. The difference comes from the two
		/// stored states named here, and the base values are the live snapshot.
		/// </summary>
		private void ToThreeVisibleState()
		{
			// The difference used here is ThreeVisible minus OneVisible, the two stored states
			// looked up by their category-qualified names.
			var fromState = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/OneVisible").Clone();
			var toState = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/ThreeVisible").Clone();
			toState.SubtractFromThis(fromState);
			var difference = toState;
	        // The start point is the live flags of all four texts, whatever state was last
	        // applied.
	        var current = GetCurrentValuesOnState(TextsVisibility.ThreeVisible);
			var toAsStateSave = current.Clone();
			toAsStateSave.AddIntoThis(difference);

			FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0.0f, 1.0f, 1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
			tweener.Owner = this;
			// Both endpoints are captured when the method runs, so a later visibility change does
			// not shift this tween's target.
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
		}

		/// <summary>
		/// Steps from ThreeVisible toward TwoVisible using the same one-second ease-out tween.
		/// </summary>
		private void ToTwoVisibleState()
		{
			// The difference is TwoVisible minus ThreeVisible. It is added onto the live flags, so
			// the result depends on what is currently shown as well as on the two stored states.
			var fromState = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/ThreeVisible").Clone();
			var toState = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/TwoVisible").Clone();
			toState.SubtractFromThis(fromState);
			var difference = toState;
	        // Snapshot of the four live Visible flags, which serves as the tween's start.
	        var current = GetCurrentValuesOnState(TextsVisibility.TwoVisible);
			var toAsStateSave = current.Clone();
			toAsStateSave.AddIntoThis(difference);

			FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0.0f, 1.0f, 1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
			tweener.Owner = this;
			// Each tween update writes values interpolated between the snapshot and the target
			// back onto the children.
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
		}

		/// <summary>
		/// Steps from TwoVisible toward OneVisible using the same one-second ease-out tween.
		/// </summary>
		private void ToOneVisibleState()
		{
			// The difference is OneVisible minus TwoVisible, taken from the project's stored
			// states, and both lookups use the "TextsVisibility/" prefix.
			var fromState = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/TwoVisible").Clone();
			var toState = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/OneVisible").Clone();
			toState.SubtractFromThis(fromState);
			var difference = toState;
	        // The live flags at call time become the fixed start point of this tween.
	        var current = GetCurrentValuesOnState(TextsVisibility.OneVisible);
			var toAsStateSave = current.Clone();
			toAsStateSave.AddIntoThis(difference);

			FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0.0f, 1.0f, 1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
			tweener.Owner = this;
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
		}

		/// <summary>
		/// Steps from OneVisible toward GoVisible: the difference of the two stored states, applied
		/// on top of the live snapshot.
		/// </summary>
		private void ToGoVisibleState()
		{
			// The difference is GoVisible minus OneVisible.
			var fromState = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/OneVisible").Clone();
			var toState = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "TextsVisibility/GoVisible").Clone();
			toState.SubtractFromThis(fromState);
			var difference = toState;
	        // The target is this live snapshot with the difference added on top, so it matches the
	        // stored GoVisible state only when the live flags equal the stored OneVisible ones.
	        var current = GetCurrentValuesOnState(TextsVisibility.GoVisible);
			var toAsStateSave = current.Clone();
			toAsStateSave.AddIntoThis(difference);

			FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0.0f, 1.0f, 1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out);
			tweener.Owner = this;
			// As with the other tweens, the interpolation endpoints are captured once, and
			// TweenerManager drives the one-second ease-out after Add.
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
		}
	}
}
