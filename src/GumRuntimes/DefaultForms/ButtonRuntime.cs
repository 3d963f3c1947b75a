/*
 * Builds the Button runtime by finding the "DefaultForms/Button" component in the loaded Gum
 * project and applying its definition to this instance.
 */
using System.Linq;

namespace Teotihuacan.GumRuntimes.DefaultForms
{
    /// <summary>
    /// Runtime for the Gum component "DefaultForms/Button".
    /// </summary>
    public partial class ButtonRuntime : ContainerRuntime
    {
        public ButtonRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true)
            : base(false, tryCreateFormsObject)
        {
            if (fullInstantiation)
            {
                // First throws when no component has this name, and the project must already be
                // loaded by GlobalContent.Initialize.
                var element = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "DefaultForms/Button");
                GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(element, this, RenderingLibrary.SystemManagers.Default);
            }
        }
    }
}
