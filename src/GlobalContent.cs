/*
 * Loads the Gum project once at start-up, keeps it in GumProject and ties element names to runtime
 * classes. Game1 calls it before starting any screen, and component runtimes such as ButtonRuntime
 * read the loaded project in their constructors, so it has to run before any of them is built.
 */
using Gum.DataTypes;
using GumRuntime;

namespace Teotihuacan
{
    public static partial class GlobalContent
    {
        public static GumProjectSave GumProject { get; private set; }

        /// <summary>
        /// Loads the Gum project and registers each Gum runtime under its element's name, so that
        /// loading a screen or component builds its children as those runtimes.
        /// </summary>
        public static void Initialize()
        {
            // Loading must come first, because the next line reads the project that this call
            // leaves in ObjectFinder.
            FlatRedBall.Gum.GumIdb.StaticInitialize("content/gumproject/gumproject.gumx");
            // Kept here so other code can reach the project through GlobalContent once Initialize
            // has run; before that it is null.
            GumProject = Gum.Managers.ObjectFinder.Self.GumProjectSave;

            // Each name must match the element's name in the project exactly, folder prefix
            // included, as in "DefaultForms/Button" or "Menus/MenuParts/GodTopGradient".
            ElementSaveExtensions.RegisterGueInstantiationType("Container", typeof(GumRuntimes.ContainerRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("Sprite", typeof(GumRuntimes.SpriteRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("Text", typeof(GumRuntimes.TextRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("ColoredRectangle", typeof(GumRuntimes.ColoredRectangleRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("NineSlice", typeof(GumRuntimes.NineSliceRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("DefaultForms/Button", typeof(GumRuntimes.DefaultForms.ButtonRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("BaseHUD", typeof(GumRuntimes.BaseHUDRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("PlayerHUDJoin", typeof(GumRuntimes.PlayerHUDJoinRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("WaveState", typeof(GumRuntimes.WaveStateRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("DefaultForms/ColoredFrame", typeof(GumRuntimes.DefaultForms.ColoredFrameRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("DefaultForms/ListBoxItem", typeof(GumRuntimes.DefaultForms.ListBoxItemRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("GameOver", typeof(GumRuntimes.GameOverRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("Menus/MenuParts/GodTopGradient", typeof(GumRuntimes.Menus.MenuParts.GodTopGradientRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("LevelStart", typeof(GumRuntimes.LevelStartRuntime));
            ElementSaveExtensions.RegisterGueInstantiationType("WinScreenGum", typeof(GumRuntimes.WinScreenGumRuntime));
        }
    }
}
