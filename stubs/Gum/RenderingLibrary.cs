// Stand-in for the Gum engine's rendering side. Nothing is drawn.
namespace RenderingLibrary
{
    public class SystemManagers
    {
        public static SystemManagers Default { get; } = new SystemManagers();
    }
}

namespace RenderingLibrary.Graphics
{
    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right
    }

    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom
    }

    /// <summary>
    /// What a Gum element can be attached to.
    /// </summary>
    public interface IRenderableIpso
    {
        string Name { get; }
    }

    public class Layer
    {
    }
}

namespace RenderingLibrary.Content
{
    public class LoaderManager
    {
        public static LoaderManager Self { get; } = new LoaderManager();

        public FlatRedBall.Gum.ContentManagerWrapper ContentLoader { get; set; }
    }
}

namespace Gum.Converters
{
    public enum GeneralUnitType
    {
        PixelsFromSmall,
        PixelsFromLarge,
        PixelsFromMiddle,
        PercentageOfParent
    }
}

namespace Gum.Managers
{
    public enum TextureAddress
    {
        Custom
    }

    public enum ChildrenLayout
    {
        Regular
    }

    public class ObjectFinder
    {
        public static ObjectFinder Self { get; } = new ObjectFinder();

        public Gum.DataTypes.GumProjectSave GumProjectSave { get; set; }

        /// <summary>
        /// The screen of that name, matched case-insensitively; null when there is none.
        /// </summary>
        public Gum.DataTypes.ElementSave GetScreen(string screenName)
        {
            return GumProjectSave.Screens.Find(screen => string.Equals(screen.Name, screenName, System.StringComparison.OrdinalIgnoreCase));
        }
    }
}

namespace Gum.RenderingLibrary
{
    public enum Blend
    {
        Normal
    }
}
