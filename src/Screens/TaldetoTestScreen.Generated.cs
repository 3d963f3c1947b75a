/*
 * Runs the lifecycle of a FlatRedBall screen that shows a Gum UI screen, a Tiled background map
 * and six sprites that all use one hero animation set. Initialize loads the shared static content
 * first, creates the six sprites and styles them in PostInitialize, then, when asked, registers
 * everything. AddToManagers registers the Gum element, the tile map and the sprites, resets the
 * camera, reapplies the sprite values and runs CustomInitialize last. Activity forwards to
 * CustomActivity each frame until the screen is finished, and Destroy undoes the registrations and
 * clears the static content fields, which every instance shares and each load replaces.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using FlatRedBall;
using FlatRedBall.Screens;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Math.Collision;
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.TileGraphics;
using FlatRedBall.Input;
using Gum.DataTypes;
using Gum.Managers;
using Teotihuacan.GumRuntimes;
#endregion

namespace Teotihuacan.Screens
{
	public partial class TaldetoTestScreen : FlatRedBall.Screens.Screen
	{
		#region Fields
		
		/// <summary>
		/// Gum element for this screen, built in LoadStaticContent; being static, every instance
		/// shares it, and Destroy sets it to null.
		/// </summary>
		protected static Gum.Wireframe.GraphicalUiElement TaldetoTestScreenGum;
		
		/// <summary>
		/// Loaded in LoadStaticContent and assigned to all six sprites; PostInitialize and
		/// AssignCustomVariables read it, so it must be loaded before either runs.
		/// </summary>
		protected static FlatRedBall.Graphics.Animation.AnimationChainList Hero_2_Animations;

		/// <summary>
		/// Tiled background loaded in LoadStaticContent, added to this screen's layer in
		/// AddToManagers and moved into place by CustomInitialize.
		/// </summary>
		protected static FlatRedBall.TileGraphics.LayeredTileMap Taldeto_test_BG_clean;
		
        /// <summary>
        /// Base sprites (this and the next two) sit at Z 30 and colour sprites at Z 31, paired by
        /// X: -100 for the CriticalHP pair, 100 for the Healed pair, and no X set for the
        /// CriticalMP pair.
        /// </summary>
        FlatRedBall.Sprite CriticalHP_BaseSpriteInstance;
        FlatRedBall.Sprite CriticalMP_BaseSpriteInstance;
        FlatRedBall.Sprite Healed_BaseSpriteInstance;
        FlatRedBall.Sprite CriticalHP_ColorSpriteInstance;
        FlatRedBall.Sprite CriticalMP_ColorSpriteInstance;
        FlatRedBall.Sprite Healed_ColorSpriteInstance;
		
		/// <summary>
		/// Set once LoadStaticContent runs with the global content manager; any later load under a
		/// different manager name then throws.
		/// </summary>
		private static bool HasBeenLoadedWithGlobalContentManager = false;
		#endregion

		#region Initialize

		public TaldetoTestScreen () 
			: base ("TaldetoTestScreen")
		{
		}

		/// <summary>
		/// Order matters: static content must load before PostInitialize reads Hero_2_Animations,
		/// and the sprites must exist before PostInitialize and AddToManagers touch them. With
		/// addToManagers false, nothing is registered until AddToManagers is called separately.
		/// </summary>
		public override void Initialize(bool addToManagers)
		{
			LoadStaticContent(ContentManagerName);
			CriticalHP_BaseSpriteInstance = new Sprite();
			CriticalHP_BaseSpriteInstance.Name = "CriticalHP_BaseSpriteInstance";
			CriticalMP_BaseSpriteInstance = new Sprite();
			CriticalMP_BaseSpriteInstance.Name = "CriticalMP_BaseSpriteInstance";
			Healed_BaseSpriteInstance = new Sprite();
			Healed_BaseSpriteInstance.Name = "Healed_BaseSpriteInstance";
			CriticalHP_ColorSpriteInstance = new Sprite();
			CriticalHP_ColorSpriteInstance.Name = "CriticalHP_ColorSpriteInstance";
			CriticalMP_ColorSpriteInstance = new Sprite();
			CriticalMP_ColorSpriteInstance.Name = "CriticalMP_ColorSpriteInstance";
			Healed_ColorSpriteInstance = new Sprite();
			Healed_ColorSpriteInstance.Name = "Healed_ColorSpriteInstance";
			
			
			PostInitialize();
			base.Initialize(addToManagers);
			if (addToManagers)
			{
				AddToManagers();
			}

		}

        /// <summary>
        /// Registers the Gum element, hooks layout refresh to size or orientation changes, adds the
        /// tile map to this screen's layer and the sprites to the SpriteManager, then runs
        /// CustomInitialize last so custom code finds every object already registered.
        /// </summary>
        public override void AddToManagers ()
		{
			TaldetoTestScreenGum.AddToManagers();

            // Destroy removes this handler; each AddToManagers call adds one subscription, so the
            // two calls must stay paired.
            FlatRedBall.FlatRedBallServices.GraphicsOptions.SizeOrOrientationChanged += 
                RefreshLayoutInternal;
	
			Taldeto_test_BG_clean.AddToManagers(mLayer);
            
            SpriteManager.AddSprite(CriticalHP_BaseSpriteInstance);
            SpriteManager.AddSprite(CriticalMP_BaseSpriteInstance);
            SpriteManager.AddSprite(Healed_BaseSpriteInstance);
            SpriteManager.AddSprite(CriticalHP_ColorSpriteInstance);
            SpriteManager.AddSprite(CriticalMP_ColorSpriteInstance);
            SpriteManager.AddSprite(Healed_ColorSpriteInstance);
			
			
			
			
			base.AddToManagers();
			AddToManagersBottomUp();
			CustomInitialize();
		}

        #endregion

		#region Activity

		/// <summary>
		/// Both pause branches are empty, so CustomActivity runs every frame whether or not the
		/// screen is paused; it stops only once IsActivityFinished is set, which is checked after
		/// base.Activity has run.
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

		/// <summary>
		/// Base teardown runs first, then the resize handler, the Gum element and the tile map go,
		/// then the sprites; clearing the static fields means the next LoadStaticContent builds
		/// them anew.
		/// </summary>
		public override void Destroy()
		{
			base.Destroy();
			
            FlatRedBall.FlatRedBallServices.GraphicsOptions.SizeOrOrientationChanged -= 
                RefreshLayoutInternal;
			TaldetoTestScreenGum.RemoveFromManagers();
			TaldetoTestScreenGum = null;
			Hero_2_Animations = null;

			Taldeto_test_BG_clean.Destroy();
			Taldeto_test_BG_clean = null;

            // Each sprite is removed only if it was created.
            if (CriticalHP_BaseSpriteInstance != null)
            {
                SpriteManager.RemoveSprite(CriticalHP_BaseSpriteInstance);
            }
            if (CriticalMP_BaseSpriteInstance != null)
            {
                SpriteManager.RemoveSprite(CriticalMP_BaseSpriteInstance);
            }
            if (Healed_BaseSpriteInstance != null)
            {
                SpriteManager.RemoveSprite(Healed_BaseSpriteInstance);
            }
            if (CriticalHP_ColorSpriteInstance != null)
            {
                SpriteManager.RemoveSprite(CriticalHP_ColorSpriteInstance);
            }
            if (CriticalMP_ColorSpriteInstance != null)
            {
                SpriteManager.RemoveSprite(CriticalMP_ColorSpriteInstance);
            }
            if (Healed_ColorSpriteInstance != null)
            {
                SpriteManager.RemoveSprite(Healed_ColorSpriteInstance);
            }
			
			// Clears every relationship in the shared CollisionManager, not only ones this screen
			// made.
			FlatRedBall.Math.Collision.CollisionManager.Self.Relationships.Clear();

			CustomDestroy();
		}


		#endregion

		#region Methods
		
		/// <summary>
		/// Places and styles the six new sprites: each shows the idle_DownRight chain at
		/// TextureScale 1 with Animate off, so the chain does not advance. A position goes to X or
		/// Z when the sprite has no parent and to RelativeX or RelativeZ when it has one.
		/// </summary>
		public virtual void PostInitialize () 
		{
			// The ShapeManager flag is saved, forced true and restored at the end, so the global
			// setting is unchanged once this method returns.
			bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
			FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
			if (CriticalHP_BaseSpriteInstance.Parent == null)
			{
				CriticalHP_BaseSpriteInstance.X = -100f;
			}
			else
			{
				CriticalHP_BaseSpriteInstance.RelativeX = -100f;
			}

			if (CriticalHP_BaseSpriteInstance.Parent == null)
			{
				CriticalHP_BaseSpriteInstance.Z = 30f;
			}
			else
			{
				CriticalHP_BaseSpriteInstance.RelativeZ = 30f;
			}
			CriticalHP_BaseSpriteInstance.TextureScale = 1f;
			CriticalHP_BaseSpriteInstance.Animate = false;
			CriticalHP_BaseSpriteInstance.AnimationChains = Hero_2_Animations;
			CriticalHP_BaseSpriteInstance.CurrentChainName = "idle_DownRight";
			if (CriticalMP_BaseSpriteInstance.Parent == null)
			{
				CriticalMP_BaseSpriteInstance.Z = 30f;
			}
			else
			{
				CriticalMP_BaseSpriteInstance.RelativeZ = 30f;
			}
			CriticalMP_BaseSpriteInstance.TextureScale = 1f;
			CriticalMP_BaseSpriteInstance.Animate = false;
			CriticalMP_BaseSpriteInstance.AnimationChains = Hero_2_Animations;
			CriticalMP_BaseSpriteInstance.CurrentChainName = "idle_DownRight";
			if (Healed_BaseSpriteInstance.Parent == null)
			{
				Healed_BaseSpriteInstance.X = 100f;
			}
			else
			{
				Healed_BaseSpriteInstance.RelativeX = 100f;
			}

			if (Healed_BaseSpriteInstance.Parent == null)
			{
				Healed_BaseSpriteInstance.Z = 30f;
			}
			else
			{
				Healed_BaseSpriteInstance.RelativeZ = 30f;
			}
			Healed_BaseSpriteInstance.TextureScale = 1f;
			Healed_BaseSpriteInstance.Animate = false;
			Healed_BaseSpriteInstance.AnimationChains = Hero_2_Animations;
			Healed_BaseSpriteInstance.CurrentChainName = "idle_DownRight";
			if (CriticalHP_ColorSpriteInstance.Parent == null)
			{
				CriticalHP_ColorSpriteInstance.X = -100f;
			}
			else
			{
				CriticalHP_ColorSpriteInstance.RelativeX = -100f;
			}

			if (CriticalHP_ColorSpriteInstance.Parent == null)
			{
				CriticalHP_ColorSpriteInstance.Z = 31f;
			}
			else
			{
				CriticalHP_ColorSpriteInstance.RelativeZ = 31f;
			}
			CriticalHP_ColorSpriteInstance.TextureScale = 1f;
			CriticalHP_ColorSpriteInstance.Animate = false;
			CriticalHP_ColorSpriteInstance.AnimationChains = Hero_2_Animations;
			CriticalHP_ColorSpriteInstance.CurrentChainName = "idle_DownRight";
			// ColorTextureAlpha takes colour from Red, Green and Blue and alpha from the texture,
			// giving a tinted copy of the base sprite at the same X; Green and Blue keep their
			// starting values here.
			CriticalHP_ColorSpriteInstance.ColorOperation = FlatRedBall.Graphics.ColorOperation.ColorTextureAlpha;
			CriticalHP_ColorSpriteInstance.Red = 1f;
			if (CriticalMP_ColorSpriteInstance.Parent == null)
			{
				CriticalMP_ColorSpriteInstance.Z = 31f;
			}
			else
			{
				CriticalMP_ColorSpriteInstance.RelativeZ = 31f;
			}
			CriticalMP_ColorSpriteInstance.TextureScale = 1f;
			CriticalMP_ColorSpriteInstance.Animate = false;
			CriticalMP_ColorSpriteInstance.AnimationChains = Hero_2_Animations;
			CriticalMP_ColorSpriteInstance.CurrentChainName = "idle_DownRight";
			CriticalMP_ColorSpriteInstance.ColorOperation = FlatRedBall.Graphics.ColorOperation.ColorTextureAlpha;
			CriticalMP_ColorSpriteInstance.Red = 0.3f;
			CriticalMP_ColorSpriteInstance.Green = 0.7f;
			CriticalMP_ColorSpriteInstance.Blue = 1f;
			if (Healed_ColorSpriteInstance.Parent == null)
			{
				Healed_ColorSpriteInstance.X = 100f;
			}
			else
			{
				Healed_ColorSpriteInstance.RelativeX = 100f;
			}

			if (Healed_ColorSpriteInstance.Parent == null)
			{
				Healed_ColorSpriteInstance.Z = 31f;
			}
			else
			{
				Healed_ColorSpriteInstance.RelativeZ = 31f;
			}
			Healed_ColorSpriteInstance.TextureScale = 1f;
			Healed_ColorSpriteInstance.Animate = false;
			Healed_ColorSpriteInstance.AnimationChains = Hero_2_Animations;
			Healed_ColorSpriteInstance.CurrentChainName = "idle_DownRight";
			Healed_ColorSpriteInstance.ColorOperation = FlatRedBall.Graphics.ColorOperation.ColorTextureAlpha;
			// Only Red 0.6 and Green 0.8 are set; Blue keeps the new sprite's starting value.
			Healed_ColorSpriteInstance.Red = 0.6f;
			Healed_ColorSpriteInstance.Green = 0.8f;
			FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;

		}

		/// <summary>
		/// Runs after base.AddToManagers: resets the main camera through CameraSetup, then
		/// reapplies the sprite values.
		/// </summary>
		public virtual void AddToManagersBottomUp () 
		{
			CameraSetup.ResetCamera(SpriteManager.Camera);
			AssignCustomVariables(false);
		}

		/// <summary>
		/// Takes only the six sprites out of the SpriteManager, with RemoveSpriteOneWay rather than
		/// Destroy's RemoveSprite; the Gum element, tile map and resize handler stay registered.
		/// </summary>
		public virtual void RemoveFromManagers () 
		{
			if (CriticalHP_BaseSpriteInstance != null)
			{
				SpriteManager.RemoveSpriteOneWay(CriticalHP_BaseSpriteInstance);
			}
			if (CriticalMP_BaseSpriteInstance != null)
			{
				SpriteManager.RemoveSpriteOneWay(CriticalMP_BaseSpriteInstance);
			}
			if (Healed_BaseSpriteInstance != null)
			{
				SpriteManager.RemoveSpriteOneWay(Healed_BaseSpriteInstance);
			}
			if (CriticalHP_ColorSpriteInstance != null)
			{
				SpriteManager.RemoveSpriteOneWay(CriticalHP_ColorSpriteInstance);
			}
			if (CriticalMP_ColorSpriteInstance != null)
			{
				SpriteManager.RemoveSpriteOneWay(CriticalMP_ColorSpriteInstance);
			}
			if (Healed_ColorSpriteInstance != null)
			{
				SpriteManager.RemoveSpriteOneWay(Healed_ColorSpriteInstance);
			}
		}
		
		/// <summary>
		/// Reapplies the same positions, chain, scale and colours as PostInitialize, undoing
		/// runtime changes to those properties; Alpha and AlphaRate are not touched, so a running
		/// pulse continues. callOnContainedElements has no effect.
		/// </summary>
		public virtual void AssignCustomVariables (bool callOnContainedElements)
		{
			if (callOnContainedElements)
			{
			}
			if (CriticalHP_BaseSpriteInstance.Parent == null)
			{
				CriticalHP_BaseSpriteInstance.X = -100f;
			}
			else
			{
				CriticalHP_BaseSpriteInstance.RelativeX = -100f;
			}

			if (CriticalHP_BaseSpriteInstance.Parent == null)
			{
				CriticalHP_BaseSpriteInstance.Z = 30f;
			}
			else
			{
				CriticalHP_BaseSpriteInstance.RelativeZ = 30f;
			}
			CriticalHP_BaseSpriteInstance.TextureScale = 1f;
			CriticalHP_BaseSpriteInstance.Animate = false;
			CriticalHP_BaseSpriteInstance.AnimationChains = Hero_2_Animations;
			CriticalHP_BaseSpriteInstance.CurrentChainName = "idle_DownRight";
			if (CriticalMP_BaseSpriteInstance.Parent == null)
			{
				CriticalMP_BaseSpriteInstance.Z = 30f;
			}
			else
			{
				CriticalMP_BaseSpriteInstance.RelativeZ = 30f;
			}
			CriticalMP_BaseSpriteInstance.TextureScale = 1f;
			CriticalMP_BaseSpriteInstance.Animate = false;
			CriticalMP_BaseSpriteInstance.AnimationChains = Hero_2_Animations;
			CriticalMP_BaseSpriteInstance.CurrentChainName = "idle_DownRight";
			if (Healed_BaseSpriteInstance.Parent == null)
			{
				Healed_BaseSpriteInstance.X = 100f;
			}
			else
			{
				Healed_BaseSpriteInstance.RelativeX = 100f;
			}

			if (Healed_BaseSpriteInstance.Parent == null)
			{
				Healed_BaseSpriteInstance.Z = 30f;
			}
			else
			{
				Healed_BaseSpriteInstance.RelativeZ = 30f;
			}
			Healed_BaseSpriteInstance.TextureScale = 1f;
			Healed_BaseSpriteInstance.Animate = false;
			Healed_BaseSpriteInstance.AnimationChains = Hero_2_Animations;
			Healed_BaseSpriteInstance.CurrentChainName = "idle_DownRight";
			if (CriticalHP_ColorSpriteInstance.Parent == null)
			{
				CriticalHP_ColorSpriteInstance.X = -100f;
			}
			else
			{
				CriticalHP_ColorSpriteInstance.RelativeX = -100f;
			}

			if (CriticalHP_ColorSpriteInstance.Parent == null)
			{
				CriticalHP_ColorSpriteInstance.Z = 31f;
			}
			else
			{
				CriticalHP_ColorSpriteInstance.RelativeZ = 31f;
			}
			CriticalHP_ColorSpriteInstance.TextureScale = 1f;
			CriticalHP_ColorSpriteInstance.Animate = false;
			CriticalHP_ColorSpriteInstance.AnimationChains = Hero_2_Animations;
			CriticalHP_ColorSpriteInstance.CurrentChainName = "idle_DownRight";
			CriticalHP_ColorSpriteInstance.ColorOperation = FlatRedBall.Graphics.ColorOperation.ColorTextureAlpha;
			CriticalHP_ColorSpriteInstance.Red = 1f;
			if (CriticalMP_ColorSpriteInstance.Parent == null)
			{
				CriticalMP_ColorSpriteInstance.Z = 31f;
			}
			else
			{
				CriticalMP_ColorSpriteInstance.RelativeZ = 31f;
			}
			CriticalMP_ColorSpriteInstance.TextureScale = 1f;
			CriticalMP_ColorSpriteInstance.Animate = false;
			CriticalMP_ColorSpriteInstance.AnimationChains = Hero_2_Animations;
			CriticalMP_ColorSpriteInstance.CurrentChainName = "idle_DownRight";
			CriticalMP_ColorSpriteInstance.ColorOperation = FlatRedBall.Graphics.ColorOperation.ColorTextureAlpha;
			CriticalMP_ColorSpriteInstance.Red = 0.3f;
			CriticalMP_ColorSpriteInstance.Green = 0.7f;
			CriticalMP_ColorSpriteInstance.Blue = 1f;
			if (Healed_ColorSpriteInstance.Parent == null)
			{
				Healed_ColorSpriteInstance.X = 100f;
			}
			else
			{
				Healed_ColorSpriteInstance.RelativeX = 100f;
			}

			if (Healed_ColorSpriteInstance.Parent == null)
			{
				Healed_ColorSpriteInstance.Z = 31f;
			}
			else
			{
				Healed_ColorSpriteInstance.RelativeZ = 31f;
			}
			Healed_ColorSpriteInstance.TextureScale = 1f;
			Healed_ColorSpriteInstance.Animate = false;
			Healed_ColorSpriteInstance.AnimationChains = Hero_2_Animations;
			Healed_ColorSpriteInstance.CurrentChainName = "idle_DownRight";
			Healed_ColorSpriteInstance.ColorOperation = FlatRedBall.Graphics.ColorOperation.ColorTextureAlpha;
			Healed_ColorSpriteInstance.Red = 0.6f;
			Healed_ColorSpriteInstance.Green = 0.8f;
			
		}
		/// <summary>
		/// After this the SpriteManager stops applying per-frame changes to these sprites
		/// automatically, including the AlphaRate that CustomActivity flips.
		/// </summary>
		public virtual void ConvertToManuallyUpdated ()
		{
            SpriteManager.ConvertToManuallyUpdated(CriticalHP_BaseSpriteInstance);
            SpriteManager.ConvertToManuallyUpdated(CriticalMP_BaseSpriteInstance);
            SpriteManager.ConvertToManuallyUpdated(Healed_BaseSpriteInstance);
            SpriteManager.ConvertToManuallyUpdated(CriticalHP_ColorSpriteInstance);
            SpriteManager.ConvertToManuallyUpdated(CriticalMP_ColorSpriteInstance);
            SpriteManager.ConvertToManuallyUpdated(Healed_ColorSpriteInstance);
		}
		/// <summary>
		/// Initialize calls this every time, so each call replaces the Gum element, animation
		/// chains and tile map shared by all instances. A null or empty manager name throws before
		/// anything loads.
		/// </summary>
		public static void LoadStaticContent (string contentManagerName)
		{
			if (string.IsNullOrEmpty(contentManagerName))
			{
				throw new ArgumentException("contentManagerName cannot be empty or null");
			}
			
			// Set the content manager for Gum
            var contentManagerWrapper = new FlatRedBall.Gum.ContentManagerWrapper();
            // Gum then loads its files through this wrapper, under the given content manager.
            contentManagerWrapper.ContentManagerName = contentManagerName;
            RenderingLibrary.Content.LoaderManager.Self.ContentLoader = contentManagerWrapper;
			
			
			// Access the GumProject just in case it's async loaded
			var throwaway = GlobalContent.GumProject;
            // Global then non-global throws; non-global then global is allowed and only sets the
            // flag.
            if(contentManagerName == FlatRedBall.FlatRedBallServices.GlobalContentManager)
            {
                HasBeenLoadedWithGlobalContentManager = true;
            }
            else if(HasBeenLoadedWithGlobalContentManager)
            {
                throw new Exception("This type has been loaded with a Global content manager, then loaded with a non-global.  This can lead to a lot of bugs");
            }
			
			FlatRedBall.Gum.GumIdb.UpdateDisplayToMainFrbCamera();
			// The screen name looked up is the file name with folder and extension stripped:
			// taldetotestscreengum.
			TaldetoTestScreenGum = GumRuntime.ElementSaveExtensions.CreateGueForElement(ObjectFinder.Self.GetScreen(FlatRedBall.IO.FileManager.RemoveExtension(FlatRedBall.IO.FileManager.RemovePath("content/gumproject/screens/taldetotestscreengum.gusx"))), true);
			
			Hero_2_Animations = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/characters/hero_2_animations.achx", contentManagerName);
			
			// Builds a layered tile map from the .tmx file under the given content manager.
			Taldeto_test_BG_clean = FlatRedBall.TileGraphics.LayeredTileMap.FromTiledMapSave(@"content/levels/taldeto_test_bg_clean.tmx", contentManagerName);
			

			CustomLoadStaticContent(contentManagerName);
		}

		/// <summary>
		/// Tweens pause before the base screen pauses; UnpauseThisScreen resumes them in the same
		/// order.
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
        
		/// <summary>
		/// Same lookup as GetFile under an older name.
		/// </summary>
		[System.Obsolete("Use GetFile instead")]
		public static object GetStaticMember(string memberName)
		{
			switch(memberName)
			{
				case "TaldetoTestScreenGum":
					return TaldetoTestScreenGum;
				case "Hero_2_Animations":
					return Hero_2_Animations;
				case "Taldeto_test_BG_clean":
					return Taldeto_test_BG_clean;
			}
			return null;
		}
		
		/// <summary>
		/// Matches the exact, case-sensitive field name; an unknown name returns null, as does any
		/// field after Destroy has cleared it.
		/// </summary>
		public static object GetFile(string memberName)
		{
			switch(memberName)
			{
				case "TaldetoTestScreenGum":
					return TaldetoTestScreenGum;
				case "Hero_2_Animations":
					return Hero_2_Animations;
				case "Taldeto_test_BG_clean":
					return Taldeto_test_BG_clean;
			}
			return null;
		}
		/// <summary>
		/// Instance-side copy of the same name lookup.
		/// </summary>
		object GetMember(string memberName)
		{
			switch(memberName)
			{
				case "TaldetoTestScreenGum":
					return TaldetoTestScreenGum;
				case "Hero_2_Animations":
					return Hero_2_Animations;
				case "Taldeto_test_BG_clean":
					return Taldeto_test_BG_clean;
			}
			return null;
		}
		#endregion
        #region Event Delegates

                       /// <summary>
                       /// Recomputes the Gum layout after a window size or orientation change.
                       /// </summary>
                       private void RefreshLayoutInternal(object sender, System.EventArgs e)
               {
                   TaldetoTestScreenGum.UpdateLayout();
               }

        #endregion
	}
}
