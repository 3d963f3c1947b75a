namespace Teotihuacan.GumRuntimes
{
    /// <summary>
    /// Runtime for Gum's standard Container: a plain element that holds others.
    /// </summary>
    public partial class ContainerRuntime : Gum.Wireframe.GraphicalUiElement
    {
        public ContainerRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true)
        {
        }
    }
}
