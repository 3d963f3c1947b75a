/*
 * Gum container runtime for a join panel in a player HUD. It builds its children from the project
 * component named "PlayerHUDJoin" and finds two child sprites by name. Three state properties (a
 * base state, a four-value portrait category and a one-value left/right category) write fixed
 * texture rectangles and layout values onto those sprites. Each category has an InterpolateBetween
 * that blends numbers linearly and switches non-numeric values at interpolationValue 1, and
 * InterpolateTo overloads run that blend from a Tweener. ApplyState keeps the stored state fields
 * in step when a saved state object is applied directly. The setters read PanelSprite and
 * PortraitSprite, so AssignReferences must run before any state is set.
 */
#pragma warning disable
using System.Linq;
using Gum.Wireframe;
using GumRuntime;

namespace Teotihuacan.GumRuntimes
{
/// <summary>
/// The visible look comes entirely from the state setters and blends below, which write onto
/// PanelSprite and PortraitSprite. The stored-state fields only record which enum value was last
/// applied, set or interpolated; the getters report them and never read the sprites back.
/// </summary>
public class PlayerHUDJoinRuntime : ContainerRuntime
{
    #region States

    /// <summary>
    /// Has only one member, Default, which belongs to no category. Since it is the enum's first
    /// member, Default is also the value of a freshly constructed mCurrentVariableState.
    /// </summary>
    public enum VariableState
    {
        Default
    }

    /// <summary>
    /// Each member selects a 14x14 portrait cell at texture left 37. Only the top edge differs: 19,
    /// 35, 51 and 67 for Player1 to Player4, a step of 16 rows between cells.
    /// </summary>
    public enum PortraitCategory
    {
        Player1,
        Player2,
        Player3,
        Player4,
    }

    /// <summary>
    /// Right is the only member. The left-side look comes from Default, so this category can move
    /// the panel to the right but has no value that moves it back.
    /// </summary>
    public enum LeftRightVersion
    {
        Right,
    }

    /// <summary>
    /// The getter returns the stored field without checking the sprites, so after
    /// InterpolateBetween or ApplyState it may name a state whose values were only partly written
    /// or were written by the base class.
    /// </summary>
    public PlayerHUDJoinRuntime.VariableState CurrentVariableState
    {
        get => mCurrentVariableState;
        // Setting Default writes the base look, including the Player1 portrait and the left panel
        // rectangle; it leaves the origins and units that Right sets as they are.
        set
        {
            // The field is stored before the branch is tested. A cast value that is not a defined
            // member would still be stored but would change nothing on screen.
            mCurrentVariableState = value;
            if (mCurrentVariableState == PlayerHUDJoinRuntime.VariableState.Default)
            {
                // The 88 by 16 container size matches the 16 by 88 panel cell chosen below. The
                // sprite's pixels therefore fill the container one to one, with no stretching.
                Height = 88f;
                HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                Width = 16f;
                // The source file is set through SetProperty with the dotted child name, not on
                // PanelSprite itself. The same "Child.Variable" form appears in the variable names
                // that the StateSave helpers below build.
                this.SetProperty("PanelSprite.SourceFile", "huds_menus_spritesheet.png");
                // With a Custom texture address, the TextureLeft, TextureTop, TextureWidth and
                // TextureHeight values below select the sub-rectangle of the sheet that is drawn.
                // Without it, those four values would not pick the cell.
                PanelSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
                PanelSprite.TextureHeight = 88;
                // The left panel cell starts at x 223. The Right state uses the same 16x88 cell at
                // x 241, so switching sides moves only this left edge, by 18 pixels.
                PanelSprite.TextureLeft = 223;
                PanelSprite.TextureTop = 1;
                PanelSprite.TextureWidth = 16;
                PanelSprite.X = 0f;
                // PixelsFromSmall measures the panel's X from the small (left) edge. Right changes
                // the units of the container and the portrait but never the panel's, so the panel
                // stays positioned this way in both looks.
                PanelSprite.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                PanelSprite.Y = 0f;
                // Although this writes the Player1 rectangle, CurrentPortraitCategoryState is not
                // touched and stays null until a portrait state is set, blended or applied.
                this.SetProperty("PortraitSprite.SourceFile", "huds_menus_spritesheet.png");
                PortraitSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
                PortraitSprite.TextureHeight = 14;
                PortraitSprite.TextureLeft = 37;
                PortraitSprite.TextureTop = 19;
                PortraitSprite.TextureWidth = 14;
                PortraitSprite.X = 0f;
                // The portrait sits 3 pixels below the panel's top, with X 0 measured in whatever
                // units the portrait currently has. After Right those are PixelsFromLarge, which
                // this setter does not put back.
                PortraitSprite.Y = 3f;
            }
        }
    }

    /// <summary>
    /// Nullable so the absence of any portrait choice can be told apart from Player1. The field
    /// starts as null even though Default already draws the Player1 cell.
    /// </summary>
    public PlayerHUDJoinRuntime.PortraitCategory? CurrentPortraitCategoryState
    {
        get => mCurrentPortraitCategoryState;
        set
        {
            // A null value returns without changing either the field or the sprite, so this
            // property cannot be cleared back to null once it has been given a value.
            if (value != null)
            {
                // Stored first, then used to pick the branch. The branches are exclusive else-ifs,
                // so at most one rectangle is written.
                mCurrentPortraitCategoryState = value.Value;
                if (mCurrentPortraitCategoryState == PlayerHUDJoinRuntime.PortraitCategory.Player1)
                {
                    // The same rectangle that the Default state writes, so picking Player1 after
                    // Default makes no visible change.
                    PortraitSprite.TextureHeight = 14;
                    PortraitSprite.TextureLeft = 37;
                    PortraitSprite.TextureTop = 19;
                    PortraitSprite.TextureWidth = 14;
                }
                else if (mCurrentPortraitCategoryState == PlayerHUDJoinRuntime.PortraitCategory.Player2)
                {
                    PortraitSprite.TextureHeight = 14;
                    PortraitSprite.TextureLeft = 37;
                    // Only TextureTop differs from Player1, moving 16 rows down the sheet. Height,
                    // Left and Width are written again in every branch so that each branch sets
                    // the full rectangle alone.
                    PortraitSprite.TextureTop = 35;
                    PortraitSprite.TextureWidth = 14;
                }
                else if (mCurrentPortraitCategoryState == PlayerHUDJoinRuntime.PortraitCategory.Player3)
                {
                    PortraitSprite.TextureHeight = 14;
                    PortraitSprite.TextureLeft = 37;
                    PortraitSprite.TextureTop = 51;
                    PortraitSprite.TextureWidth = 14;
                }
                else if (mCurrentPortraitCategoryState == PlayerHUDJoinRuntime.PortraitCategory.Player4)
                {
                    PortraitSprite.TextureHeight = 14;
                    PortraitSprite.TextureLeft = 37;
                    PortraitSprite.TextureTop = 67;
                    PortraitSprite.TextureWidth = 14;
                }
            }
        }
    }

    /// <summary>
    /// Nullable for the same reason as the portrait state. The field stays null until Right is set,
    /// blended or applied.
    /// </summary>
    public PlayerHUDJoinRuntime.LeftRightVersion? CurrentLeftRightVersionState
    {
        get => mCurrentLeftRightVersionState;
        // Null is ignored, and there is no value that returns to the left look; Default later puts
        // back only the left panel rectangle.
        set
        {
            if (value != null)
            {
                // Stored before the check, so a cast value that is not Right would be recorded but
                // would write nothing.
                mCurrentLeftRightVersionState = value.Value;
                if (mCurrentLeftRightVersionState == PlayerHUDJoinRuntime.LeftRightVersion.Right)
                {
                    // With a right origin and PixelsFromLarge units, X is measured from the
                    // parent's right edge to this container's right edge. An X of 0 therefore puts
                    // the panel flush against the right side instead of the left.
                    XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                    XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                    PanelSprite.TextureHeight = 88;
                    // Same size as the Default panel cell (16 wide, 88 tall, top 1); only the left
                    // edge changes from 223 to 241.
                    PanelSprite.TextureLeft = 241;
                    PanelSprite.TextureTop = 1;
                    PanelSprite.TextureWidth = 16;
                    // The portrait gets the same right-edge anchoring inside the panel, so its X
                    // of 0 now places it against the panel's right side.
                    PortraitSprite.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                    PortraitSprite.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
            }
        }
    }

    #endregion
    #region Fields/Properties

    /// <summary>
    /// Both properties are filled by AssignReferences after the children exist. The "as" cast gives
    /// null if the named child is missing or is not a SpriteRuntime, and every state setter would
    /// then throw NullReferenceException.
    /// </summary>
    SpriteRuntime PanelSprite { get; set; }

    SpriteRuntime PortraitSprite { get; set; }

    /// <summary>
    /// Enum fields start at their zero value, so this reads Default even before the Default setter
    /// has ever run.
    /// </summary>
    private PlayerHUDJoinRuntime.VariableState mCurrentVariableState;
    /// <summary>
    /// These two stay null until their category is first given a value by a setter,
    /// InterpolateBetween or ApplyState.
    /// </summary>
    private PlayerHUDJoinRuntime.PortraitCategory? mCurrentPortraitCategoryState = null;
    private PlayerHUDJoinRuntime.LeftRightVersion? mCurrentLeftRightVersionState = null;
    #endregion

    #region Initialize

    /// <summary>
    /// Passes false to the base constructor's first flag and builds the element itself only when
    /// fullInstantiation is true. With false, no children are created and the sprite properties
    /// stay null until CreateChildrenRecursively is called.
    /// </summary>
    public PlayerHUDJoinRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true) : base(false, tryCreateFormsObject)
    {
        if (fullInstantiation)
        {
            // Requires a Gum project already loaded into ObjectFinder. First throws
            // InvalidOperationException if no component is named "PlayerHUDJoin", and a null
            // project throws before the search.
            var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "PlayerHUDJoin");
            this.ElementSave = elementSave;
            // RelativeDirectory is switched to the folder of the Gum project file while the
            // element is built, so that relative file names such as the sprite sheet resolve from
            // there, and is then restored. If SetGraphicalUiElement throws, the restore line does
            // not run.
            string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
            FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
            // Hands this instance to the component's ElementSave to be set up with the default
            // SystemManagers.
            elementSave.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);
            FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
        }
    }

    /// <summary>
    /// Order matters. Base values are applied first, then Default overwrites the properties it
    /// lists, then the custom hook runs and sees the finished Default look.
    /// </summary>
    public override void SetInitialState()
    {
        base.SetInitialState();
        // Goes through the property rather than the field so the setter writes every Default
        // value. This needs PanelSprite and PortraitSprite to be assigned already.
        CurrentVariableState = PlayerHUDJoinRuntime.VariableState.Default;
        CallCustomInitialize();
    }

    /// <summary>
    /// The base call creates the children first; only after that can AssignReferences find them by
    /// name. Calling the lookup earlier would leave both sprite properties null.
    /// </summary>
    public override void CreateChildrenRecursively(Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
    {
        base.CreateChildrenRecursively(elementSave, systemManagers);
        AssignReferences();
    }

    /// <summary>
    /// The name strings must match the child instance names in the component exactly. A renamed
    /// child quietly becomes a null reference here instead of failing at this point.
    /// </summary>
    void AssignReferences()
    {
        PanelSprite = this.GetGraphicalUiElementByName("PanelSprite") as SpriteRuntime;
        PortraitSprite = this.GetGraphicalUiElementByName("PortraitSprite") as SpriteRuntime;
    }

    /// <summary>
    /// Adds nothing to the base call; the override keeps the same behaviour as ContainerRuntime.
    /// </summary>
    public override void AddToManagers(RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
    {
        base.AddToManagers(managers, layer);
    }

    /// <summary>
    /// A single indirection from SetInitialState to the CustomInitialize hook at the end of the
    /// class.
    /// </summary>
    void CallCustomInitialize()
    {
        CustomInitialize();
    }
    #endregion

    #region Interpolate To
    /// <summary>
    /// Each target property has a pair of "set" flags and a pair of values. A property is written
    /// only when both states define it. Numbers are blended as first * (1 - interpolationValue) +
    /// second * interpolationValue, and non-numeric values switch at 1. With Default as the only
    /// member, both sides normally carry the same values, so any interpolationValue writes the
    /// Default numbers.
    /// </summary>
    public void InterpolateBetween(PlayerHUDJoinRuntime.VariableState firstState, PlayerHUDJoinRuntime.VariableState secondState, float interpolationValue)
    {
        // NaN is rejected because it would spread into every blended value. Values outside 0 to 1
        // are not clamped and extrapolate. For example, Height at 2 gives 88 * -1 + 88 * 2, which
        // is still 88, because both ends are equal.
        if (float.IsNaN(interpolationValue)) { throw new System.Exception("interpolationValue cannot be NaN"); }
        // The default(...) values are placeholders and are read only when their matching flag is
        // true, so a property that either state leaves undefined keeps its current value.
        bool firstValueHeightSet = false;
        bool secondValueHeightSet = false;
        float firstValueHeight = default(float);
        float secondValueHeight = default(float);
        bool firstValuePanelSpriteTextureHeightSet = false;
        bool secondValuePanelSpriteTextureHeightSet = false;
        int firstValuePanelSpriteTextureHeight = default(int);
        int secondValuePanelSpriteTextureHeight = default(int);
        bool firstValuePanelSpriteTextureLeftSet = false;
        bool secondValuePanelSpriteTextureLeftSet = false;
        int firstValuePanelSpriteTextureLeft = default(int);
        int secondValuePanelSpriteTextureLeft = default(int);
        bool firstValuePanelSpriteTextureTopSet = false;
        bool secondValuePanelSpriteTextureTopSet = false;
        int firstValuePanelSpriteTextureTop = default(int);
        int secondValuePanelSpriteTextureTop = default(int);
        bool firstValuePanelSpriteTextureWidthSet = false;
        bool secondValuePanelSpriteTextureWidthSet = false;
        int firstValuePanelSpriteTextureWidth = default(int);
        int secondValuePanelSpriteTextureWidth = default(int);
        bool firstValuePanelSpriteXSet = false;
        bool secondValuePanelSpriteXSet = false;
        float firstValuePanelSpriteX = default(float);
        float secondValuePanelSpriteX = default(float);
        bool firstValuePanelSpriteYSet = false;
        bool secondValuePanelSpriteYSet = false;
        float firstValuePanelSpriteY = default(float);
        float secondValuePanelSpriteY = default(float);
        bool firstValuePortraitSpriteTextureHeightSet = false;
        bool secondValuePortraitSpriteTextureHeightSet = false;
        int firstValuePortraitSpriteTextureHeight = default(int);
        int secondValuePortraitSpriteTextureHeight = default(int);
        bool firstValuePortraitSpriteTextureLeftSet = false;
        bool secondValuePortraitSpriteTextureLeftSet = false;
        int firstValuePortraitSpriteTextureLeft = default(int);
        int secondValuePortraitSpriteTextureLeft = default(int);
        bool firstValuePortraitSpriteTextureTopSet = false;
        bool secondValuePortraitSpriteTextureTopSet = false;
        int firstValuePortraitSpriteTextureTop = default(int);
        int secondValuePortraitSpriteTextureTop = default(int);
        bool firstValuePortraitSpriteTextureWidthSet = false;
        bool secondValuePortraitSpriteTextureWidthSet = false;
        int firstValuePortraitSpriteTextureWidth = default(int);
        int secondValuePortraitSpriteTextureWidth = default(int);
        bool firstValuePortraitSpriteXSet = false;
        bool secondValuePortraitSpriteXSet = false;
        float firstValuePortraitSpriteX = default(float);
        float secondValuePortraitSpriteX = default(float);
        bool firstValuePortraitSpriteYSet = false;
        bool secondValuePortraitSpriteYSet = false;
        float firstValuePortraitSpriteY = default(float);
        float secondValuePortraitSpriteY = default(float);
        bool firstValueWidthSet = false;
        bool secondValueWidthSet = false;
        float firstValueWidth = default(float);
        float secondValueWidth = default(float);

        if (firstState == PlayerHUDJoinRuntime.VariableState.Default)
        {
            firstValueHeightSet = true;
            firstValueHeight = 88f;
            // Non-numeric values from the first state (units, source files, texture address) are
            // applied while interpolationValue is below 1. The second block applies its own from 1
            // upward, so at any moment exactly one side's discrete values are used.
            if (interpolationValue < 1) { this.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute; }
            if (interpolationValue < 1) { this.SetProperty("PanelSprite.SourceFile", "huds_menus_spritesheet.png"); }
            if (interpolationValue < 1) { this.PanelSprite.TextureAddress = Gum.Managers.TextureAddress.Custom; }
            firstValuePanelSpriteTextureHeightSet = true;
            firstValuePanelSpriteTextureHeight = 88;
            firstValuePanelSpriteTextureLeftSet = true;
            firstValuePanelSpriteTextureLeft = 223;
            firstValuePanelSpriteTextureTopSet = true;
            firstValuePanelSpriteTextureTop = 1;
            firstValuePanelSpriteTextureWidthSet = true;
            firstValuePanelSpriteTextureWidth = 16;
            firstValuePanelSpriteXSet = true;
            firstValuePanelSpriteX = 0f;
            if (interpolationValue < 1) { this.PanelSprite.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall; }
            firstValuePanelSpriteYSet = true;
            firstValuePanelSpriteY = 0f;
            if (interpolationValue < 1) { this.SetProperty("PortraitSprite.SourceFile", "huds_menus_spritesheet.png"); }
            if (interpolationValue < 1) { this.PortraitSprite.TextureAddress = Gum.Managers.TextureAddress.Custom; }
            firstValuePortraitSpriteTextureHeightSet = true;
            firstValuePortraitSpriteTextureHeight = 14;
            firstValuePortraitSpriteTextureLeftSet = true;
            firstValuePortraitSpriteTextureLeft = 37;
            firstValuePortraitSpriteTextureTopSet = true;
            firstValuePortraitSpriteTextureTop = 19;
            firstValuePortraitSpriteTextureWidthSet = true;
            firstValuePortraitSpriteTextureWidth = 14;
            firstValuePortraitSpriteXSet = true;
            firstValuePortraitSpriteX = 0f;
            firstValuePortraitSpriteYSet = true;
            firstValuePortraitSpriteY = 3f;
            firstValueWidthSet = true;
            firstValueWidth = 16f;
        }
        if (secondState == PlayerHUDJoinRuntime.VariableState.Default)
        {
            secondValueHeightSet = true;
            secondValueHeight = 88f;
            // At exactly 1 these second-state values take over, matching the stored-state switch
            // at the end of this method.
            if (interpolationValue >= 1) { this.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute; }
            if (interpolationValue >= 1) { this.SetProperty("PanelSprite.SourceFile", "huds_menus_spritesheet.png"); }
            if (interpolationValue >= 1) { this.PanelSprite.TextureAddress = Gum.Managers.TextureAddress.Custom; }
            secondValuePanelSpriteTextureHeightSet = true;
            secondValuePanelSpriteTextureHeight = 88;
            secondValuePanelSpriteTextureLeftSet = true;
            secondValuePanelSpriteTextureLeft = 223;
            secondValuePanelSpriteTextureTopSet = true;
            secondValuePanelSpriteTextureTop = 1;
            secondValuePanelSpriteTextureWidthSet = true;
            secondValuePanelSpriteTextureWidth = 16;
            secondValuePanelSpriteXSet = true;
            secondValuePanelSpriteX = 0f;
            if (interpolationValue >= 1) { this.PanelSprite.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall; }
            secondValuePanelSpriteYSet = true;
            secondValuePanelSpriteY = 0f;
            if (interpolationValue >= 1) { this.SetProperty("PortraitSprite.SourceFile", "huds_menus_spritesheet.png"); }
            if (interpolationValue >= 1) { this.PortraitSprite.TextureAddress = Gum.Managers.TextureAddress.Custom; }
            secondValuePortraitSpriteTextureHeightSet = true;
            secondValuePortraitSpriteTextureHeight = 14;
            secondValuePortraitSpriteTextureLeftSet = true;
            secondValuePortraitSpriteTextureLeft = 37;
            secondValuePortraitSpriteTextureTopSet = true;
            secondValuePortraitSpriteTextureTop = 19;
            secondValuePortraitSpriteTextureWidthSet = true;
            secondValuePortraitSpriteTextureWidth = 14;
            secondValuePortraitSpriteXSet = true;
            secondValuePortraitSpriteX = 0f;
            secondValuePortraitSpriteYSet = true;
            secondValuePortraitSpriteY = 3f;
            secondValueWidthSet = true;
            secondValueWidth = 16f;
        }

        // Linear blend of the container height. For example, 88 to 88 at 0.4 gives 88 * 0.6 + 88 *
        // 0.4, which is 88.
        if (firstValueHeightSet && secondValueHeightSet)
            this.Height = firstValueHeight * (1 - interpolationValue) + secondValueHeight * interpolationValue;

        // Texture coordinates are integers, so the blended float is rounded with RoundToInt. Each
        // frame therefore lands on a whole pixel of the sheet.
        if (firstValuePanelSpriteTextureHeightSet && secondValuePanelSpriteTextureHeightSet)
            this.PanelSprite.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePanelSpriteTextureHeight * (1 - interpolationValue) + secondValuePanelSpriteTextureHeight * interpolationValue);

        if (firstValuePanelSpriteTextureLeftSet && secondValuePanelSpriteTextureLeftSet)
            this.PanelSprite.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePanelSpriteTextureLeft * (1 - interpolationValue) + secondValuePanelSpriteTextureLeft * interpolationValue);

        if (firstValuePanelSpriteTextureTopSet && secondValuePanelSpriteTextureTopSet)
            this.PanelSprite.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePanelSpriteTextureTop * (1 - interpolationValue) + secondValuePanelSpriteTextureTop * interpolationValue);

        if (firstValuePanelSpriteTextureWidthSet && secondValuePanelSpriteTextureWidthSet)
            this.PanelSprite.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePanelSpriteTextureWidth * (1 - interpolationValue) + secondValuePanelSpriteTextureWidth * interpolationValue);

        // Position values stay floats and are blended without rounding, unlike the texture
        // rectangle above.
        if (firstValuePanelSpriteXSet && secondValuePanelSpriteXSet)
            this.PanelSprite.X = firstValuePanelSpriteX * (1 - interpolationValue) + secondValuePanelSpriteX * interpolationValue;

        if (firstValuePanelSpriteYSet && secondValuePanelSpriteYSet)
            this.PanelSprite.Y = firstValuePanelSpriteY * (1 - interpolationValue) + secondValuePanelSpriteY * interpolationValue;

        if (firstValuePortraitSpriteTextureHeightSet && secondValuePortraitSpriteTextureHeightSet)
            this.PortraitSprite.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePortraitSpriteTextureHeight * (1 - interpolationValue) + secondValuePortraitSpriteTextureHeight * interpolationValue);

        if (firstValuePortraitSpriteTextureLeftSet && secondValuePortraitSpriteTextureLeftSet)
            this.PortraitSprite.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePortraitSpriteTextureLeft * (1 - interpolationValue) + secondValuePortraitSpriteTextureLeft * interpolationValue);

        if (firstValuePortraitSpriteTextureTopSet && secondValuePortraitSpriteTextureTopSet)
            this.PortraitSprite.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePortraitSpriteTextureTop * (1 - interpolationValue) + secondValuePortraitSpriteTextureTop * interpolationValue);

        if (firstValuePortraitSpriteTextureWidthSet && secondValuePortraitSpriteTextureWidthSet)
            this.PortraitSprite.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePortraitSpriteTextureWidth * (1 - interpolationValue) + secondValuePortraitSpriteTextureWidth * interpolationValue);

        if (firstValuePortraitSpriteXSet && secondValuePortraitSpriteXSet)
            this.PortraitSprite.X = firstValuePortraitSpriteX * (1 - interpolationValue) + secondValuePortraitSpriteX * interpolationValue;

        if (firstValuePortraitSpriteYSet && secondValuePortraitSpriteYSet)
            this.PortraitSprite.Y = firstValuePortraitSpriteY * (1 - interpolationValue) + secondValuePortraitSpriteY * interpolationValue;

        // Width is blended last. Its flags are set in the same blocks as Height's, so both change
        // together.
        if (firstValueWidthSet && secondValueWidthSet)
            this.Width = firstValueWidth * (1 - interpolationValue) + secondValueWidth * interpolationValue;

        // Only the field changes here; no setter runs. The same below-1 rule as the discrete
        // values means the stored state names the side whose discrete values are now on screen,
        // for example firstState at 0.999 and secondState at 1.
        if (interpolationValue < 1)
        {
            this.mCurrentVariableState = firstState;
        }
        else
        {
            this.mCurrentVariableState = secondState;
        }
    }

    /// <summary>
    /// Blends only the four portrait texture values. Between any two players, Height, Left and
    /// Width are equal and only TextureTop moves, so the source rectangle slides vertically along
    /// the sheet column.
    /// </summary>
    public void InterpolateBetween(PlayerHUDJoinRuntime.PortraitCategory firstState, PlayerHUDJoinRuntime.PortraitCategory secondState, float interpolationValue)
    {
        // Same NaN guard as above. Without clamping, Player1 to Player2 at 2 gives top 19 * -1 +
        // 35 * 2 = 51, which is the Player3 cell.
        if (float.IsNaN(interpolationValue)) { throw new System.Exception("interpolationValue cannot be NaN"); }
        bool firstValuePortraitSpriteTextureHeightSet = false;
        bool secondValuePortraitSpriteTextureHeightSet = false;
        int firstValuePortraitSpriteTextureHeight = default(int);
        int secondValuePortraitSpriteTextureHeight = default(int);
        bool firstValuePortraitSpriteTextureLeftSet = false;
        bool secondValuePortraitSpriteTextureLeftSet = false;
        int firstValuePortraitSpriteTextureLeft = default(int);
        int secondValuePortraitSpriteTextureLeft = default(int);
        bool firstValuePortraitSpriteTextureTopSet = false;
        bool secondValuePortraitSpriteTextureTopSet = false;
        int firstValuePortraitSpriteTextureTop = default(int);
        int secondValuePortraitSpriteTextureTop = default(int);
        bool firstValuePortraitSpriteTextureWidthSet = false;
        bool secondValuePortraitSpriteTextureWidthSet = false;
        int firstValuePortraitSpriteTextureWidth = default(int);
        int secondValuePortraitSpriteTextureWidth = default(int);

        // The four checks are separate ifs rather than else-ifs, but only one can match the value,
        // so each side's variables are filled once.
        if (firstState == PlayerHUDJoinRuntime.PortraitCategory.Player1)
        {
            firstValuePortraitSpriteTextureHeightSet = true;
            firstValuePortraitSpriteTextureHeight = 14;
            firstValuePortraitSpriteTextureLeftSet = true;
            firstValuePortraitSpriteTextureLeft = 37;
            firstValuePortraitSpriteTextureTopSet = true;
            firstValuePortraitSpriteTextureTop = 19;
            firstValuePortraitSpriteTextureWidthSet = true;
            firstValuePortraitSpriteTextureWidth = 14;
        }
        if (firstState == PlayerHUDJoinRuntime.PortraitCategory.Player2)
        {
            firstValuePortraitSpriteTextureHeightSet = true;
            firstValuePortraitSpriteTextureHeight = 14;
            firstValuePortraitSpriteTextureLeftSet = true;
            firstValuePortraitSpriteTextureLeft = 37;
            firstValuePortraitSpriteTextureTopSet = true;
            firstValuePortraitSpriteTextureTop = 35;
            firstValuePortraitSpriteTextureWidthSet = true;
            firstValuePortraitSpriteTextureWidth = 14;
        }
        if (firstState == PlayerHUDJoinRuntime.PortraitCategory.Player3)
        {
            firstValuePortraitSpriteTextureHeightSet = true;
            firstValuePortraitSpriteTextureHeight = 14;
            firstValuePortraitSpriteTextureLeftSet = true;
            firstValuePortraitSpriteTextureLeft = 37;
            firstValuePortraitSpriteTextureTopSet = true;
            firstValuePortraitSpriteTextureTop = 51;
            firstValuePortraitSpriteTextureWidthSet = true;
            firstValuePortraitSpriteTextureWidth = 14;
        }
        if (firstState == PlayerHUDJoinRuntime.PortraitCategory.Player4)
        {
            firstValuePortraitSpriteTextureHeightSet = true;
            firstValuePortraitSpriteTextureHeight = 14;
            firstValuePortraitSpriteTextureLeftSet = true;
            firstValuePortraitSpriteTextureLeft = 37;
            firstValuePortraitSpriteTextureTopSet = true;
            firstValuePortraitSpriteTextureTop = 67;
            firstValuePortraitSpriteTextureWidthSet = true;
            firstValuePortraitSpriteTextureWidth = 14;
        }
        if (secondState == PlayerHUDJoinRuntime.PortraitCategory.Player1)
        {
            secondValuePortraitSpriteTextureHeightSet = true;
            secondValuePortraitSpriteTextureHeight = 14;
            secondValuePortraitSpriteTextureLeftSet = true;
            secondValuePortraitSpriteTextureLeft = 37;
            secondValuePortraitSpriteTextureTopSet = true;
            secondValuePortraitSpriteTextureTop = 19;
            secondValuePortraitSpriteTextureWidthSet = true;
            secondValuePortraitSpriteTextureWidth = 14;
        }
        if (secondState == PlayerHUDJoinRuntime.PortraitCategory.Player2)
        {
            secondValuePortraitSpriteTextureHeightSet = true;
            secondValuePortraitSpriteTextureHeight = 14;
            secondValuePortraitSpriteTextureLeftSet = true;
            secondValuePortraitSpriteTextureLeft = 37;
            secondValuePortraitSpriteTextureTopSet = true;
            secondValuePortraitSpriteTextureTop = 35;
            secondValuePortraitSpriteTextureWidthSet = true;
            secondValuePortraitSpriteTextureWidth = 14;
        }
        if (secondState == PlayerHUDJoinRuntime.PortraitCategory.Player3)
        {
            secondValuePortraitSpriteTextureHeightSet = true;
            secondValuePortraitSpriteTextureHeight = 14;
            secondValuePortraitSpriteTextureLeftSet = true;
            secondValuePortraitSpriteTextureLeft = 37;
            secondValuePortraitSpriteTextureTopSet = true;
            secondValuePortraitSpriteTextureTop = 51;
            secondValuePortraitSpriteTextureWidthSet = true;
            secondValuePortraitSpriteTextureWidth = 14;
        }
        if (secondState == PlayerHUDJoinRuntime.PortraitCategory.Player4)
        {
            secondValuePortraitSpriteTextureHeightSet = true;
            secondValuePortraitSpriteTextureHeight = 14;
            secondValuePortraitSpriteTextureLeftSet = true;
            secondValuePortraitSpriteTextureLeft = 37;
            secondValuePortraitSpriteTextureTopSet = true;
            secondValuePortraitSpriteTextureTop = 67;
            secondValuePortraitSpriteTextureWidthSet = true;
            secondValuePortraitSpriteTextureWidth = 14;
        }

        // Equal ends keep Height at 14 for any interpolationValue.
        if (firstValuePortraitSpriteTextureHeightSet && secondValuePortraitSpriteTextureHeightSet)
            this.PortraitSprite.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePortraitSpriteTextureHeight * (1 - interpolationValue) + secondValuePortraitSpriteTextureHeight * interpolationValue);

        if (firstValuePortraitSpriteTextureLeftSet && secondValuePortraitSpriteTextureLeftSet)
            this.PortraitSprite.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePortraitSpriteTextureLeft * (1 - interpolationValue) + secondValuePortraitSpriteTextureLeft * interpolationValue);

        // Worked example: Player1 to Player2 at 0.3 gives 19 * 0.7 + 35 * 0.3 = 23.8, which rounds
        // to 24. At 0.5 it gives exactly 27.
        if (firstValuePortraitSpriteTextureTopSet && secondValuePortraitSpriteTextureTopSet)
            this.PortraitSprite.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePortraitSpriteTextureTop * (1 - interpolationValue) + secondValuePortraitSpriteTextureTop * interpolationValue);

        if (firstValuePortraitSpriteTextureWidthSet && secondValuePortraitSpriteTextureWidthSet)
            this.PortraitSprite.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePortraitSpriteTextureWidth * (1 - interpolationValue) + secondValuePortraitSpriteTextureWidth * interpolationValue);

        // Switches with the same below-1 boundary as the variable-state blend and never runs the
        // setter, so the stored category and the drawn rectangle can differ only by the blend in
        // progress.
        if (interpolationValue < 1)
        {
            this.mCurrentPortraitCategoryState = firstState;
        }
        else
        {
            this.mCurrentPortraitCategoryState = secondState;
        }
    }

    /// <summary>
    /// Blends between two LeftRightVersion states; with a single Right value it writes the Right
    /// panel rectangle, origins and units, and the stored state.
    /// </summary>
    public void InterpolateBetween(PlayerHUDJoinRuntime.LeftRightVersion firstState, PlayerHUDJoinRuntime.LeftRightVersion secondState, float interpolationValue)
    {
        // Both arguments can only be Right, so every blended value stays at its Right value (88,
        // 241, 1, 16) for any finite interpolationValue.
        if (float.IsNaN(interpolationValue)) { throw new System.Exception("interpolationValue cannot be NaN"); }
        bool firstValuePanelSpriteTextureHeightSet = false;
        bool secondValuePanelSpriteTextureHeightSet = false;
        int firstValuePanelSpriteTextureHeight = default(int);
        int secondValuePanelSpriteTextureHeight = default(int);
        bool firstValuePanelSpriteTextureLeftSet = false;
        bool secondValuePanelSpriteTextureLeftSet = false;
        int firstValuePanelSpriteTextureLeft = default(int);
        int secondValuePanelSpriteTextureLeft = default(int);
        bool firstValuePanelSpriteTextureTopSet = false;
        bool secondValuePanelSpriteTextureTopSet = false;
        int firstValuePanelSpriteTextureTop = default(int);
        int secondValuePanelSpriteTextureTop = default(int);
        bool firstValuePanelSpriteTextureWidthSet = false;
        bool secondValuePanelSpriteTextureWidthSet = false;
        int firstValuePanelSpriteTextureWidth = default(int);
        int secondValuePanelSpriteTextureWidth = default(int);

        if (firstState == PlayerHUDJoinRuntime.LeftRightVersion.Right)
        {
            firstValuePanelSpriteTextureHeightSet = true;
            firstValuePanelSpriteTextureHeight = 88;
            firstValuePanelSpriteTextureLeftSet = true;
            firstValuePanelSpriteTextureLeft = 241;
            firstValuePanelSpriteTextureTopSet = true;
            firstValuePanelSpriteTextureTop = 1;
            firstValuePanelSpriteTextureWidthSet = true;
            firstValuePanelSpriteTextureWidth = 16;
            // The origins and units carry no numbers to blend, so they are set from the first
            // state below 1 and from the second state at 1 or above. With Right on both sides they
            // are written on every call.
            if (interpolationValue < 1) { this.PortraitSprite.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right; }
            if (interpolationValue < 1) { this.PortraitSprite.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge; }
            if (interpolationValue < 1) { this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right; }
            if (interpolationValue < 1) { this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge; }
        }
        if (secondState == PlayerHUDJoinRuntime.LeftRightVersion.Right)
        {
            secondValuePanelSpriteTextureHeightSet = true;
            secondValuePanelSpriteTextureHeight = 88;
            secondValuePanelSpriteTextureLeftSet = true;
            secondValuePanelSpriteTextureLeft = 241;
            secondValuePanelSpriteTextureTopSet = true;
            secondValuePanelSpriteTextureTop = 1;
            secondValuePanelSpriteTextureWidthSet = true;
            secondValuePanelSpriteTextureWidth = 16;
            if (interpolationValue >= 1) { this.PortraitSprite.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right; }
            if (interpolationValue >= 1) { this.PortraitSprite.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge; }
            if (interpolationValue >= 1) { this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right; }
            if (interpolationValue >= 1) { this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge; }
        }

        // A blend of 88 with 88 leaves the height at 88; the rounding only matters if other
        // members are ever given different values.
        if (firstValuePanelSpriteTextureHeightSet && secondValuePanelSpriteTextureHeightSet)
            this.PanelSprite.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePanelSpriteTextureHeight * (1 - interpolationValue) + secondValuePanelSpriteTextureHeight * interpolationValue);

        if (firstValuePanelSpriteTextureLeftSet && secondValuePanelSpriteTextureLeftSet)
            this.PanelSprite.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePanelSpriteTextureLeft * (1 - interpolationValue) + secondValuePanelSpriteTextureLeft * interpolationValue);

        if (firstValuePanelSpriteTextureTopSet && secondValuePanelSpriteTextureTopSet)
            this.PanelSprite.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePanelSpriteTextureTop * (1 - interpolationValue) + secondValuePanelSpriteTextureTop * interpolationValue);

        if (firstValuePanelSpriteTextureWidthSet && secondValuePanelSpriteTextureWidthSet)
            this.PanelSprite.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePanelSpriteTextureWidth * (1 - interpolationValue) + secondValuePanelSpriteTextureWidth * interpolationValue);

        // Only the field is updated. Because no setter runs, nothing here handles a null category.
        if (interpolationValue < 1)
        {
            this.mCurrentLeftRightVersionState = firstState;
        }
        else
        {
            this.mCurrentLeftRightVersionState = secondState;
        }
    }

    /// <summary>
    /// Builds a Tweener that runs from 0 to 1 over secondsToTake with the given curve and easing.
    /// Each PositionChanged call forwards the position to the enum-pair InterpolateBetween. There
    /// is no Ended handler, so the stored state changes only through that method's at-or-above-1
    /// rule.
    /// </summary>
    public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(PlayerHUDJoinRuntime.VariableState fromState, PlayerHUDJoinRuntime.VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
    {
        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
        // A null owner falls back to this control; any other object given is stored as the owner
        // as it is.
        if (owner == null) { tweener.Owner = this; }
        else { tweener.Owner = owner; }
        tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
        tweener.Start();
        // Start is called before the tweener is added to the TweenerManager singleton. The tweener
        // is returned so the caller can keep a handle to it.
        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        return tweener;
    }

    /// <summary>
    /// Blends from the live values to the saved Default state. GetCurrentValuesOnState snapshots
    /// every property that Default touches, and the saved state is found by name in the element's
    /// uncategorized States. Ended then runs the setter so the final values are exact.
    /// </summary>
    public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(PlayerHUDJoinRuntime.VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
    {
        // The snapshot is taken once, when this method is called, so changes made to the control
        // while the tween runs are overwritten by the blend.
        var current = GetCurrentValuesOnState(toState);
        // toState.ToString() must equal a saved state's name, here "Default". First throws
        // InvalidOperationException if there is none.
        var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());

        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
        if (owner == null) { tweener.Owner = this; }
        else { tweener.Owner = owner; }
        // This calls the StateSave-pair InterpolateBetween, not the enum overload, so the blend
        // covers whatever variables the saved state holds.
        tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
        // When the tween ends, the property setter writes the complete Default look, which removes
        // any rounding left by the last frame.
        tweener.Ended += () => this.CurrentVariableState = toState;
        tweener.Start();
        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        return tweener;
    }

    /// <summary>
    /// The target adds Default's numbers to the current values instead of jumping to them. For
    /// example, Height 88 becomes 176, Width 16 becomes 32 and PanelSprite.TextureLeft 223 becomes
    /// 446. Unit, file and address values are copied unchanged.
    /// </summary>
    public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(PlayerHUDJoinRuntime.VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
    {
        var current = GetCurrentValuesOnState(toState);
        // Built from the same live values as the snapshot above. If the control is already in
        // Default, each numeric target is exactly its start value plus its Default value.
        var toAsStateSave = AddToCurrentValuesWithState(toState);

        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
        if (owner == null) { tweener.Owner = this; }
        else { tweener.Owner = owner; }
        tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
        tweener.Ended += () => this.CurrentVariableState = toState;
        tweener.Start();
        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        return tweener;
    }

    /// <summary>
    /// Enum-to-enum portrait blend with no Ended handler. The stored category changes only when a
    /// PositionChanged call reaches 1 or above.
    /// </summary>
    public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(PlayerHUDJoinRuntime.PortraitCategory fromState, PlayerHUDJoinRuntime.PortraitCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
    {
        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
        if (owner == null) { tweener.Owner = this; }
        else { tweener.Owner = owner; }
        tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
        tweener.Start();
        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        return tweener;
    }

    /// <summary>
    /// Looks up the "PortraitCategory" category and then the state named after toState, such as
    /// "Player3". Either First throws if the name is missing from the component.
    /// </summary>
    public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(PlayerHUDJoinRuntime.PortraitCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
    {
        var current = GetCurrentValuesOnState(toState);
        // A category is searched rather than the element's States list, because categorized states
        // are not among the uncategorized ones that the Default overload uses.
        var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "PortraitCategory").States.First(item => item.Name == toState.ToString());

        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
        if (owner == null) { tweener.Owner = this; }
        else { tweener.Owner = owner; }
        tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
        // At the end the property setter writes the chosen rectangle and stores the category,
        // replacing any earlier null.
        tweener.Ended += () => this.CurrentPortraitCategoryState = toState;
        tweener.Start();
        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        return tweener;
    }

    /// <summary>
    /// The target is the current rectangle plus the chosen player's values. From Player1's top of
    /// 19, a relative Player2 aims at 19 + 35 = 54, and TextureLeft aims at 37 + 37 = 74.
    /// </summary>
    public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(PlayerHUDJoinRuntime.PortraitCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
    {
        var current = GetCurrentValuesOnState(toState);
        var toAsStateSave = AddToCurrentValuesWithState(toState);

        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
        if (owner == null) { tweener.Owner = this; }
        else { tweener.Owner = owner; }
        tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
        // As with the absolute overload, the setter runs when the tween ends.
        tweener.Ended += () => this.CurrentPortraitCategoryState = toState;
        tweener.Start();
        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        return tweener;
    }

    /// <summary>
    /// Right-to-Right blend with no Ended handler. The origins and units are written on every frame
    /// through the discrete branches of InterpolateBetween.
    /// </summary>
    public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(PlayerHUDJoinRuntime.LeftRightVersion fromState, PlayerHUDJoinRuntime.LeftRightVersion toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
    {
        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
        if (owner == null) { tweener.Owner = this; }
        else { tweener.Owner = owner; }
        tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
        tweener.Start();
        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        return tweener;
    }

    /// <summary>
    /// Looks up the "LeftRightVersion" category and its "Right" state by name; First throws if
    /// either is missing.
    /// </summary>
    public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(PlayerHUDJoinRuntime.LeftRightVersion toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
    {
        var current = GetCurrentValuesOnState(toState);
        var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "LeftRightVersion").States.First(item => item.Name == toState.ToString());

        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
        if (owner == null) { tweener.Owner = this; }
        else { tweener.Owner = owner; }
        tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
        // The setter runs at the end and writes the Right anchoring and panel rectangle directly.
        tweener.Ended += () => this.CurrentLeftRightVersionState = toState;
        tweener.Start();
        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        return tweener;
    }

    /// <summary>
    /// Adds the Right numbers to the current panel rectangle. From the Default left edge of 223 the
    /// target is 223 + 241 = 464. The origin and unit values are copied from the current control
    /// and do not change.
    /// </summary>
    public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(PlayerHUDJoinRuntime.LeftRightVersion toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
    {
        var current = GetCurrentValuesOnState(toState);
        var toAsStateSave = AddToCurrentValuesWithState(toState);

        var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
        if (owner == null) { tweener.Owner = this; }
        else { tweener.Owner = owner; }
        tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
        tweener.Ended += () => this.CurrentLeftRightVersionState = toState;
        tweener.Start();
        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        return tweener;
    }

    /// <summary>
    /// Adds nothing to the base behaviour; the tweeners above are stopped only through whatever the
    /// base implementation does.
    /// </summary>
    public override void StopAnimations()
    {
        base.StopAnimations();
    }
    /// <summary>
    /// Captures the live value of every property the given state sets, as VariableSave entries
    /// named in the spaced Gum form ("Height Units", "PanelSprite.Texture Left") and typed by
    /// string. A value with no matching branch returns an empty StateSave.
    /// </summary>
    private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(PlayerHUDJoinRuntime.VariableState state)
    {
        var newState = new Gum.DataTypes.Variables.StateSave();
        if (state == PlayerHUDJoinRuntime.VariableState.Default)
        {
            // Value holds the current property value, so the snapshot records the control exactly
            // as it is at call time, whatever state put it there.
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "Height",
                Type = "float",
                Value = Height
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "Height Units",
                Type = "DimensionUnitType",
                Value = HeightUnits
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "Width",
                Type = "float",
                Value = Width
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.SourceFile",
                Type = "string",
                Value = PanelSprite.SourceFile
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Address",
                Type = "TextureAddress",
                Value = PanelSprite.TextureAddress
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Height",
                Type = "int",
                Value = PanelSprite.TextureHeight
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Left",
                Type = "int",
                Value = PanelSprite.TextureLeft
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Top",
                Type = "int",
                Value = PanelSprite.TextureTop
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Width",
                Type = "int",
                Value = PanelSprite.TextureWidth
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.X",
                Type = "float",
                Value = PanelSprite.X
            });
            // The unit value is stored as it is, for a blend to carry across unchanged rather than
            // interpolate.
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.X Units",
                Type = "PositionUnitType",
                Value = PanelSprite.XUnits
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Y",
                Type = "float",
                Value = PanelSprite.Y
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.SourceFile",
                Type = "string",
                Value = PortraitSprite.SourceFile
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Address",
                Type = "TextureAddress",
                Value = PortraitSprite.TextureAddress
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Height",
                Type = "int",
                Value = PortraitSprite.TextureHeight
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Left",
                Type = "int",
                Value = PortraitSprite.TextureLeft
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Top",
                Type = "int",
                Value = PortraitSprite.TextureTop
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Width",
                Type = "int",
                Value = PortraitSprite.TextureWidth
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.X",
                Type = "float",
                Value = PortraitSprite.X
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Y",
                Type = "float",
                Value = PortraitSprite.Y
            });
        }
        // The StateSave is new on every call, so callers can hold it without seeing later changes
        // to the control.
        return newState;
    }

    /// <summary>
    /// Mirrors GetCurrentValuesOnState but adds the Default constant to each numeric value, for
    /// example PanelSprite.TextureHeight 88 + 88 = 176. Units, source files and texture addresses
    /// are copied from the current values because they cannot be added.
    /// </summary>
    private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(PlayerHUDJoinRuntime.VariableState state)
    {
        var newState = new Gum.DataTypes.Variables.StateSave();
        if (state == PlayerHUDJoinRuntime.VariableState.Default)
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "Height",
                Type = "float",
                Value = Height + 88f
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "Height Units",
                Type = "DimensionUnitType",
                Value = HeightUnits
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "Width",
                Type = "float",
                Value = Width + 16f
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.SourceFile",
                Type = "string",
                Value = PanelSprite.SourceFile
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Address",
                Type = "TextureAddress",
                Value = PanelSprite.TextureAddress
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Height",
                Type = "int",
                Value = PanelSprite.TextureHeight + 88
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Left",
                Type = "int",
                Value = PanelSprite.TextureLeft + 223
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Top",
                Type = "int",
                Value = PanelSprite.TextureTop + 1
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Width",
                Type = "int",
                Value = PanelSprite.TextureWidth + 16
            });
            // Adding 0f keeps X unchanged. The Default value here is 0, so a relative move leaves
            // the panel's position where it is.
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.X",
                Type = "float",
                Value = PanelSprite.X + 0f
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.X Units",
                Type = "PositionUnitType",
                Value = PanelSprite.XUnits
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Y",
                Type = "float",
                Value = PanelSprite.Y + 0f
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.SourceFile",
                Type = "string",
                Value = PortraitSprite.SourceFile
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Address",
                Type = "TextureAddress",
                Value = PortraitSprite.TextureAddress
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Height",
                Type = "int",
                Value = PortraitSprite.TextureHeight + 14
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Left",
                Type = "int",
                Value = PortraitSprite.TextureLeft + 37
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Top",
                Type = "int",
                Value = PortraitSprite.TextureTop + 19
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Width",
                Type = "int",
                Value = PortraitSprite.TextureWidth + 14
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.X",
                Type = "float",
                Value = PortraitSprite.X + 0f
            });
            // Only Y moves in a relative move, by 3 pixels per application. A portrait at 3 would
            // aim at 6.
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Y",
                Type = "float",
                Value = PortraitSprite.Y + 3f
            });
        }
        return newState;
    }

    /// <summary>
    /// All four branches read the same four current texture values, so the result differs only in
    /// which branch ran. An undefined enum value yields an empty StateSave.
    /// </summary>
    private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(PlayerHUDJoinRuntime.PortraitCategory state)
    {
        var newState = new Gum.DataTypes.Variables.StateSave();
        if (state == PlayerHUDJoinRuntime.PortraitCategory.Player1) 
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Height",
                Type = "int",
                Value = PortraitSprite.TextureHeight
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Left",
                Type = "int",
                Value = PortraitSprite.TextureLeft
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Top",
                Type = "int",
                Value = PortraitSprite.TextureTop
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Width",
                Type = "int",
                Value = PortraitSprite.TextureWidth
            });
        }
        if (state == PlayerHUDJoinRuntime.PortraitCategory.Player2) 
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Height",
                Type = "int",
                Value = PortraitSprite.TextureHeight
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Left",
                Type = "int",
                Value = PortraitSprite.TextureLeft
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Top",
                Type = "int",
                Value = PortraitSprite.TextureTop
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Width",
                Type = "int",
                Value = PortraitSprite.TextureWidth
            });
        }
        if (state == PlayerHUDJoinRuntime.PortraitCategory.Player3) 
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Height",
                Type = "int",
                Value = PortraitSprite.TextureHeight
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Left",
                Type = "int",
                Value = PortraitSprite.TextureLeft
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Top",
                Type = "int",
                Value = PortraitSprite.TextureTop
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Width",
                Type = "int",
                Value = PortraitSprite.TextureWidth
            });
        }
        if (state == PlayerHUDJoinRuntime.PortraitCategory.Player4) 
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Height",
                Type = "int",
                Value = PortraitSprite.TextureHeight
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Left",
                Type = "int",
                Value = PortraitSprite.TextureLeft
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Top",
                Type = "int",
                Value = PortraitSprite.TextureTop
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Width",
                Type = "int",
                Value = PortraitSprite.TextureWidth
            });
        }
        return newState;
    }

    /// <summary>
    /// Adds the chosen player's rectangle to the current one. Each branch adds 14, 37 and 14 to
    /// height, left and width, and 19, 35, 51 or 67 to the top.
    /// </summary>
    private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(PlayerHUDJoinRuntime.PortraitCategory state)
    {
        var newState = new Gum.DataTypes.Variables.StateSave();
        if (state == PlayerHUDJoinRuntime.PortraitCategory.Player1) 
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Height",
                Type = "int",
                Value = PortraitSprite.TextureHeight + 14
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Left",
                Type = "int",
                Value = PortraitSprite.TextureLeft + 37
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Top",
                Type = "int",
                Value = PortraitSprite.TextureTop + 19
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Width",
                Type = "int",
                Value = PortraitSprite.TextureWidth + 14
            });
        }
        // For Player2 the top gains 35. Starting from the Player1 cell at 19 the target is 54, and
        // TextureHeight goes from 14 to 28.
        if (state == PlayerHUDJoinRuntime.PortraitCategory.Player2) 
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Height",
                Type = "int",
                Value = PortraitSprite.TextureHeight + 14
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Left",
                Type = "int",
                Value = PortraitSprite.TextureLeft + 37
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Top",
                Type = "int",
                Value = PortraitSprite.TextureTop + 35
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Width",
                Type = "int",
                Value = PortraitSprite.TextureWidth + 14
            });
        }
        if (state == PlayerHUDJoinRuntime.PortraitCategory.Player3) 
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Height",
                Type = "int",
                Value = PortraitSprite.TextureHeight + 14
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Left",
                Type = "int",
                Value = PortraitSprite.TextureLeft + 37
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Top",
                Type = "int",
                Value = PortraitSprite.TextureTop + 51
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Width",
                Type = "int",
                Value = PortraitSprite.TextureWidth + 14
            });
        }
        if (state == PlayerHUDJoinRuntime.PortraitCategory.Player4) 
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Height",
                Type = "int",
                Value = PortraitSprite.TextureHeight + 14
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Left",
                Type = "int",
                Value = PortraitSprite.TextureLeft + 37
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Top",
                Type = "int",
                Value = PortraitSprite.TextureTop + 67
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.Texture Width",
                Type = "int",
                Value = PortraitSprite.TextureWidth + 14
            });
        }
        return newState;
    }

    /// <summary>
    /// Snapshots the container's origin and units, the four panel texture values and the portrait's
    /// origin and units: the eight properties the Right setter writes.
    /// </summary>
    private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(PlayerHUDJoinRuntime.LeftRightVersion state)
    {
        var newState = new Gum.DataTypes.Variables.StateSave();
        if (state == PlayerHUDJoinRuntime.LeftRightVersion.Right)
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "X Origin",
                Type = "HorizontalAlignment",
                Value = XOrigin
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "X Units",
                Type = "PositionUnitType",
                Value = XUnits
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Height",
                Type = "int",
                Value = PanelSprite.TextureHeight
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Left",
                Type = "int",
                Value = PanelSprite.TextureLeft
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Top",
                Type = "int",
                Value = PanelSprite.TextureTop
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Width",
                Type = "int",
                Value = PanelSprite.TextureWidth
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.X Origin",
                Type = "HorizontalAlignment",
                Value = PortraitSprite.XOrigin
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.X Units",
                Type = "PositionUnitType",
                Value = PortraitSprite.XUnits
            });
        }
        return newState;
    }

    /// <summary>
    /// Only the four panel texture values are increased by Right's numbers (88, 241, 1, 16). The
    /// origins and units are carried over from the current control, so a relative move to Right
    /// does not change the anchoring during the blend.
    /// </summary>
    private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(PlayerHUDJoinRuntime.LeftRightVersion state)
    {
        var newState = new Gum.DataTypes.Variables.StateSave();
        if (state == PlayerHUDJoinRuntime.LeftRightVersion.Right)
        {
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "X Origin",
                Type = "HorizontalAlignment",
                Value = XOrigin
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "X Units",
                Type = "PositionUnitType",
                Value = XUnits
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Height",
                Type = "int",
                Value = PanelSprite.TextureHeight + 88
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Left",
                Type = "int",
                Value = PanelSprite.TextureLeft + 241
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Top",
                Type = "int",
                Value = PanelSprite.TextureTop + 1
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PanelSprite.Texture Width",
                Type = "int",
                Value = PanelSprite.TextureWidth + 16
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.X Origin",
                Type = "HorizontalAlignment",
                Value = PortraitSprite.XOrigin
            });
            newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true,
                Name = "PortraitSprite.X Units",
                Type = "PositionUnitType",
                Value = PortraitSprite.XUnits
            });
        }
        return newState;
    }

    /// <summary>
    /// Keeps the stored-state fields in step when a StateSave object is applied directly instead of
    /// through the properties. The state must be found by this element's AllStates.Contains, its
    /// category decides which field is updated, and its name picks the enum member. The base class
    /// then applies the variables in every case.
    /// </summary>
    public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
    {
        // A state that belongs to some other element fails this check and leaves all three fields
        // untouched, though the base still applies it below.
        var containsState = this.ElementSave.AllStates.Contains(state);
        if(containsState)
        {
            // A state in no category is treated as a base state. Among categories, the first one
            // that contains the state decides.
            var category = this.ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
            if(category == null)
            {
                // Any other uncategorized name leaves mCurrentVariableState as it was.
                if(state.Name == "Default") mCurrentVariableState = PlayerHUDJoinRuntime.VariableState.Default;
            }
            else if(category.Name == "PortraitCategory")
            {
                // The names must match exactly, for example "Player3". A state in this category
                // with any other name leaves the portrait field unchanged.
                if(state.Name == "Player1") mCurrentPortraitCategoryState = PlayerHUDJoinRuntime.PortraitCategory.Player1;
                if(state.Name == "Player2") mCurrentPortraitCategoryState = PlayerHUDJoinRuntime.PortraitCategory.Player2;
                if(state.Name == "Player3") mCurrentPortraitCategoryState = PlayerHUDJoinRuntime.PortraitCategory.Player3;
                if(state.Name == "Player4") mCurrentPortraitCategoryState = PlayerHUDJoinRuntime.PortraitCategory.Player4;
            }
            else if(category.Name == "LeftRightVersion")
            {
                // Only "Right" is recognised. This updates the field that the getter reports even
                // though the Right setter is not run here.
                if(state.Name == "Right") mCurrentLeftRightVersionState = PlayerHUDJoinRuntime.LeftRightVersion.Right;
            }
        }
        // Runs after the field updates, so code that reads the state properties while the base
        // applies the variables already sees the new values.
        base.ApplyState(state);
    }
    #endregion

    #region Partial Methods and State Interpolation

    /// <summary>
    /// Left empty. SetInitialState calls it last, after Default has been applied, through
    /// CallCustomInitialize.
    /// </summary>
    void CustomInitialize()
    {
    }
    #endregion
}
}
