/*
 * Runs the lifecycle of a FlatRedBall screen whose only content is a Gum UI screen holding a
 * button and a game-over panel. Initialize loads the static Gum element, finds the two child
 * elements in it by name and, when asked, registers the element; AddToManagers hooks layout
 * refresh, resets the camera and runs CustomInitialize. Activity forwards to CustomActivity until
 * the screen finishes, and Destroy unhooks the handler, removes the Gum element and its children,
 * and clears the static field.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using FlatRedBall;
using FlatRedBall.Screens;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Math.Collision;
using FlatRedBall.Graphics;
using FlatRedBall.Input;
using Gum.DataTypes;
using Gum.Managers;
using Teotihuacan.GumRuntimes;
#endregion

namespace Teotihuacan.Screens
{
	public partial class UiTestScreen : FlatRedBall.Screens.Screen
	{
		#region Fields
		
		/// <summary>
		/// Shared Gum element built by LoadStaticContent; the two child fields below are found
		/// inside it.
		/// </summary>
		protected static Gum.Wireframe.GraphicalUiElement UiTestScreenGum;
		
        Teotihuacan.GumRuntimes.DefaultForms.ButtonRuntime ButtonInstance2;
        Teotihuacan.GumRuntimes.GameOverRuntime GameOverInstance;
		
		private static bool HasBeenLoadedWithGlobalContentManager = false;
		#endregion

		#region Initialize

		public UiTestScreen () 
			: base ("UiTestScreen")
		{
		}

		public override void Initialize(bool addToManagers)
		{
			LoadStaticContent(ContentManagerName);
			// The as casts give null when no element has that name or it has another type, which
			// is why Destroy and RemoveFromManagers check for null.
			ButtonInstance2 = UiTestScreenGum.GetGraphicalUiElementByName("ButtonInstance2") as Teotihuacan.GumRuntimes.DefaultForms.ButtonRuntime;
			GameOverInstance = UiTestScreenGum.GetGraphicalUiElementByName("GameOverInstance") as Teotihuacan.GumRuntimes.GameOverRuntime;
			
			
			PostInitialize();
			base.Initialize(addToManagers);
			if (addToManagers)
			{
				AddToManagers();
			}

		}

        public override void AddToManagers ()
		{
			UiTestScreenGum.AddToManagers();

            FlatRedBall.FlatRedBallServices.GraphicsOptions.SizeOrOrientationChanged += 
                RefreshLayoutInternal;
			
			
			
			
			
			base.AddToManagers();
			AddToManagersBottomUp();
			CustomInitialize();
		}

        #endregion

		#region Activity

		/// <summary>
		/// Empty pause branches mean CustomActivity runs paused or not, until IsActivityFinished is
		/// set.
		/// </summary>
		public override void Activity(bool firstTimeCalled)
		{
			if (!IsPaused)
			{
				
			}
			else
			{
			}
			
			base.Activity(firstTimeCalled);
			if (!IsActivityFinished)
			{
				CustomActivity(firstTimeCalled);
			}
		}

		#endregion

		#region Destroy

		public override void Destroy()
		{
			base.Destroy();
			
            FlatRedBall.FlatRedBallServices.GraphicsOptions.SizeOrOrientationChanged -= 
                RefreshLayoutInternal;
			// The static field is nulled before the children are removed; they stay reachable
			// through their own fields.
			UiTestScreenGum.RemoveFromManagers();
			UiTestScreenGum = null;

			if (ButtonInstance2 != null)
			{
				ButtonInstance2.RemoveFromManagers();
			}

			if (GameOverInstance != null)
			{
				GameOverInstance.RemoveFromManagers();
			}

			
			FlatRedBall.Math.Collision.CollisionManager.Self.Relationships.Clear();

			CustomDestroy();
		}


		#endregion

		#region Methods
		
		/// <summary>
		/// Nothing is set between saving and restoring the ShapeManager flag, so global state is
		/// left as found.
		/// </summary>
		public virtual void PostInitialize () 
		{
			bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
			FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
			FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;

		}

		public virtual void AddToManagersBottomUp () 
		{
			CameraSetup.ResetCamera(SpriteManager.Camera);
			AssignCustomVariables(false);
		}

		public virtual void RemoveFromManagers () 
		{
			if (ButtonInstance2 != null)
			{
				ButtonInstance2.RemoveFromManagers();
			}
			if (GameOverInstance != null)
			{
				GameOverInstance.RemoveFromManagers();
			}
		}
		
		/// <summary>
		/// No variables are assigned; callOnContainedElements has no effect.
		/// </summary>
		public virtual void AssignCustomVariables (bool callOnContainedElements)
		{
			if (callOnContainedElements)
			{
			}
			
		}
		public virtual void ConvertToManuallyUpdated ()
		{
		}
		/// <summary>
		/// Replaces the shared Gum element on every call; throws for an empty manager name, or for
		/// a non-global load after a global one.
		/// </summary>
		public static void LoadStaticContent (string contentManagerName)
		{
			if (string.IsNullOrEmpty(contentManagerName))
			{
				throw new ArgumentException("contentManagerName cannot be empty or null");
			}
			
			// Set the content manager for Gum
            var contentManagerWrapper = new FlatRedBall.Gum.ContentManagerWrapper();
            contentManagerWrapper.ContentManagerName = contentManagerName;
            RenderingLibrary.Content.LoaderManager.Self.ContentLoader = contentManagerWrapper;
			
			
			// Access the GumProject just in case it's async loaded
			var throwaway = GlobalContent.GumProject;
            if(contentManagerName == FlatRedBall.FlatRedBallServices.GlobalContentManager)
            {
                HasBeenLoadedWithGlobalContentManager = true;
            }
            else if(HasBeenLoadedWithGlobalContentManager)
            {
                throw new Exception("This type has been loaded with a Global content manager, then loaded with a non-global.  This can lead to a lot of bugs");
            }
			
			FlatRedBall.Gum.GumIdb.UpdateDisplayToMainFrbCamera();
			// The screen name is the file name with folder and extension stripped:
			// uitestscreengum.
			UiTestScreenGum = GumRuntime.ElementSaveExtensions.CreateGueForElement(ObjectFinder.Self.GetScreen(FlatRedBall.IO.FileManager.RemoveExtension(FlatRedBall.IO.FileManager.RemovePath("content/gumproject/screens/uitestscreengum.gusx"))), true);

			CustomLoadStaticContent(contentManagerName);
		}

		/// <summary>
		/// Tweens pause before the base screen does.
		/// </summary>
		public override void PauseThisScreen()
		{
			StateInterpolationPlugin.TweenerManager.Self.Pause();
			base.PauseThisScreen();
		}


		public override void UnpauseThisScreen()
		{
			StateInterpolationPlugin.TweenerManager.Self.Unpause();
			base.UnpauseThisScreen();
		}
        
		[System.Obsolete("Use GetFile instead")]
		public static object GetStaticMember(string memberName)
		{
			switch(memberName)
			{
				case "UiTestScreenGum":
					return UiTestScreenGum;
			}
			return null;
		}
		
		/// <summary>
		/// Only UiTestScreenGum is recognised; any other name returns null.
		/// </summary>
		public static object GetFile(string memberName)
		{
			switch(memberName)
			{
				case "UiTestScreenGum":
					return UiTestScreenGum;
			}
			return null;
		}
		object GetMember(string memberName)
		{
			switch(memberName)
			{
				case "UiTestScreenGum":
					return UiTestScreenGum;
			}
			return null;
		}
		#endregion
        #region Event Delegates

                       /// <summary>
                       /// Recomputes the Gum layout after a size or orientation change;
                       /// AddToManagers subscribes it and Destroy unsubscribes it.
                       /// </summary>
                       private void RefreshLayoutInternal(object sender, System.EventArgs e)
               {
                   UiTestScreenGum.UpdateLayout();
               }

        #endregion

	}
}
