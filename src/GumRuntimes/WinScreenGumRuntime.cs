/*
 * Hand-written half of this runtime, holding its empty initialization hook.
 */
namespace Teotihuacan.GumRuntimes
{
    public partial class WinScreenGumRuntime : Gum.Wireframe.GraphicalUiElement
    {
        void CustomInitialize()
        {
            

        }
    }
}
