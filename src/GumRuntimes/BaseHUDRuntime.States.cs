/*
 * Holds the state logic for the HUD panel, which has one layout state, Default, and a four-value
 * PortraitCategory whose states set no values. Assigning CurrentVariableState writes every
 * position, size, texture region, unit and parent of the panel sprite, both gauge containers and
 * their main and rim sprites. InterpolateBetween blends the numeric values of two states and
 * switches the non-numeric ones at an interpolation value of 1. The InterpolateTo methods drive
 * those blends from a Tweener registered with the shared TweenerManager. ApplyState keeps both
 * current-state fields in step with applied StateSave objects.
 */
namespace Teotihuacan.GumRuntimes
{
    using Gum;
    using System;
    using RenderingLibrary.Graphics;
    using Gum.Wireframe;

    using System.Linq;
    using Gum.DataTypes.Variables;
    using StateInterpolationPlugin;
    using FlatRedBall.Glue.StateInterpolation;
    using Gum.Converters;
    using Gum.Managers;
    using Gum.RenderingLibrary;
    using Microsoft.Xna.Framework;
    
    
    public partial class BaseHUDRuntime
    {

        
        #region Enums
        /// <summary>
        /// Only one layout state exists, so every VariableState pair passed to the methods below is
        /// Default with Default. Each switch on this enum has a single case, and any other integer
        /// cast into the enum falls through those switches without setting a property.
        /// </summary>
        public  enum VariableState
        {
            Default
        }
        /// <summary>
        /// Four portrait states whose cases are empty in every switch below. Choosing, tweening or
        /// interpolating between them writes no visual property and only updates
        /// mCurrentPortraitCategoryState. ApplyState maps StateSave names Player1 to Player4 from
        /// the category named PortraitCategory onto these members.
        /// </summary>
        public enum PortraitCategory
        {
            Player1,
            Player2,
            Player3,
            Player4
        }

        #endregion
        
        #region State Fields
        
        /// <summary>
        /// Backing field for CurrentVariableState. As an enum field it reads as Default, the zero
        /// member, before any code sets it. InterpolateBetween and ApplyState write it directly,
        /// bypassing the property setter, so recording a state there does not reapply the layout
        /// values.
        /// </summary>
        VariableState mCurrentVariableState;
        /// <summary>
        /// Nullable backing field that is null until a portrait state is recorded by the property
        /// setter, by InterpolateBetween or by ApplyState. None of those paths ever writes null
        /// into it, so once set it stays set.
        /// </summary>
        PortraitCategory? mCurrentPortraitCategoryState;
        
        #endregion
        #region State Properties
        
        /// <summary>
        /// Recording the state and applying its values happen together. Every assignment, even of
        /// the value already held, rewrites all the layout values in the case. That also resets
        /// changes made elsewhere: UpdateHealth scales HealthGauge.Height, and assigning Default
        /// here puts it back to 36.
        /// </summary>
        public VariableState CurrentVariableState
        {
            get
            {
                return mCurrentVariableState;
            }
            set
            {
                // The field is stored before the switch runs. A value that matches no case still
                // changes the field while every layout property stays as it was.
                mCurrentVariableState = value;
                switch(mCurrentVariableState)
                {
                    case  VariableState.Default:
                        // Parents are found by name among ContainedElements on every assignment.
                        // FirstOrDefault returns null when no child is named HealthGauge, and the
                        // ?? operator then parents the sprite to this runtime. The cast to
                        // IRenderableIpso gives both operands of ?? a common type. With the lookup
                        // found, all three health sprites sit inside the HealthGauge container, so
                        // they move and resize with it.
                        HealthSpriteMain.Parent = ContainedElements.FirstOrDefault(item => item.Name == "HealthGauge") ?? (IRenderableIpso)this;
                        HealthSpriteTopRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "HealthGauge") ?? (IRenderableIpso)this;
                        HealthSpriteBottomRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "HealthGauge") ?? (IRenderableIpso)this;
                        // The three energy sprites use the same name lookup against the
                        // EnergyGauge container, with the same fallback to this runtime when that
                        // child is absent.
                        EnergySpriteMain.Parent = ContainedElements.FirstOrDefault(item => item.Name == "EnergyGauge") ?? (IRenderableIpso)this;
                        EnergySpriteTopRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "EnergyGauge") ?? (IRenderableIpso)this;
                        EnergySpriteBottomRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "EnergyGauge") ?? (IRenderableIpso)this;
                        // The root size of 65 high by 16 wide matches the texture region given to
                        // PanelSprite below, with TextureHeight 65 and TextureWidth 16.
                        Height = 65f;
                        Width = 16f;
                        // SourceFile is set through SetProperty with a dotted "Instance.Property"
                        // string rather than through a typed property. All seven sprites in this
                        // state get the same file name, huds_menus_spritesheet.png, so they all
                        // sample regions of one sheet.
                        this.SetProperty("PanelSprite.SourceFile", "huds_menus_spritesheet.png");
                        // With Custom addressing, the four Texture values that follow pick the
                        // rectangle of the sheet to draw. Here the panel reads the rectangle that
                        // starts at column 53, row 1 and is 16 wide and 65 tall, so it covers
                        // columns 53 through 68 and rows 1 through 65.
                        PanelSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        PanelSprite.TextureHeight = 65;
                        PanelSprite.TextureLeft = 53;
                        PanelSprite.TextureTop = 1;
                        PanelSprite.TextureWidth = 16;
                        PanelSprite.X = 0f;
                        // PixelsFromSmall measures X from the parent's small, left edge, so an X
                        // of 0 places the panel's X position at the runtime's left edge.
                        PanelSprite.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        PanelSprite.Y = 0f;
                        // The gauge is 36 high with YOrigin Bottom at Y 63, so its bottom edge
                        // sits at 63 and its top at 63 − 36 = 27 inside the 65-high panel. Because
                        // the origin is the bottom, lowering the height moves only the top edge.
                        // At half health UpdateHealth sets the height to 18 and the top drops to
                        // 45. SetInitialState runs this setter before CustomInitialize, so 36 is
                        // the full-health height that CustomInitialize stores.
                        HealthGauge.Height = 36f;
                        HealthGauge.Width = 6f;
                        // X = 1 puts the 6-wide health gauge over x 1 to 7, one unit in from the
                        // panel's left edge. The energy gauge below sits at X = 8.
                        HealthGauge.X = 1f;
                        HealthGauge.Y = 63f;
                        HealthGauge.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        // Under RelativeToContainer, a height of −2 means two less than the
                        // parent's height. With HealthGauge at 36 the main sprite is 34 high, and
                        // at 18 it is 16 high. With Y = 1 this leaves one unit free at the top and
                        // one at the bottom for the two rim sprites. The main sprite follows the
                        // gauge automatically whenever UpdateHealth changes the gauge's height.
                        HealthSpriteMain.Height = -2f;
                        HealthSpriteMain.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        this.SetProperty("HealthSpriteMain.SourceFile", "huds_menus_spritesheet.png");
                        HealthSpriteMain.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        // The main sprite samples a strip one texel tall, at column 37, row 1 and
                        // 6 wide, and draws it over its whole height. The same strip serves
                        // whatever height the gauge currently has.
                        HealthSpriteMain.TextureHeight = 1;
                        HealthSpriteMain.TextureLeft = 37;
                        HealthSpriteMain.TextureTop = 1;
                        HealthSpriteMain.TextureWidth = 6;
                        // Visible is set only for HealthSpriteMain. No energy or rim sprite has a
                        // visibility value in this state, so their visibility stays as it was
                        // before the assignment.
                        HealthSpriteMain.Visible = true;
                        HealthSpriteMain.Y = 1f;
                        // The top rim is one unit high in Absolute units at Y = 0 of the gauge, so
                        // it always fills the gauge's topmost unit whatever the gauge's height. It
                        // samples its own 6-by-1 strip at column 37, row 4.
                        HealthSpriteTopRim.Height = 1f;
                        HealthSpriteTopRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        this.SetProperty("HealthSpriteTopRim.SourceFile", "huds_menus_spritesheet.png");
                        HealthSpriteTopRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        HealthSpriteTopRim.TextureHeight = 1;
                        HealthSpriteTopRim.TextureLeft = 37;
                        HealthSpriteTopRim.TextureTop = 4;
                        HealthSpriteTopRim.TextureWidth = 6;
                        HealthSpriteTopRim.Y = 0f;
                        // The bottom rim is pinned to the container's bottom edge. YUnits
                        // PixelsFromLarge measures Y from the bottom, and YOrigin Bottom aligns
                        // the sprite's own bottom there, so Y = 0 puts its lower edge on the
                        // gauge's lower edge. With a 36-high gauge it covers y 35 to 36 in gauge
                        // space, directly under the main sprite, which ends at 1 + 34 = 35.
                        HealthSpriteBottomRim.Height = 1f;
                        HealthSpriteBottomRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        this.SetProperty("HealthSpriteBottomRim.SourceFile", "huds_menus_spritesheet.png");
                        HealthSpriteBottomRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        HealthSpriteBottomRim.TextureHeight = 1;
                        HealthSpriteBottomRim.TextureLeft = 37;
                        // Both health rims read row 4 of column 37, so the top and bottom caps of
                        // the bar use the same texels.
                        HealthSpriteBottomRim.TextureTop = 4;
                        HealthSpriteBottomRim.TextureWidth = 6;
                        // Only the bottom rims get explicit X, XOrigin and XUnits values. The top
                        // rims and main sprites keep whatever X settings they already had.
                        HealthSpriteBottomRim.X = 0f;
                        HealthSpriteBottomRim.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                        HealthSpriteBottomRim.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        HealthSpriteBottomRim.Y = 0f;
                        HealthSpriteBottomRim.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        HealthSpriteBottomRim.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                        // The energy gauge copies the health gauge's 36-high, 6-wide box and its
                        // bottom-anchored Y of 63, shifted to X = 8. The health gauge spans x 1 to
                        // 7 and the energy gauge x 8 to 14. That leaves a one-unit gap between
                        // them, one unit on the left of the 16-wide root and two on the right.
                        EnergyGauge.Height = 36f;
                        EnergyGauge.Width = 6f;
                        EnergyGauge.X = 8f;
                        EnergyGauge.Y = 63f;
                        EnergyGauge.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        // The energy main sprite gets the same −2 relative height and Y = 1 inset
                        // as the health main sprite. It is 34 high inside the 36-high gauge and
                        // follows the gauge if EnergyGauge_Height changes.
                        EnergySpriteMain.Height = -2f;
                        EnergySpriteMain.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        this.SetProperty("EnergySpriteMain.SourceFile", "huds_menus_spritesheet.png");
                        EnergySpriteMain.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        EnergySpriteMain.TextureHeight = 1;
                        EnergySpriteMain.TextureLeft = 37;
                        // The energy strips come from the same column 37 as the health strips but
                        // from row 7 for the main sprite and row 10 for the rims, instead of rows
                        // 1 and 4.
                        EnergySpriteMain.TextureTop = 7;
                        EnergySpriteMain.TextureWidth = 6;
                        EnergySpriteMain.Y = 1f;
                        EnergySpriteTopRim.Height = 1f;
                        EnergySpriteTopRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        this.SetProperty("EnergySpriteTopRim.SourceFile", "huds_menus_spritesheet.png");
                        EnergySpriteTopRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        EnergySpriteTopRim.TextureHeight = 1;
                        EnergySpriteTopRim.TextureLeft = 37;
                        EnergySpriteTopRim.TextureTop = 10;
                        EnergySpriteTopRim.TextureWidth = 6;
                        EnergySpriteTopRim.Y = 0f;
                        // The energy bottom rim uses the same bottom-edge pinning as the health
                        // bottom rim, so it stays on EnergyGauge's lower edge at any gauge height.
                        EnergySpriteBottomRim.Height = 1f;
                        EnergySpriteBottomRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        this.SetProperty("EnergySpriteBottomRim.SourceFile", "huds_menus_spritesheet.png");
                        EnergySpriteBottomRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        EnergySpriteBottomRim.TextureHeight = 1;
                        EnergySpriteBottomRim.TextureLeft = 37;
                        EnergySpriteBottomRim.TextureTop = 10;
                        EnergySpriteBottomRim.TextureWidth = 6;
                        EnergySpriteBottomRim.X = 0f;
                        EnergySpriteBottomRim.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                        EnergySpriteBottomRim.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        EnergySpriteBottomRim.Y = 0f;
                        EnergySpriteBottomRim.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        EnergySpriteBottomRim.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                        // Ends the Default case. No other VariableState member exists, so a value
                        // outside the enum skips every assignment above.
                        break;
                }
            }
        }
        /// <summary>
        /// Null is ignored, so once set this property cannot go back to null. Since the portrait
        /// states set nothing, the setter only records the value.
        /// </summary>
        public PortraitCategory? CurrentPortraitCategoryState 
        { 
            get
            {
                return mCurrentPortraitCategoryState;
            }
            set
            {
                if (value != null)
                {
                    mCurrentPortraitCategoryState = value;
                }
            }
        }
        #endregion

        #region State Interpolation
        
        /// <summary>
        /// Blends two layout states by a factor t. For each numeric property that both states set,
        /// it writes first·(1 − t) + second·t, rounding the integer texture coordinates. For each
        /// non-numeric property it takes the first state's value while t &lt; 1 and the second
        /// state's once t ≥ 1. These are units, origins, parents, source files, texture address and
        /// visibility. The InterpolateTo tweener calls it with each new position, but any non-NaN t
        /// is accepted, and values outside 0 to 1 extrapolate rather than clamp.
        /// </summary>
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            // NaN is rejected first because it fails both the t < 1 and the t ≥ 1 tests. No
            // discrete property would be applied, the state field would fall through to
            // secondState, and every blended number would come out NaN.
            if (float.IsNaN(interpolationValue))
            {
                throw new Exception("interpolationValue cannot be NaN");
            }
            
            // Each property gets two flags and two values. A flag records whether that side's
            // state defines the property, and the property is written after both switches only
            // when both flags are true. A state that leaves a property out therefore leaves the
            // live value alone instead of blending toward the 0 the local starts with.
            bool setEnergyGaugeHeightFirstValue = false;
            bool setEnergyGaugeHeightSecondValue = false;
            float EnergyGaugeHeightFirstValue = 0f;
            float EnergyGaugeHeightSecondValue = 0f;
            
            bool setEnergyGaugeWidthFirstValue = false;
            bool setEnergyGaugeWidthSecondValue = false;
            float EnergyGaugeWidthFirstValue = 0f;
            float EnergyGaugeWidthSecondValue = 0f;
            
            bool setEnergyGaugeXFirstValue = false;
            bool setEnergyGaugeXSecondValue = false;
            float EnergyGaugeXFirstValue = 0f;
            float EnergyGaugeXSecondValue = 0f;
            
            bool setEnergyGaugeYFirstValue = false;
            bool setEnergyGaugeYSecondValue = false;
            float EnergyGaugeYFirstValue = 0f;
            float EnergyGaugeYSecondValue = 0f;
            
            bool setEnergySpriteBottomRimHeightFirstValue = false;
            bool setEnergySpriteBottomRimHeightSecondValue = false;
            float EnergySpriteBottomRimHeightFirstValue = 0f;
            float EnergySpriteBottomRimHeightSecondValue = 0f;
            
            // Texture coordinates are held as int because those sprite properties are integers.
            // They are the values passed through RoundToInt in the final block, while sizes and
            // positions stay float.
            bool setEnergySpriteBottomRimTextureHeightFirstValue = false;
            bool setEnergySpriteBottomRimTextureHeightSecondValue = false;
            int EnergySpriteBottomRimTextureHeightFirstValue = 0;
            int EnergySpriteBottomRimTextureHeightSecondValue = 0;
            
            bool setEnergySpriteBottomRimTextureLeftFirstValue = false;
            bool setEnergySpriteBottomRimTextureLeftSecondValue = false;
            int EnergySpriteBottomRimTextureLeftFirstValue = 0;
            int EnergySpriteBottomRimTextureLeftSecondValue = 0;
            
            bool setEnergySpriteBottomRimTextureTopFirstValue = false;
            bool setEnergySpriteBottomRimTextureTopSecondValue = false;
            int EnergySpriteBottomRimTextureTopFirstValue = 0;
            int EnergySpriteBottomRimTextureTopSecondValue = 0;
            
            bool setEnergySpriteBottomRimTextureWidthFirstValue = false;
            bool setEnergySpriteBottomRimTextureWidthSecondValue = false;
            int EnergySpriteBottomRimTextureWidthFirstValue = 0;
            int EnergySpriteBottomRimTextureWidthSecondValue = 0;
            
            bool setEnergySpriteBottomRimXFirstValue = false;
            bool setEnergySpriteBottomRimXSecondValue = false;
            float EnergySpriteBottomRimXFirstValue = 0f;
            float EnergySpriteBottomRimXSecondValue = 0f;
            
            bool setEnergySpriteBottomRimYFirstValue = false;
            bool setEnergySpriteBottomRimYSecondValue = false;
            float EnergySpriteBottomRimYFirstValue = 0f;
            float EnergySpriteBottomRimYSecondValue = 0f;
            
            bool setEnergySpriteMainHeightFirstValue = false;
            bool setEnergySpriteMainHeightSecondValue = false;
            float EnergySpriteMainHeightFirstValue = 0f;
            float EnergySpriteMainHeightSecondValue = 0f;
            
            bool setEnergySpriteMainTextureHeightFirstValue = false;
            bool setEnergySpriteMainTextureHeightSecondValue = false;
            int EnergySpriteMainTextureHeightFirstValue = 0;
            int EnergySpriteMainTextureHeightSecondValue = 0;
            
            bool setEnergySpriteMainTextureLeftFirstValue = false;
            bool setEnergySpriteMainTextureLeftSecondValue = false;
            int EnergySpriteMainTextureLeftFirstValue = 0;
            int EnergySpriteMainTextureLeftSecondValue = 0;
            
            bool setEnergySpriteMainTextureTopFirstValue = false;
            bool setEnergySpriteMainTextureTopSecondValue = false;
            int EnergySpriteMainTextureTopFirstValue = 0;
            int EnergySpriteMainTextureTopSecondValue = 0;
            
            bool setEnergySpriteMainTextureWidthFirstValue = false;
            bool setEnergySpriteMainTextureWidthSecondValue = false;
            int EnergySpriteMainTextureWidthFirstValue = 0;
            int EnergySpriteMainTextureWidthSecondValue = 0;
            
            bool setEnergySpriteMainYFirstValue = false;
            bool setEnergySpriteMainYSecondValue = false;
            float EnergySpriteMainYFirstValue = 0f;
            float EnergySpriteMainYSecondValue = 0f;
            
            bool setEnergySpriteTopRimHeightFirstValue = false;
            bool setEnergySpriteTopRimHeightSecondValue = false;
            float EnergySpriteTopRimHeightFirstValue = 0f;
            float EnergySpriteTopRimHeightSecondValue = 0f;
            
            bool setEnergySpriteTopRimTextureHeightFirstValue = false;
            bool setEnergySpriteTopRimTextureHeightSecondValue = false;
            int EnergySpriteTopRimTextureHeightFirstValue = 0;
            int EnergySpriteTopRimTextureHeightSecondValue = 0;
            
            bool setEnergySpriteTopRimTextureLeftFirstValue = false;
            bool setEnergySpriteTopRimTextureLeftSecondValue = false;
            int EnergySpriteTopRimTextureLeftFirstValue = 0;
            int EnergySpriteTopRimTextureLeftSecondValue = 0;
            
            bool setEnergySpriteTopRimTextureTopFirstValue = false;
            bool setEnergySpriteTopRimTextureTopSecondValue = false;
            int EnergySpriteTopRimTextureTopFirstValue = 0;
            int EnergySpriteTopRimTextureTopSecondValue = 0;
            
            bool setEnergySpriteTopRimTextureWidthFirstValue = false;
            bool setEnergySpriteTopRimTextureWidthSecondValue = false;
            int EnergySpriteTopRimTextureWidthFirstValue = 0;
            int EnergySpriteTopRimTextureWidthSecondValue = 0;
            
            bool setEnergySpriteTopRimYFirstValue = false;
            bool setEnergySpriteTopRimYSecondValue = false;
            float EnergySpriteTopRimYFirstValue = 0f;
            float EnergySpriteTopRimYSecondValue = 0f;
            
            // Health gauge pairs. Under Default both sides hold 36 for height, 6 for width, 1 for
            // X and 63 for Y, the same numbers the CurrentVariableState setter writes.
            bool setHealthGaugeHeightFirstValue = false;
            bool setHealthGaugeHeightSecondValue = false;
            float HealthGaugeHeightFirstValue = 0f;
            float HealthGaugeHeightSecondValue = 0f;
            
            bool setHealthGaugeWidthFirstValue = false;
            bool setHealthGaugeWidthSecondValue = false;
            float HealthGaugeWidthFirstValue = 0f;
            float HealthGaugeWidthSecondValue = 0f;
            
            bool setHealthGaugeXFirstValue = false;
            bool setHealthGaugeXSecondValue = false;
            float HealthGaugeXFirstValue = 0f;
            float HealthGaugeXSecondValue = 0f;
            
            bool setHealthGaugeYFirstValue = false;
            bool setHealthGaugeYSecondValue = false;
            float HealthGaugeYFirstValue = 0f;
            float HealthGaugeYSecondValue = 0f;
            
            // The health rim and main sprite pairs follow the energy ones with the same property
            // set. The health main sprite has no Visible pair, because visibility is handled as a
            // discrete value inside the switches rather than blended.
            bool setHealthSpriteBottomRimHeightFirstValue = false;
            bool setHealthSpriteBottomRimHeightSecondValue = false;
            float HealthSpriteBottomRimHeightFirstValue = 0f;
            float HealthSpriteBottomRimHeightSecondValue = 0f;
            
            bool setHealthSpriteBottomRimTextureHeightFirstValue = false;
            bool setHealthSpriteBottomRimTextureHeightSecondValue = false;
            int HealthSpriteBottomRimTextureHeightFirstValue = 0;
            int HealthSpriteBottomRimTextureHeightSecondValue = 0;
            
            bool setHealthSpriteBottomRimTextureLeftFirstValue = false;
            bool setHealthSpriteBottomRimTextureLeftSecondValue = false;
            int HealthSpriteBottomRimTextureLeftFirstValue = 0;
            int HealthSpriteBottomRimTextureLeftSecondValue = 0;
            
            bool setHealthSpriteBottomRimTextureTopFirstValue = false;
            bool setHealthSpriteBottomRimTextureTopSecondValue = false;
            int HealthSpriteBottomRimTextureTopFirstValue = 0;
            int HealthSpriteBottomRimTextureTopSecondValue = 0;
            
            bool setHealthSpriteBottomRimTextureWidthFirstValue = false;
            bool setHealthSpriteBottomRimTextureWidthSecondValue = false;
            int HealthSpriteBottomRimTextureWidthFirstValue = 0;
            int HealthSpriteBottomRimTextureWidthSecondValue = 0;
            
            bool setHealthSpriteBottomRimXFirstValue = false;
            bool setHealthSpriteBottomRimXSecondValue = false;
            float HealthSpriteBottomRimXFirstValue = 0f;
            float HealthSpriteBottomRimXSecondValue = 0f;
            
            bool setHealthSpriteBottomRimYFirstValue = false;
            bool setHealthSpriteBottomRimYSecondValue = false;
            float HealthSpriteBottomRimYFirstValue = 0f;
            float HealthSpriteBottomRimYSecondValue = 0f;
            
            bool setHealthSpriteMainHeightFirstValue = false;
            bool setHealthSpriteMainHeightSecondValue = false;
            float HealthSpriteMainHeightFirstValue = 0f;
            float HealthSpriteMainHeightSecondValue = 0f;
            
            bool setHealthSpriteMainTextureHeightFirstValue = false;
            bool setHealthSpriteMainTextureHeightSecondValue = false;
            int HealthSpriteMainTextureHeightFirstValue = 0;
            int HealthSpriteMainTextureHeightSecondValue = 0;
            
            bool setHealthSpriteMainTextureLeftFirstValue = false;
            bool setHealthSpriteMainTextureLeftSecondValue = false;
            int HealthSpriteMainTextureLeftFirstValue = 0;
            int HealthSpriteMainTextureLeftSecondValue = 0;
            
            bool setHealthSpriteMainTextureTopFirstValue = false;
            bool setHealthSpriteMainTextureTopSecondValue = false;
            int HealthSpriteMainTextureTopFirstValue = 0;
            int HealthSpriteMainTextureTopSecondValue = 0;
            
            bool setHealthSpriteMainTextureWidthFirstValue = false;
            bool setHealthSpriteMainTextureWidthSecondValue = false;
            int HealthSpriteMainTextureWidthFirstValue = 0;
            int HealthSpriteMainTextureWidthSecondValue = 0;
            
            bool setHealthSpriteMainYFirstValue = false;
            bool setHealthSpriteMainYSecondValue = false;
            float HealthSpriteMainYFirstValue = 0f;
            float HealthSpriteMainYSecondValue = 0f;
            
            bool setHealthSpriteTopRimHeightFirstValue = false;
            bool setHealthSpriteTopRimHeightSecondValue = false;
            float HealthSpriteTopRimHeightFirstValue = 0f;
            float HealthSpriteTopRimHeightSecondValue = 0f;
            
            bool setHealthSpriteTopRimTextureHeightFirstValue = false;
            bool setHealthSpriteTopRimTextureHeightSecondValue = false;
            int HealthSpriteTopRimTextureHeightFirstValue = 0;
            int HealthSpriteTopRimTextureHeightSecondValue = 0;
            
            bool setHealthSpriteTopRimTextureLeftFirstValue = false;
            bool setHealthSpriteTopRimTextureLeftSecondValue = false;
            int HealthSpriteTopRimTextureLeftFirstValue = 0;
            int HealthSpriteTopRimTextureLeftSecondValue = 0;
            
            bool setHealthSpriteTopRimTextureTopFirstValue = false;
            bool setHealthSpriteTopRimTextureTopSecondValue = false;
            int HealthSpriteTopRimTextureTopFirstValue = 0;
            int HealthSpriteTopRimTextureTopSecondValue = 0;
            
            bool setHealthSpriteTopRimTextureWidthFirstValue = false;
            bool setHealthSpriteTopRimTextureWidthSecondValue = false;
            int HealthSpriteTopRimTextureWidthFirstValue = 0;
            int HealthSpriteTopRimTextureWidthSecondValue = 0;
            
            bool setHealthSpriteTopRimYFirstValue = false;
            bool setHealthSpriteTopRimYSecondValue = false;
            float HealthSpriteTopRimYFirstValue = 0f;
            float HealthSpriteTopRimYSecondValue = 0f;
            
            // The Height and Width pairs belong to this runtime itself rather than to a child.
            // Default sets them to 65 and 16.
            bool setHeightFirstValue = false;
            bool setHeightSecondValue = false;
            float HeightFirstValue = 0f;
            float HeightSecondValue = 0f;
            
            // PanelSprite has texture, X and Y pairs but no Height or Width pair, because Default
            // never sets the panel's size. Interpolation never changes the panel's dimensions.
            bool setPanelSpriteTextureHeightFirstValue = false;
            bool setPanelSpriteTextureHeightSecondValue = false;
            int PanelSpriteTextureHeightFirstValue = 0;
            int PanelSpriteTextureHeightSecondValue = 0;
            
            bool setPanelSpriteTextureLeftFirstValue = false;
            bool setPanelSpriteTextureLeftSecondValue = false;
            int PanelSpriteTextureLeftFirstValue = 0;
            int PanelSpriteTextureLeftSecondValue = 0;
            
            bool setPanelSpriteTextureTopFirstValue = false;
            bool setPanelSpriteTextureTopSecondValue = false;
            int PanelSpriteTextureTopFirstValue = 0;
            int PanelSpriteTextureTopSecondValue = 0;
            
            bool setPanelSpriteTextureWidthFirstValue = false;
            bool setPanelSpriteTextureWidthSecondValue = false;
            int PanelSpriteTextureWidthFirstValue = 0;
            int PanelSpriteTextureWidthSecondValue = 0;
            
            bool setPanelSpriteXFirstValue = false;
            bool setPanelSpriteXSecondValue = false;
            float PanelSpriteXFirstValue = 0f;
            float PanelSpriteXSecondValue = 0f;
            
            bool setPanelSpriteYFirstValue = false;
            bool setPanelSpriteYSecondValue = false;
            float PanelSpriteYFirstValue = 0f;
            float PanelSpriteYSecondValue = 0f;
            
            bool setWidthFirstValue = false;
            bool setWidthSecondValue = false;
            float WidthFirstValue = 0f;
            float WidthSecondValue = 0f;
            
            // First pass: fills the FirstValue locals from firstState and applies discrete
            // properties on the spot, but only while t < 1. From t = 1 on the second switch
            // applies them instead. For any non-NaN t exactly one of the two passes writes each
            // discrete property, provided both states define it.
            switch(firstState)
            {
                case  VariableState.Default:
                {
                    setEnergyGaugeHeightFirstValue = true;
                    EnergyGaugeHeightFirstValue = 36f;
                    setEnergyGaugeWidthFirstValue = true;
                    EnergyGaugeWidthFirstValue = 6f;
                    setEnergyGaugeXFirstValue = true;
                    EnergyGaugeXFirstValue = 8f;
                    setEnergyGaugeYFirstValue = true;
                    EnergyGaugeYFirstValue = 63f;
                    {
                        // At t = 0.4 this block sets EnergyGauge's YOrigin to Bottom and the
                        // matching block in the second switch is skipped. At t = 1.0 the reverse
                        // happens. With Default as the only state, both branches assign the same
                        // Bottom value.
                        if(interpolationValue < 1)
                        {
                            EnergyGauge.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        }
                    }
                    setEnergySpriteBottomRimHeightFirstValue = true;
                    EnergySpriteBottomRimHeightFirstValue = 1f;
                    {
                        if(interpolationValue < 1)
                        {
                            // The height unit is set inside the switch, before the numeric height
                            // is written after both switches. The blended height of 1 on this call
                            // is therefore read in Absolute units.
                            EnergySpriteBottomRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            // The parent is looked up by name on every call with t < 1, not once
                            // per tween. It falls back to this runtime when no child named
                            // EnergyGauge is found.
                            EnergySpriteBottomRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "EnergyGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            // The source file is set again through SetProperty on each call with t
                            // < 1. During a tween that is once per position update.
                            this.SetProperty("EnergySpriteBottomRim.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            // Custom addressing is set here, before the rounded TextureLeft,
                            // TextureTop, TextureWidth and TextureHeight are written after both
                            // switches. Those integers then select a rectangle on the same call.
                            EnergySpriteBottomRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    // First-side texture region for the energy bottom rim under Default: height 1,
                    // left 37, top 10, width 6.
                    setEnergySpriteBottomRimTextureHeightFirstValue = true;
                    EnergySpriteBottomRimTextureHeightFirstValue = 1;
                    setEnergySpriteBottomRimTextureLeftFirstValue = true;
                    EnergySpriteBottomRimTextureLeftFirstValue = 37;
                    setEnergySpriteBottomRimTextureTopFirstValue = true;
                    EnergySpriteBottomRimTextureTopFirstValue = 10;
                    setEnergySpriteBottomRimTextureWidthFirstValue = true;
                    EnergySpriteBottomRimTextureWidthFirstValue = 6;
                    setEnergySpriteBottomRimXFirstValue = true;
                    EnergySpriteBottomRimXFirstValue = 0f;
                    {
                        if(interpolationValue < 1)
                        {
                            // The horizontal origin and units are discrete and follow the t < 1
                            // rule. Only the X value itself, 0 here, is blended.
                            EnergySpriteBottomRim.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            EnergySpriteBottomRim.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        }
                    }
                    setEnergySpriteBottomRimYFirstValue = true;
                    EnergySpriteBottomRimYFirstValue = 0f;
                    {
                        if(interpolationValue < 1)
                        {
                            // With the PixelsFromLarge units in the next block, this keeps the
                            // rim's bottom on the gauge's bottom during the blend, using the
                            // blended Y of 0 as its offset.
                            EnergySpriteBottomRim.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            EnergySpriteBottomRim.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                        }
                    }
                    // The −2 is a relative height. HeightUnits RelativeToContainer is set in the
                    // next block, so the blended value is read as container height minus 2. At t =
                    // 0.5 between two Default states the written value is −2·0.5 + −2·0.5 = −2.
                    setEnergySpriteMainHeightFirstValue = true;
                    EnergySpriteMainHeightFirstValue = -2f;
                    {
                        if(interpolationValue < 1)
                        {
                            EnergySpriteMain.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            // Reparenting happens inside the switch, so the relative height
                            // written later on the same call is measured against EnergyGauge
                            // whenever that child exists.
                            EnergySpriteMain.Parent = ContainedElements.FirstOrDefault(item => item.Name == "EnergyGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            this.SetProperty("EnergySpriteMain.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            EnergySpriteMain.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    // Energy main strip: height 1, left 37, top 7, width 6. These match the second
                    // side under Default, so the rounded result is the same four integers at every
                    // t.
                    setEnergySpriteMainTextureHeightFirstValue = true;
                    EnergySpriteMainTextureHeightFirstValue = 1;
                    setEnergySpriteMainTextureLeftFirstValue = true;
                    EnergySpriteMainTextureLeftFirstValue = 37;
                    setEnergySpriteMainTextureTopFirstValue = true;
                    EnergySpriteMainTextureTopFirstValue = 7;
                    setEnergySpriteMainTextureWidthFirstValue = true;
                    EnergySpriteMainTextureWidthFirstValue = 6;
                    setEnergySpriteMainYFirstValue = true;
                    EnergySpriteMainYFirstValue = 1f;
                    setEnergySpriteTopRimHeightFirstValue = true;
                    // The energy top rim pairs a fixed height of 1 with the Absolute unit set in
                    // the next block. At Y = 0 it caps the top of the energy gauge.
                    EnergySpriteTopRimHeightFirstValue = 1f;
                    {
                        if(interpolationValue < 1)
                        {
                            EnergySpriteTopRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            EnergySpriteTopRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "EnergyGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            this.SetProperty("EnergySpriteTopRim.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            EnergySpriteTopRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    setEnergySpriteTopRimTextureHeightFirstValue = true;
                    EnergySpriteTopRimTextureHeightFirstValue = 1;
                    setEnergySpriteTopRimTextureLeftFirstValue = true;
                    // The energy top rim reads from the same row 10 as the energy bottom rim, so
                    // both energy caps share texels, as the health caps do at row 4.
                    EnergySpriteTopRimTextureLeftFirstValue = 37;
                    setEnergySpriteTopRimTextureTopFirstValue = true;
                    EnergySpriteTopRimTextureTopFirstValue = 10;
                    setEnergySpriteTopRimTextureWidthFirstValue = true;
                    EnergySpriteTopRimTextureWidthFirstValue = 6;
                    setEnergySpriteTopRimYFirstValue = true;
                    EnergySpriteTopRimYFirstValue = 0f;
                    // The health gauge values match the energy gauge's in every field except X,
                    // which is 1 rather than 8, putting the two bars side by side.
                    setHealthGaugeHeightFirstValue = true;
                    HealthGaugeHeightFirstValue = 36f;
                    setHealthGaugeWidthFirstValue = true;
                    HealthGaugeWidthFirstValue = 6f;
                    setHealthGaugeXFirstValue = true;
                    HealthGaugeXFirstValue = 1f;
                    setHealthGaugeYFirstValue = true;
                    HealthGaugeYFirstValue = 63f;
                    {
                        // HealthGauge's bottom origin is set here, so the blended Y of 63 places
                        // the gauge's bottom edge. This is the same anchoring the state setter
                        // uses, and it keeps the HP-driven shrink growing downward from the top.
                        if(interpolationValue < 1)
                        {
                            HealthGauge.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        }
                    }
                    setHealthSpriteBottomRimHeightFirstValue = true;
                    HealthSpriteBottomRimHeightFirstValue = 1f;
                    {
                        if(interpolationValue < 1)
                        {
                            HealthSpriteBottomRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            // The health bottom rim is reparented to HealthGauge by name, with the
                            // fallback to this runtime, before the PixelsFromLarge Y units below
                            // are applied.
                            HealthSpriteBottomRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "HealthGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            this.SetProperty("HealthSpriteBottomRim.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            HealthSpriteBottomRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    setHealthSpriteBottomRimTextureHeightFirstValue = true;
                    HealthSpriteBottomRimTextureHeightFirstValue = 1;
                    setHealthSpriteBottomRimTextureLeftFirstValue = true;
                    HealthSpriteBottomRimTextureLeftFirstValue = 37;
                    setHealthSpriteBottomRimTextureTopFirstValue = true;
                    // The health rims read row 4 of column 37 while the health main strip reads
                    // row 1. Both sides hold these numbers under Default.
                    HealthSpriteBottomRimTextureTopFirstValue = 4;
                    setHealthSpriteBottomRimTextureWidthFirstValue = true;
                    HealthSpriteBottomRimTextureWidthFirstValue = 6;
                    setHealthSpriteBottomRimXFirstValue = true;
                    HealthSpriteBottomRimXFirstValue = 0f;
                    {
                        if(interpolationValue < 1)
                        {
                            HealthSpriteBottomRim.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            HealthSpriteBottomRim.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        }
                    }
                    setHealthSpriteBottomRimYFirstValue = true;
                    HealthSpriteBottomRimYFirstValue = 0f;
                    {
                        if(interpolationValue < 1)
                        {
                            HealthSpriteBottomRim.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            // PixelsFromLarge measures Y from the parent's bottom, so the blended
                            // Y of 0 keeps this rim on HealthGauge's lower edge at any gauge
                            // height.
                            HealthSpriteBottomRim.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                        }
                    }
                    setHealthSpriteMainHeightFirstValue = true;
                    HealthSpriteMainHeightFirstValue = -2f;
                    {
                        if(interpolationValue < 1)
                        {
                            // As with the energy bar, the relative height unit is set before the
                            // −2 is written. HealthSpriteMain therefore ends two units shorter
                            // than HealthGauge, 34 with the gauge at 36.
                            HealthSpriteMain.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            HealthSpriteMain.Parent = ContainedElements.FirstOrDefault(item => item.Name == "HealthGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            this.SetProperty("HealthSpriteMain.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            HealthSpriteMain.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    setHealthSpriteMainTextureHeightFirstValue = true;
                    HealthSpriteMainTextureHeightFirstValue = 1;
                    setHealthSpriteMainTextureLeftFirstValue = true;
                    HealthSpriteMainTextureLeftFirstValue = 37;
                    setHealthSpriteMainTextureTopFirstValue = true;
                    HealthSpriteMainTextureTopFirstValue = 1;
                    setHealthSpriteMainTextureWidthFirstValue = true;
                    HealthSpriteMainTextureWidthFirstValue = 6;
                    {
                        if(interpolationValue < 1)
                        {
                            // HealthSpriteMain is the only sprite whose Visible is part of
                            // Default. Interpolating therefore makes it visible again if it was
                            // hidden, while no energy sprite is changed this way.
                            HealthSpriteMain.Visible = true;
                        }
                    }
                    setHealthSpriteMainYFirstValue = true;
                    HealthSpriteMainYFirstValue = 1f;
                    // Top rim values: height 1 at Y 0 fills the gauge's topmost unit, directly
                    // above the main sprite, which starts at Y 1.
                    setHealthSpriteTopRimHeightFirstValue = true;
                    HealthSpriteTopRimHeightFirstValue = 1f;
                    {
                        if(interpolationValue < 1)
                        {
                            HealthSpriteTopRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            HealthSpriteTopRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "HealthGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            this.SetProperty("HealthSpriteTopRim.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            HealthSpriteTopRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    setHealthSpriteTopRimTextureHeightFirstValue = true;
                    HealthSpriteTopRimTextureHeightFirstValue = 1;
                    setHealthSpriteTopRimTextureLeftFirstValue = true;
                    HealthSpriteTopRimTextureLeftFirstValue = 37;
                    setHealthSpriteTopRimTextureTopFirstValue = true;
                    HealthSpriteTopRimTextureTopFirstValue = 4;
                    setHealthSpriteTopRimTextureWidthFirstValue = true;
                    HealthSpriteTopRimTextureWidthFirstValue = 6;
                    setHealthSpriteTopRimYFirstValue = true;
                    HealthSpriteTopRimYFirstValue = 0f;
                    // The root's own height joins the blend here. PanelSprite's source file and
                    // addressing follow as discrete blocks.
                    setHeightFirstValue = true;
                    HeightFirstValue = 65f;
                    {
                        if(interpolationValue < 1)
                        {
                            this.SetProperty("PanelSprite.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue < 1)
                        {
                            PanelSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    // Panel region: height 65, left 53, top 1, width 16, the same rectangle the
                    // CurrentVariableState setter assigns.
                    setPanelSpriteTextureHeightFirstValue = true;
                    PanelSpriteTextureHeightFirstValue = 65;
                    setPanelSpriteTextureLeftFirstValue = true;
                    PanelSpriteTextureLeftFirstValue = 53;
                    setPanelSpriteTextureTopFirstValue = true;
                    PanelSpriteTextureTopFirstValue = 1;
                    setPanelSpriteTextureWidthFirstValue = true;
                    PanelSpriteTextureWidthFirstValue = 16;
                    setPanelSpriteXFirstValue = true;
                    PanelSpriteXFirstValue = 0f;
                    {
                        if(interpolationValue < 1)
                        {
                            // PanelSprite's X units are discrete, so only its X value of 0 is
                            // blended. Its Y has no units entry in this state and is blended as a
                            // plain 0.
                            PanelSprite.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        }
                    }
                    setPanelSpriteYFirstValue = true;
                    PanelSpriteYFirstValue = 0f;
                    // Width 16 is the last first-side value. Once the second switch also matches
                    // Default, every numeric pair has both flags set and all of them are written.
                    setWidthFirstValue = true;
                    WidthFirstValue = 16f;
                }
                    // A firstState that matches no case leaves every First flag false, so no
                    // numeric property is written at all. The second switch may still apply
                    // discrete values, and the state field is still updated at the end.
                    break;
            }
            
            
            // The second pass mirrors the first using secondState, with t ≥ 1 guarding the
            // discrete assignments. Because the two conditions are complementary, at most one pass
            // writes each such property on a given call.
            switch(secondState)
            {
                case  VariableState.Default:
                {
                    setEnergyGaugeHeightSecondValue = true;
                    EnergyGaugeHeightSecondValue = 36f;
                    setEnergyGaugeWidthSecondValue = true;
                    EnergyGaugeWidthSecondValue = 6f;
                    setEnergyGaugeXSecondValue = true;
                    EnergyGaugeXSecondValue = 8f;
                    setEnergyGaugeYSecondValue = true;
                    EnergyGaugeYSecondValue = 63f;
                    {
                        if(interpolationValue >= 1)
                        {
                            // At t of 1 or more the second state's YOrigin is used. A tween's
                            // final position of 1.0 lands here, while 0.999 still uses the first
                            // state's value.
                            EnergyGauge.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        }
                    }
                    setEnergySpriteBottomRimHeightSecondValue = true;
                    EnergySpriteBottomRimHeightSecondValue = 1f;
                    {
                        if(interpolationValue >= 1)
                        {
                            // The energy bottom rim's Absolute height unit comes from the second
                            // state only from t = 1 on. Below that the first pass set the same
                            // unit.
                            EnergySpriteBottomRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            // Same name lookup as in the first pass. With both states Default, the
                            // parent at the end of the call is EnergyGauge, or this runtime,
                            // whichever branch ran.
                            EnergySpriteBottomRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "EnergyGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            this.SetProperty("EnergySpriteBottomRim.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            // Custom addressing for the energy bottom rim from the second state,
                            // applied only once t reaches 1.
                            EnergySpriteBottomRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    // Second-side texture values for the energy bottom rim repeat the first side's
                    // 1, 37, 10 and 6, so their blend is constant for every t.
                    setEnergySpriteBottomRimTextureHeightSecondValue = true;
                    EnergySpriteBottomRimTextureHeightSecondValue = 1;
                    setEnergySpriteBottomRimTextureLeftSecondValue = true;
                    EnergySpriteBottomRimTextureLeftSecondValue = 37;
                    setEnergySpriteBottomRimTextureTopSecondValue = true;
                    EnergySpriteBottomRimTextureTopSecondValue = 10;
                    setEnergySpriteBottomRimTextureWidthSecondValue = true;
                    EnergySpriteBottomRimTextureWidthSecondValue = 6;
                    setEnergySpriteBottomRimXSecondValue = true;
                    EnergySpriteBottomRimXSecondValue = 0f;
                    {
                        if(interpolationValue >= 1)
                        {
                            EnergySpriteBottomRim.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            EnergySpriteBottomRim.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        }
                    }
                    setEnergySpriteBottomRimYSecondValue = true;
                    EnergySpriteBottomRimYSecondValue = 0f;
                    {
                        if(interpolationValue >= 1)
                        {
                            EnergySpriteBottomRim.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            // The second state sets the units for the energy bottom rim's Y at t ≥
                            // 1, giving the same bottom-edge pinning that the first pass gives
                            // below 1.
                            EnergySpriteBottomRim.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                        }
                    }
                    // Second-side relative height for EnergySpriteMain, again −2. The
                    // RelativeToContainer unit that gives it meaning is set in the next block.
                    setEnergySpriteMainHeightSecondValue = true;
                    EnergySpriteMainHeightSecondValue = -2f;
                    {
                        if(interpolationValue >= 1)
                        {
                            EnergySpriteMain.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            // EnergySpriteMain is reparented by name at t ≥ 1, so the relative
                            // height written after the switches uses EnergyGauge as its container.
                            EnergySpriteMain.Parent = ContainedElements.FirstOrDefault(item => item.Name == "EnergyGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            // The second state sets the energy main sprite's source file only when
                            // t ≥ 1. A tween from 0 to 1 therefore sets it through the first pass
                            // on every step and through this pass once it reaches 1.
                            this.SetProperty("EnergySpriteMain.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            EnergySpriteMain.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    // Energy main strip from the second state: 1, 37, 7, 6, matching the first
                    // side.
                    setEnergySpriteMainTextureHeightSecondValue = true;
                    EnergySpriteMainTextureHeightSecondValue = 1;
                    setEnergySpriteMainTextureLeftSecondValue = true;
                    EnergySpriteMainTextureLeftSecondValue = 37;
                    setEnergySpriteMainTextureTopSecondValue = true;
                    EnergySpriteMainTextureTopSecondValue = 7;
                    setEnergySpriteMainTextureWidthSecondValue = true;
                    EnergySpriteMainTextureWidthSecondValue = 6;
                    setEnergySpriteMainYSecondValue = true;
                    EnergySpriteMainYSecondValue = 1f;
                    setEnergySpriteTopRimHeightSecondValue = true;
                    // The energy top rim's second-side height of 1, paired with the Absolute unit
                    // in the next block, mirrors the first pass.
                    EnergySpriteTopRimHeightSecondValue = 1f;
                    {
                        if(interpolationValue >= 1)
                        {
                            EnergySpriteTopRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            // The energy top rim is reparented by the same name lookup once t ≥ 1,
                            // falling back to this runtime if no EnergyGauge child exists.
                            EnergySpriteTopRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "EnergyGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            this.SetProperty("EnergySpriteTopRim.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            EnergySpriteTopRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    // Second-side energy top rim strip: height 1, left 37, top 10, width 6, equal
                    // to the first side.
                    setEnergySpriteTopRimTextureHeightSecondValue = true;
                    EnergySpriteTopRimTextureHeightSecondValue = 1;
                    setEnergySpriteTopRimTextureLeftSecondValue = true;
                    EnergySpriteTopRimTextureLeftSecondValue = 37;
                    setEnergySpriteTopRimTextureTopSecondValue = true;
                    EnergySpriteTopRimTextureTopSecondValue = 10;
                    setEnergySpriteTopRimTextureWidthSecondValue = true;
                    EnergySpriteTopRimTextureWidthSecondValue = 6;
                    setEnergySpriteTopRimYSecondValue = true;
                    EnergySpriteTopRimYSecondValue = 0f;
                    // Second-side health gauge box: 36, 6, 1, 63. The first side holds the same
                    // numbers, so any t gives a height of 36. At t = 0.25: 36·0.75 + 36·0.25 = 27
                    // + 9 = 36.
                    setHealthGaugeHeightSecondValue = true;
                    HealthGaugeHeightSecondValue = 36f;
                    setHealthGaugeWidthSecondValue = true;
                    HealthGaugeWidthSecondValue = 6f;
                    setHealthGaugeXSecondValue = true;
                    HealthGaugeXSecondValue = 1f;
                    setHealthGaugeYSecondValue = true;
                    HealthGaugeYSecondValue = 63f;
                    {
                        if(interpolationValue >= 1)
                        {
                            // From t = 1 the second state supplies HealthGauge's bottom origin,
                            // keeping the blended Y of 63 on the gauge's bottom edge.
                            HealthGauge.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        }
                    }
                    setHealthSpriteBottomRimHeightSecondValue = true;
                    HealthSpriteBottomRimHeightSecondValue = 1f;
                    {
                        if(interpolationValue >= 1)
                        {
                            HealthSpriteBottomRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            // The second state sets HealthSpriteBottomRim's parent at t ≥ 1, using
                            // the same name lookup with the fallback to this runtime.
                            HealthSpriteBottomRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "HealthGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            this.SetProperty("HealthSpriteBottomRim.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            HealthSpriteBottomRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    setHealthSpriteBottomRimTextureHeightSecondValue = true;
                    HealthSpriteBottomRimTextureHeightSecondValue = 1;
                    setHealthSpriteBottomRimTextureLeftSecondValue = true;
                    HealthSpriteBottomRimTextureLeftSecondValue = 37;
                    setHealthSpriteBottomRimTextureTopSecondValue = true;
                    // Second-side health rim strip at row 4, identical to the first side.
                    HealthSpriteBottomRimTextureTopSecondValue = 4;
                    setHealthSpriteBottomRimTextureWidthSecondValue = true;
                    HealthSpriteBottomRimTextureWidthSecondValue = 6;
                    setHealthSpriteBottomRimXSecondValue = true;
                    HealthSpriteBottomRimXSecondValue = 0f;
                    {
                        if(interpolationValue >= 1)
                        {
                            HealthSpriteBottomRim.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            HealthSpriteBottomRim.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        }
                    }
                    setHealthSpriteBottomRimYSecondValue = true;
                    HealthSpriteBottomRimYSecondValue = 0f;
                    {
                        if(interpolationValue >= 1)
                        {
                            HealthSpriteBottomRim.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            // Pixel units measured from the large edge, applied from t = 1, keep
                            // the health bottom rim on HealthGauge's bottom with Y 0.
                            HealthSpriteBottomRim.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                        }
                    }
                    setHealthSpriteMainHeightSecondValue = true;
                    HealthSpriteMainHeightSecondValue = -2f;
                    {
                        if(interpolationValue >= 1)
                        {
                            // The relative height unit for HealthSpriteMain from the second state,
                            // so the blended −2 is again read as two less than the gauge.
                            HealthSpriteMain.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            HealthSpriteMain.Parent = ContainedElements.FirstOrDefault(item => item.Name == "HealthGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            this.SetProperty("HealthSpriteMain.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            HealthSpriteMain.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    setHealthSpriteMainTextureHeightSecondValue = true;
                    HealthSpriteMainTextureHeightSecondValue = 1;
                    setHealthSpriteMainTextureLeftSecondValue = true;
                    HealthSpriteMainTextureLeftSecondValue = 37;
                    setHealthSpriteMainTextureTopSecondValue = true;
                    HealthSpriteMainTextureTopSecondValue = 1;
                    setHealthSpriteMainTextureWidthSecondValue = true;
                    HealthSpriteMainTextureWidthSecondValue = 6;
                    {
                        if(interpolationValue >= 1)
                        {
                            // HealthSpriteMain is made visible by the second state when t ≥ 1.
                            // Below 1 the first switch does the same, so every call with a non-NaN
                            // t makes it visible.
                            HealthSpriteMain.Visible = true;
                        }
                    }
                    setHealthSpriteMainYSecondValue = true;
                    HealthSpriteMainYSecondValue = 1f;
                    setHealthSpriteTopRimHeightSecondValue = true;
                    HealthSpriteTopRimHeightSecondValue = 1f;
                    {
                        if(interpolationValue >= 1)
                        {
                            HealthSpriteTopRim.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            // The health top rim's parent is looked up at t ≥ 1 as in the first
                            // pass, so its Y of 0 is measured from HealthGauge's top when that
                            // child exists.
                            HealthSpriteTopRim.Parent = ContainedElements.FirstOrDefault(item => item.Name == "HealthGauge") ?? (IRenderableIpso)this;
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            this.SetProperty("HealthSpriteTopRim.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            HealthSpriteTopRim.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    setHealthSpriteTopRimTextureHeightSecondValue = true;
                    HealthSpriteTopRimTextureHeightSecondValue = 1;
                    setHealthSpriteTopRimTextureLeftSecondValue = true;
                    HealthSpriteTopRimTextureLeftSecondValue = 37;
                    setHealthSpriteTopRimTextureTopSecondValue = true;
                    HealthSpriteTopRimTextureTopSecondValue = 4;
                    setHealthSpriteTopRimTextureWidthSecondValue = true;
                    HealthSpriteTopRimTextureWidthSecondValue = 6;
                    setHealthSpriteTopRimYSecondValue = true;
                    HealthSpriteTopRimYSecondValue = 0f;
                    // Root height from the second state is 65, and the width further down is 16.
                    setHeightSecondValue = true;
                    HeightSecondValue = 65f;
                    {
                        if(interpolationValue >= 1)
                        {
                            this.SetProperty("PanelSprite.SourceFile", "huds_menus_spritesheet.png");
                        }
                    }
                    {
                        if(interpolationValue >= 1)
                        {
                            PanelSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        }
                    }
                    // Second-side panel region 65, 53, 1, 16, equal to the first side, so rounding
                    // never changes it.
                    setPanelSpriteTextureHeightSecondValue = true;
                    PanelSpriteTextureHeightSecondValue = 65;
                    setPanelSpriteTextureLeftSecondValue = true;
                    PanelSpriteTextureLeftSecondValue = 53;
                    setPanelSpriteTextureTopSecondValue = true;
                    PanelSpriteTextureTopSecondValue = 1;
                    setPanelSpriteTextureWidthSecondValue = true;
                    PanelSpriteTextureWidthSecondValue = 16;
                    setPanelSpriteXSecondValue = true;
                    PanelSpriteXSecondValue = 0f;
                    {
                        if(interpolationValue >= 1)
                        {
                            // PanelSprite's X units from the second state, applied only once t
                            // reaches 1.
                            PanelSprite.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                        }
                    }
                    setPanelSpriteYSecondValue = true;
                    PanelSpriteYSecondValue = 0f;
                    setWidthSecondValue = true;
                    WidthSecondValue = 16f;
                }
                    // An unknown secondState leaves every Second flag false, which again blocks
                    // all the numeric writes below.
                    break;
            }
            
            // Numeric writes start here, after both switches, so each one comes after the units,
            // origins and parents already applied on this call. Each is a straight linear blend.
            // With first and second both 36 at t = 0.3 it gives 25.2 + 10.8 = 36, and with values
            // 0 and 10 it would give 3.
            if (setEnergyGaugeHeightFirstValue && setEnergyGaugeHeightSecondValue)
            EnergyGauge.Height = EnergyGaugeHeightFirstValue * (1 - interpolationValue) + EnergyGaugeHeightSecondValue * interpolationValue;
            if (setEnergyGaugeWidthFirstValue && setEnergyGaugeWidthSecondValue)
            EnergyGauge.Width = EnergyGaugeWidthFirstValue * (1 - interpolationValue) + EnergyGaugeWidthSecondValue * interpolationValue;
            if (setEnergyGaugeXFirstValue && setEnergyGaugeXSecondValue)
            EnergyGauge.X = EnergyGaugeXFirstValue * (1 - interpolationValue) + EnergyGaugeXSecondValue * interpolationValue;
            if (setEnergyGaugeYFirstValue && setEnergyGaugeYSecondValue)
            EnergyGauge.Y = EnergyGaugeYFirstValue * (1 - interpolationValue) + EnergyGaugeYSecondValue * interpolationValue;
            if (setEnergySpriteBottomRimHeightFirstValue && setEnergySpriteBottomRimHeightSecondValue)
            EnergySpriteBottomRim.Height = EnergySpriteBottomRimHeightFirstValue * (1 - interpolationValue) + EnergySpriteBottomRimHeightSecondValue * interpolationValue;
            // Integer texture coordinates are blended as floats and turned back into ints with
            // RoundToInt. Blending 1 and 4 at t = 0.3 gives 0.7 + 1.2 = 1.9, which becomes 2.
            // Between two Default states both sides are equal, so the result equals the input.
            if (setEnergySpriteBottomRimTextureHeightFirstValue && setEnergySpriteBottomRimTextureHeightSecondValue)
            EnergySpriteBottomRim.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteBottomRimTextureHeightFirstValue * (1 - interpolationValue) + EnergySpriteBottomRimTextureHeightSecondValue * interpolationValue);
            if (setEnergySpriteBottomRimTextureLeftFirstValue && setEnergySpriteBottomRimTextureLeftSecondValue)
            EnergySpriteBottomRim.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteBottomRimTextureLeftFirstValue * (1 - interpolationValue) + EnergySpriteBottomRimTextureLeftSecondValue * interpolationValue);
            if (setEnergySpriteBottomRimTextureTopFirstValue && setEnergySpriteBottomRimTextureTopSecondValue)
            EnergySpriteBottomRim.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteBottomRimTextureTopFirstValue * (1 - interpolationValue) + EnergySpriteBottomRimTextureTopSecondValue * interpolationValue);
            if (setEnergySpriteBottomRimTextureWidthFirstValue && setEnergySpriteBottomRimTextureWidthSecondValue)
            EnergySpriteBottomRim.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteBottomRimTextureWidthFirstValue * (1 - interpolationValue) + EnergySpriteBottomRimTextureWidthSecondValue * interpolationValue);
            if (setEnergySpriteBottomRimXFirstValue && setEnergySpriteBottomRimXSecondValue)
            EnergySpriteBottomRim.X = EnergySpriteBottomRimXFirstValue * (1 - interpolationValue) + EnergySpriteBottomRimXSecondValue * interpolationValue;
            if (setEnergySpriteBottomRimYFirstValue && setEnergySpriteBottomRimYSecondValue)
            EnergySpriteBottomRim.Y = EnergySpriteBottomRimYFirstValue * (1 - interpolationValue) + EnergySpriteBottomRimYSecondValue * interpolationValue;
            // EnergySpriteMain's height is blended as a relative value. The −2 stays −2, and the
            // drawn height follows EnergyGauge.
            if (setEnergySpriteMainHeightFirstValue && setEnergySpriteMainHeightSecondValue)
            EnergySpriteMain.Height = EnergySpriteMainHeightFirstValue * (1 - interpolationValue) + EnergySpriteMainHeightSecondValue * interpolationValue;
            if (setEnergySpriteMainTextureHeightFirstValue && setEnergySpriteMainTextureHeightSecondValue)
            EnergySpriteMain.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteMainTextureHeightFirstValue * (1 - interpolationValue) + EnergySpriteMainTextureHeightSecondValue * interpolationValue);
            if (setEnergySpriteMainTextureLeftFirstValue && setEnergySpriteMainTextureLeftSecondValue)
            EnergySpriteMain.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteMainTextureLeftFirstValue * (1 - interpolationValue) + EnergySpriteMainTextureLeftSecondValue * interpolationValue);
            if (setEnergySpriteMainTextureTopFirstValue && setEnergySpriteMainTextureTopSecondValue)
            EnergySpriteMain.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteMainTextureTopFirstValue * (1 - interpolationValue) + EnergySpriteMainTextureTopSecondValue * interpolationValue);
            if (setEnergySpriteMainTextureWidthFirstValue && setEnergySpriteMainTextureWidthSecondValue)
            EnergySpriteMain.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteMainTextureWidthFirstValue * (1 - interpolationValue) + EnergySpriteMainTextureWidthSecondValue * interpolationValue);
            if (setEnergySpriteMainYFirstValue && setEnergySpriteMainYSecondValue)
            EnergySpriteMain.Y = EnergySpriteMainYFirstValue * (1 - interpolationValue) + EnergySpriteMainYSecondValue * interpolationValue;
            if (setEnergySpriteTopRimHeightFirstValue && setEnergySpriteTopRimHeightSecondValue)
            EnergySpriteTopRim.Height = EnergySpriteTopRimHeightFirstValue * (1 - interpolationValue) + EnergySpriteTopRimHeightSecondValue * interpolationValue;
            if (setEnergySpriteTopRimTextureHeightFirstValue && setEnergySpriteTopRimTextureHeightSecondValue)
            EnergySpriteTopRim.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteTopRimTextureHeightFirstValue * (1 - interpolationValue) + EnergySpriteTopRimTextureHeightSecondValue * interpolationValue);
            if (setEnergySpriteTopRimTextureLeftFirstValue && setEnergySpriteTopRimTextureLeftSecondValue)
            EnergySpriteTopRim.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteTopRimTextureLeftFirstValue * (1 - interpolationValue) + EnergySpriteTopRimTextureLeftSecondValue * interpolationValue);
            if (setEnergySpriteTopRimTextureTopFirstValue && setEnergySpriteTopRimTextureTopSecondValue)
            EnergySpriteTopRim.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteTopRimTextureTopFirstValue * (1 - interpolationValue) + EnergySpriteTopRimTextureTopSecondValue * interpolationValue);
            if (setEnergySpriteTopRimTextureWidthFirstValue && setEnergySpriteTopRimTextureWidthSecondValue)
            EnergySpriteTopRim.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(EnergySpriteTopRimTextureWidthFirstValue * (1 - interpolationValue) + EnergySpriteTopRimTextureWidthSecondValue * interpolationValue);
            if (setEnergySpriteTopRimYFirstValue && setEnergySpriteTopRimYSecondValue)
            EnergySpriteTopRim.Y = EnergySpriteTopRimYFirstValue * (1 - interpolationValue) + EnergySpriteTopRimYSecondValue * interpolationValue;
            // HealthGauge.Height is written as 36 on every call with two Default states. That
            // replaces the HP-scaled height from UpdateHealth until UpdateHealth runs again.
            if (setHealthGaugeHeightFirstValue && setHealthGaugeHeightSecondValue)
            HealthGauge.Height = HealthGaugeHeightFirstValue * (1 - interpolationValue) + HealthGaugeHeightSecondValue * interpolationValue;
            if (setHealthGaugeWidthFirstValue && setHealthGaugeWidthSecondValue)
            HealthGauge.Width = HealthGaugeWidthFirstValue * (1 - interpolationValue) + HealthGaugeWidthSecondValue * interpolationValue;
            if (setHealthGaugeXFirstValue && setHealthGaugeXSecondValue)
            HealthGauge.X = HealthGaugeXFirstValue * (1 - interpolationValue) + HealthGaugeXSecondValue * interpolationValue;
            if (setHealthGaugeYFirstValue && setHealthGaugeYSecondValue)
            HealthGauge.Y = HealthGaugeYFirstValue * (1 - interpolationValue) + HealthGaugeYSecondValue * interpolationValue;
            if (setHealthSpriteBottomRimHeightFirstValue && setHealthSpriteBottomRimHeightSecondValue)
            HealthSpriteBottomRim.Height = HealthSpriteBottomRimHeightFirstValue * (1 - interpolationValue) + HealthSpriteBottomRimHeightSecondValue * interpolationValue;
            if (setHealthSpriteBottomRimTextureHeightFirstValue && setHealthSpriteBottomRimTextureHeightSecondValue)
            HealthSpriteBottomRim.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteBottomRimTextureHeightFirstValue * (1 - interpolationValue) + HealthSpriteBottomRimTextureHeightSecondValue * interpolationValue);
            if (setHealthSpriteBottomRimTextureLeftFirstValue && setHealthSpriteBottomRimTextureLeftSecondValue)
            HealthSpriteBottomRim.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteBottomRimTextureLeftFirstValue * (1 - interpolationValue) + HealthSpriteBottomRimTextureLeftSecondValue * interpolationValue);
            if (setHealthSpriteBottomRimTextureTopFirstValue && setHealthSpriteBottomRimTextureTopSecondValue)
            HealthSpriteBottomRim.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteBottomRimTextureTopFirstValue * (1 - interpolationValue) + HealthSpriteBottomRimTextureTopSecondValue * interpolationValue);
            if (setHealthSpriteBottomRimTextureWidthFirstValue && setHealthSpriteBottomRimTextureWidthSecondValue)
            HealthSpriteBottomRim.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteBottomRimTextureWidthFirstValue * (1 - interpolationValue) + HealthSpriteBottomRimTextureWidthSecondValue * interpolationValue);
            if (setHealthSpriteBottomRimXFirstValue && setHealthSpriteBottomRimXSecondValue)
            HealthSpriteBottomRim.X = HealthSpriteBottomRimXFirstValue * (1 - interpolationValue) + HealthSpriteBottomRimXSecondValue * interpolationValue;
            if (setHealthSpriteBottomRimYFirstValue && setHealthSpriteBottomRimYSecondValue)
            HealthSpriteBottomRim.Y = HealthSpriteBottomRimYFirstValue * (1 - interpolationValue) + HealthSpriteBottomRimYSecondValue * interpolationValue;
            // HealthSpriteMain's height blend writes −2 in relative units, so the drawn bar stays
            // two units shorter than HealthGauge whatever height the gauge has.
            if (setHealthSpriteMainHeightFirstValue && setHealthSpriteMainHeightSecondValue)
            HealthSpriteMain.Height = HealthSpriteMainHeightFirstValue * (1 - interpolationValue) + HealthSpriteMainHeightSecondValue * interpolationValue;
            if (setHealthSpriteMainTextureHeightFirstValue && setHealthSpriteMainTextureHeightSecondValue)
            HealthSpriteMain.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteMainTextureHeightFirstValue * (1 - interpolationValue) + HealthSpriteMainTextureHeightSecondValue * interpolationValue);
            if (setHealthSpriteMainTextureLeftFirstValue && setHealthSpriteMainTextureLeftSecondValue)
            HealthSpriteMain.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteMainTextureLeftFirstValue * (1 - interpolationValue) + HealthSpriteMainTextureLeftSecondValue * interpolationValue);
            if (setHealthSpriteMainTextureTopFirstValue && setHealthSpriteMainTextureTopSecondValue)
            HealthSpriteMain.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteMainTextureTopFirstValue * (1 - interpolationValue) + HealthSpriteMainTextureTopSecondValue * interpolationValue);
            if (setHealthSpriteMainTextureWidthFirstValue && setHealthSpriteMainTextureWidthSecondValue)
            HealthSpriteMain.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteMainTextureWidthFirstValue * (1 - interpolationValue) + HealthSpriteMainTextureWidthSecondValue * interpolationValue);
            if (setHealthSpriteMainYFirstValue && setHealthSpriteMainYSecondValue)
            HealthSpriteMain.Y = HealthSpriteMainYFirstValue * (1 - interpolationValue) + HealthSpriteMainYSecondValue * interpolationValue;
            if (setHealthSpriteTopRimHeightFirstValue && setHealthSpriteTopRimHeightSecondValue)
            HealthSpriteTopRim.Height = HealthSpriteTopRimHeightFirstValue * (1 - interpolationValue) + HealthSpriteTopRimHeightSecondValue * interpolationValue;
            if (setHealthSpriteTopRimTextureHeightFirstValue && setHealthSpriteTopRimTextureHeightSecondValue)
            HealthSpriteTopRim.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteTopRimTextureHeightFirstValue * (1 - interpolationValue) + HealthSpriteTopRimTextureHeightSecondValue * interpolationValue);
            if (setHealthSpriteTopRimTextureLeftFirstValue && setHealthSpriteTopRimTextureLeftSecondValue)
            HealthSpriteTopRim.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteTopRimTextureLeftFirstValue * (1 - interpolationValue) + HealthSpriteTopRimTextureLeftSecondValue * interpolationValue);
            if (setHealthSpriteTopRimTextureTopFirstValue && setHealthSpriteTopRimTextureTopSecondValue)
            HealthSpriteTopRim.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteTopRimTextureTopFirstValue * (1 - interpolationValue) + HealthSpriteTopRimTextureTopSecondValue * interpolationValue);
            if (setHealthSpriteTopRimTextureWidthFirstValue && setHealthSpriteTopRimTextureWidthSecondValue)
            HealthSpriteTopRim.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(HealthSpriteTopRimTextureWidthFirstValue * (1 - interpolationValue) + HealthSpriteTopRimTextureWidthSecondValue * interpolationValue);
            if (setHealthSpriteTopRimYFirstValue && setHealthSpriteTopRimYSecondValue)
            HealthSpriteTopRim.Y = HealthSpriteTopRimYFirstValue * (1 - interpolationValue) + HealthSpriteTopRimYSecondValue * interpolationValue;
            // The root runtime's own Height, 65 under Default. Width follows last.
            if (setHeightFirstValue && setHeightSecondValue)
            Height = HeightFirstValue * (1 - interpolationValue) + HeightSecondValue * interpolationValue;
            // The PanelSprite region is rounded like the other texture values. PanelSprite.Height
            // and Width are never written by this method.
            if (setPanelSpriteTextureHeightFirstValue && setPanelSpriteTextureHeightSecondValue)
            PanelSprite.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(PanelSpriteTextureHeightFirstValue * (1 - interpolationValue) + PanelSpriteTextureHeightSecondValue * interpolationValue);
            if (setPanelSpriteTextureLeftFirstValue && setPanelSpriteTextureLeftSecondValue)
            PanelSprite.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(PanelSpriteTextureLeftFirstValue * (1 - interpolationValue) + PanelSpriteTextureLeftSecondValue * interpolationValue);
            if (setPanelSpriteTextureTopFirstValue && setPanelSpriteTextureTopSecondValue)
            PanelSprite.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(PanelSpriteTextureTopFirstValue * (1 - interpolationValue) + PanelSpriteTextureTopSecondValue * interpolationValue);
            if (setPanelSpriteTextureWidthFirstValue && setPanelSpriteTextureWidthSecondValue)
            PanelSprite.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(PanelSpriteTextureWidthFirstValue * (1 - interpolationValue) + PanelSpriteTextureWidthSecondValue * interpolationValue);
            if (setPanelSpriteXFirstValue && setPanelSpriteXSecondValue)
            PanelSprite.X = PanelSpriteXFirstValue * (1 - interpolationValue) + PanelSpriteXSecondValue * interpolationValue;
            if (setPanelSpriteYFirstValue && setPanelSpriteYSecondValue)
            PanelSprite.Y = PanelSpriteYFirstValue * (1 - interpolationValue) + PanelSpriteYSecondValue * interpolationValue;
            if (setWidthFirstValue && setWidthSecondValue)
            Width = WidthFirstValue * (1 - interpolationValue) + WidthSecondValue * interpolationValue;
            
            // The state field is written directly rather than through the CurrentVariableState
            // setter, so recording the state does not reapply the whole Default layout. It uses
            // the same t < 1 threshold as the discrete properties, so the recorded state matches
            // the state whose discrete values were just applied.
            if(interpolationValue < 1)
            {
                this.mCurrentVariableState = firstState;
            }
            else
            {
                this.mCurrentVariableState = secondState;
            }
        }
        /// <summary>
        /// Portrait interpolation writes no visual property because every case in both switches is
        /// empty. After rejecting NaN it only records firstState while t &lt; 1 and secondState
        /// from 1 on.
        /// </summary>
        public void InterpolateBetween (PortraitCategory firstState, PortraitCategory secondState, float interpolationValue)
        {
            // Same NaN rejection as the layout overload. NaN fails the t < 1 test, so without this
            // check the else branch would record secondState.
            if (float.IsNaN(interpolationValue))
            {
                throw new Exception("interpolationValue cannot be NaN");
            }

            // Empty cases: the portrait states set no values for this runtime, so there is nothing
            // to collect or apply.
            switch(firstState)
            {
                case  PortraitCategory.Player1:
                {
                }
                    break;
                case  PortraitCategory.Player2:
                {
                }
                    break;
                case  PortraitCategory.Player3:
                {
                }
                    break;
                case  PortraitCategory.Player4:
                {
                }
                    break;
            }
            
            
            // The second switch is equally empty, so nothing is blended for any pair of portrait
            // states.
            switch(secondState)
            {
                case  PortraitCategory.Player1:
                {
                }
                    break;
                case  PortraitCategory.Player2:
                {
                }
                    break;
                case  PortraitCategory.Player3:
                {
                }
                    break;
                case  PortraitCategory.Player4:
                {
                }
                    break;
            }
            
            if(interpolationValue < 1)
            {
                // Written to the field directly. The parameters are non-nullable enums, so the
                // stored value is never null here.
                this.mCurrentPortraitCategoryState = firstState;
            }
            else
            {
                this.mCurrentPortraitCategoryState = secondState;
            }
        }
        /// <summary>
        /// Animates between two given layout states. A Tweener moves a position from 0 to 1 over
        /// secondsToTake with the chosen interpolation type and easing, and each position change
        /// calls InterpolateBetween with it. No Ended handler is attached, so the recorded state
        /// becomes toState only if InterpolateBetween receives a position of 1 or more.
        /// </summary>
        public Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            // secondsToTake is narrowed from double to float for the Tweener.
            var tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            // Owner defaults to this runtime when none is given. A caller can pass another object
            // to make it the tweener's owner instead.
            if(owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // The lambda captures fromState and toState, so later changes to CurrentVariableState
            // do not redirect a running tween.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            // The tweener is started and then added to the shared TweenerManager, which advances
            // it over time. The caller gets the same instance back to inspect or stop it.
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Animates from the live values toward a named state. GetCurrentValuesOnState snapshots
        /// the current value of every property toState sets. The target is the StateSave in
        /// ElementSave.States whose name equals toState.ToString(), for example "Default". First
        /// throws InvalidOperationException when no such state exists. Each update calls the
        /// StateSave-based InterpolateBetween overload rather than the enum overload above.
        /// </summary>
        public Tweener  InterpolateTo (VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner=null)
        {
            // The snapshot is taken once at call time. A value changed during the tween, for
            // example by UpdateHealth, does not become a new starting point.
            var current = GetCurrentValuesOnState(toState);
            var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());

            var tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // When the tween ends, the CurrentVariableState setter runs and writes every Default
            // value. The final values are the state's own numbers rather than the last blended
            // ones.
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Relative variant: AddToCurrentValuesWithState builds the target by adding toState's
        /// numbers to the live values, so each numeric property moves by the state's amount. With
        /// the root Height at 65 the target height is 65 + 65 = 130. The Ended handler then runs
        /// the CurrentVariableState setter, which writes Default's absolute values, so Height
        /// becomes 65 when the tween ends.
        /// </summary>
        public Tweener InterpolateToRelative (VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var current = GetCurrentValuesOnState(toState);
            // The start and the target are both built from the live values at the moment of the
            // call.
            var toAsStateSave = AddToCurrentValuesWithState(toState);

            var tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Portrait version of the two-state tween. InterpolateBetween for portraits changes no
        /// visual property, so the tween only updates mCurrentPortraitCategoryState, switching to
        /// toState once a position of 1 or more arrives.
        /// </summary>
        public Tweener InterpolateTo (PortraitCategory fromState, PortraitCategory toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Finds the target in the category named PortraitCategory by enum name, for example
        /// "Player3". Either First call throws InvalidOperationException when the category or the
        /// state is missing. For portrait states the start snapshot is an empty StateSave.
        /// </summary>
        public Tweener  InterpolateTo (PortraitCategory toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner=null)
        {
            var current = GetCurrentValuesOnState(toState);
            var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "PortraitCategory").States.First(item => item.Name == toState.ToString());

            var tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // When the tween ends, the non-null toState goes through the property setter, which
            // records it.
            tweener.Ended += () => this.CurrentPortraitCategoryState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Relative portrait tween. AddToCurrentValuesWithState returns an empty StateSave for
        /// every portrait state, so the start and the target both carry no variables.
        /// </summary>
        public Tweener InterpolateToRelative (PortraitCategory toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var current = GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);

            var tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentPortraitCategoryState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Builds a StateSave holding the live value of every variable the given state defines,
        /// each named in "Instance.Variable Name" form such as "PanelSprite.Texture Height". It
        /// supplies the starting point for the InterpolateTo and InterpolateToRelative methods that
        /// take only a target. Only Default produces entries; any other value returns an empty
        /// StateSave.
        /// </summary>
        private StateSave GetCurrentValuesOnState (VariableState state)
        {
            var newState = new StateSave();
            
            switch(state)
            {
                case  VariableState.Default:
                {
                    // The root's Height and Width have no instance prefix because they belong to
                    // this runtime itself.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "Height", Type = "float", Value = Height
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "Width", Type = "float", Value = Width
                        });
                    // Non-numeric entries such as the source file, texture address and units are
                    // captured too, so the snapshot lists the same properties that Default sets.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.SourceFile", Type = "string", Value = PanelSprite.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Texture Address", Type = "TextureAddress", Value = PanelSprite.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Texture Height", Type = "int", Value = PanelSprite.TextureHeight
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Texture Left", Type = "int", Value = PanelSprite.TextureLeft
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Texture Top", Type = "int", Value = PanelSprite.TextureTop
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Texture Width", Type = "int", Value = PanelSprite.TextureWidth
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.X", Type = "float", Value = PanelSprite.X
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.X Units", Type = "PositionUnitType", Value = PanelSprite.XUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Y", Type = "float", Value = PanelSprite.Y
                        });
                    // HealthGauge.Height is read as it is now, so after UpdateHealth it can be
                    // below 36. A tween started then begins from the HP-scaled height.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthGauge.Height", Type = "float", Value = HealthGauge.Height
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthGauge.Width", Type = "float", Value = HealthGauge.Width
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthGauge.X", Type = "float", Value = HealthGauge.X
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthGauge.Y", Type = "float", Value = HealthGauge.Y
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthGauge.Y Origin", Type = "VerticalAlignment", Value = HealthGauge.YOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Height", Type = "float", Value = HealthSpriteMain.Height
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Height Units", Type = "DimensionUnitType", Value = HealthSpriteMain.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Parent", Type = "string", Value = HealthSpriteMain.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.SourceFile", Type = "string", Value = HealthSpriteMain.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Texture Address", Type = "TextureAddress", Value = HealthSpriteMain.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Texture Height", Type = "int", Value = HealthSpriteMain.TextureHeight
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Texture Left", Type = "int", Value = HealthSpriteMain.TextureLeft
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Texture Top", Type = "int", Value = HealthSpriteMain.TextureTop
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Texture Width", Type = "int", Value = HealthSpriteMain.TextureWidth
                        });
                    // Visible is captured only for HealthSpriteMain, the one sprite whose
                    // visibility Default sets.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Visible", Type = "bool", Value = HealthSpriteMain.Visible
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Y", Type = "float", Value = HealthSpriteMain.Y
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Height", Type = "float", Value = HealthSpriteTopRim.Height
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Height Units", Type = "DimensionUnitType", Value = HealthSpriteTopRim.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Parent", Type = "string", Value = HealthSpriteTopRim.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.SourceFile", Type = "string", Value = HealthSpriteTopRim.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Texture Address", Type = "TextureAddress", Value = HealthSpriteTopRim.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Texture Height", Type = "int", Value = HealthSpriteTopRim.TextureHeight
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Texture Left", Type = "int", Value = HealthSpriteTopRim.TextureLeft
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Texture Top", Type = "int", Value = HealthSpriteTopRim.TextureTop
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Texture Width", Type = "int", Value = HealthSpriteTopRim.TextureWidth
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Y", Type = "float", Value = HealthSpriteTopRim.Y
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Height", Type = "float", Value = HealthSpriteBottomRim.Height
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Height Units", Type = "DimensionUnitType", Value = HealthSpriteBottomRim.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Parent", Type = "string", Value = HealthSpriteBottomRim.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.SourceFile", Type = "string", Value = HealthSpriteBottomRim.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Texture Address", Type = "TextureAddress", Value = HealthSpriteBottomRim.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Texture Height", Type = "int", Value = HealthSpriteBottomRim.TextureHeight
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Texture Left", Type = "int", Value = HealthSpriteBottomRim.TextureLeft
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Texture Top", Type = "int", Value = HealthSpriteBottomRim.TextureTop
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Texture Width", Type = "int", Value = HealthSpriteBottomRim.TextureWidth
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.X", Type = "float", Value = HealthSpriteBottomRim.X
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.X Origin", Type = "HorizontalAlignment", Value = HealthSpriteBottomRim.XOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.X Units", Type = "PositionUnitType", Value = HealthSpriteBottomRim.XUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Y", Type = "float", Value = HealthSpriteBottomRim.Y
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Y Origin", Type = "VerticalAlignment", Value = HealthSpriteBottomRim.YOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Y Units", Type = "PositionUnitType", Value = HealthSpriteBottomRim.YUnits
                        });
                    // The energy entries follow the health ones in the same order: gauge box, main
                    // sprite, top rim, bottom rim.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergyGauge.Height", Type = "float", Value = EnergyGauge.Height
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergyGauge.Width", Type = "float", Value = EnergyGauge.Width
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergyGauge.X", Type = "float", Value = EnergyGauge.X
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergyGauge.Y", Type = "float", Value = EnergyGauge.Y
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergyGauge.Y Origin", Type = "VerticalAlignment", Value = EnergyGauge.YOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Height", Type = "float", Value = EnergySpriteMain.Height
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Height Units", Type = "DimensionUnitType", Value = EnergySpriteMain.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Parent", Type = "string", Value = EnergySpriteMain.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.SourceFile", Type = "string", Value = EnergySpriteMain.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Texture Address", Type = "TextureAddress", Value = EnergySpriteMain.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Texture Height", Type = "int", Value = EnergySpriteMain.TextureHeight
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Texture Left", Type = "int", Value = EnergySpriteMain.TextureLeft
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Texture Top", Type = "int", Value = EnergySpriteMain.TextureTop
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Texture Width", Type = "int", Value = EnergySpriteMain.TextureWidth
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Y", Type = "float", Value = EnergySpriteMain.Y
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Height", Type = "float", Value = EnergySpriteTopRim.Height
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Height Units", Type = "DimensionUnitType", Value = EnergySpriteTopRim.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Parent", Type = "string", Value = EnergySpriteTopRim.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.SourceFile", Type = "string", Value = EnergySpriteTopRim.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Texture Address", Type = "TextureAddress", Value = EnergySpriteTopRim.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Texture Height", Type = "int", Value = EnergySpriteTopRim.TextureHeight
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Texture Left", Type = "int", Value = EnergySpriteTopRim.TextureLeft
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Texture Top", Type = "int", Value = EnergySpriteTopRim.TextureTop
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Texture Width", Type = "int", Value = EnergySpriteTopRim.TextureWidth
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Y", Type = "float", Value = EnergySpriteTopRim.Y
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Height", Type = "float", Value = EnergySpriteBottomRim.Height
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Height Units", Type = "DimensionUnitType", Value = EnergySpriteBottomRim.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Parent", Type = "string", Value = EnergySpriteBottomRim.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.SourceFile", Type = "string", Value = EnergySpriteBottomRim.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Texture Address", Type = "TextureAddress", Value = EnergySpriteBottomRim.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Texture Height", Type = "int", Value = EnergySpriteBottomRim.TextureHeight
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Texture Left", Type = "int", Value = EnergySpriteBottomRim.TextureLeft
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Texture Top", Type = "int", Value = EnergySpriteBottomRim.TextureTop
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Texture Width", Type = "int", Value = EnergySpriteBottomRim.TextureWidth
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.X", Type = "float", Value = EnergySpriteBottomRim.X
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.X Origin", Type = "HorizontalAlignment", Value = EnergySpriteBottomRim.XOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.X Units", Type = "PositionUnitType", Value = EnergySpriteBottomRim.XUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Y", Type = "float", Value = EnergySpriteBottomRim.Y
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Y Origin", Type = "VerticalAlignment", Value = EnergySpriteBottomRim.YOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Y Units", Type = "PositionUnitType", Value = EnergySpriteBottomRim.YUnits
                        });
                }
                    break;
            }
            
            // A new StateSave is returned on each call, and nothing is cached between tweens.
            return newState;
        }
        /// <summary>
        /// Builds the target for relative tweens. Each numeric entry is the live value plus the
        /// amount Default defines. Non-numeric entries are copied from the live values unchanged
        /// because they cannot be added: source files, texture address, units, origins, parents and
        /// visibility. Only Default produces entries.
        /// </summary>
        private StateSave AddToCurrentValuesWithState (VariableState state)
        {
            var newState = new StateSave();
            
            
            switch(state)
            {
                case  VariableState.Default:
                {
                    // With a live Height of 65 and Width of 16, the target is 130 high and 32
                    // wide.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "Height", Type = "float", Value = Height + 65f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "Width", Type = "float", Value = Width + 16f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.SourceFile", Type = "string", Value = PanelSprite.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Texture Address", Type = "TextureAddress", Value = PanelSprite.TextureAddress
                        });
                    // Integer texture entries are summed as ints. A live PanelSprite region of 65,
                    // 53, 1, 16 gives a target region of 130, 106, 2, 32.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Texture Height", Type = "int", Value = PanelSprite.TextureHeight + 65
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Texture Left", Type = "int", Value = PanelSprite.TextureLeft + 53
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Texture Top", Type = "int", Value = PanelSprite.TextureTop + 1
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Texture Width", Type = "int", Value = PanelSprite.TextureWidth + 16
                        });
                    // Adding 0f leaves the panel's X and Y targets equal to their live values, so
                    // a relative tween does not move the panel.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.X", Type = "float", Value = PanelSprite.X + 0f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.X Units", Type = "PositionUnitType", Value = PanelSprite.XUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "PanelSprite.Y", Type = "float", Value = PanelSprite.Y + 0f
                        });
                    // HealthGauge's target height is the live height plus 36. At half health, with
                    // a live height of 18, the target is 54. The Y target is the live Y plus 63,
                    // so from the Default 63 it is 126.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthGauge.Height", Type = "float", Value = HealthGauge.Height + 36f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthGauge.Width", Type = "float", Value = HealthGauge.Width + 6f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthGauge.X", Type = "float", Value = HealthGauge.X + 1f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthGauge.Y", Type = "float", Value = HealthGauge.Y + 63f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthGauge.Y Origin", Type = "VerticalAlignment", Value = HealthGauge.YOrigin
                        });
                    // Adding −2 to a relative height makes the main sprite's target two units
                    // shorter still. From −2 the target is −4, four less than the gauge's height.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Height", Type = "float", Value = HealthSpriteMain.Height + -2f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Height Units", Type = "DimensionUnitType", Value = HealthSpriteMain.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Parent", Type = "string", Value = HealthSpriteMain.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.SourceFile", Type = "string", Value = HealthSpriteMain.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Texture Address", Type = "TextureAddress", Value = HealthSpriteMain.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Texture Height", Type = "int", Value = HealthSpriteMain.TextureHeight + 1
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Texture Left", Type = "int", Value = HealthSpriteMain.TextureLeft + 37
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Texture Top", Type = "int", Value = HealthSpriteMain.TextureTop + 1
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Texture Width", Type = "int", Value = HealthSpriteMain.TextureWidth + 6
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Visible", Type = "bool", Value = HealthSpriteMain.Visible
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteMain.Y", Type = "float", Value = HealthSpriteMain.Y + 1f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Height", Type = "float", Value = HealthSpriteTopRim.Height + 1f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Height Units", Type = "DimensionUnitType", Value = HealthSpriteTopRim.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Parent", Type = "string", Value = HealthSpriteTopRim.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.SourceFile", Type = "string", Value = HealthSpriteTopRim.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Texture Address", Type = "TextureAddress", Value = HealthSpriteTopRim.TextureAddress
                        });
                    // The top rim's texture row gets 4 added, so a live TextureTop of 4 gives a
                    // target of 8.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Texture Height", Type = "int", Value = HealthSpriteTopRim.TextureHeight + 1
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Texture Left", Type = "int", Value = HealthSpriteTopRim.TextureLeft + 37
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Texture Top", Type = "int", Value = HealthSpriteTopRim.TextureTop + 4
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Texture Width", Type = "int", Value = HealthSpriteTopRim.TextureWidth + 6
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteTopRim.Y", Type = "float", Value = HealthSpriteTopRim.Y + 0f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Height", Type = "float", Value = HealthSpriteBottomRim.Height + 1f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Height Units", Type = "DimensionUnitType", Value = HealthSpriteBottomRim.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Parent", Type = "string", Value = HealthSpriteBottomRim.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.SourceFile", Type = "string", Value = HealthSpriteBottomRim.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Texture Address", Type = "TextureAddress", Value = HealthSpriteBottomRim.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Texture Height", Type = "int", Value = HealthSpriteBottomRim.TextureHeight + 1
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Texture Left", Type = "int", Value = HealthSpriteBottomRim.TextureLeft + 37
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Texture Top", Type = "int", Value = HealthSpriteBottomRim.TextureTop + 4
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Texture Width", Type = "int", Value = HealthSpriteBottomRim.TextureWidth + 6
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.X", Type = "float", Value = HealthSpriteBottomRim.X + 0f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.X Origin", Type = "HorizontalAlignment", Value = HealthSpriteBottomRim.XOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.X Units", Type = "PositionUnitType", Value = HealthSpriteBottomRim.XUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Y", Type = "float", Value = HealthSpriteBottomRim.Y + 0f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Y Origin", Type = "VerticalAlignment", Value = HealthSpriteBottomRim.YOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "HealthSpriteBottomRim.Y Units", Type = "PositionUnitType", Value = HealthSpriteBottomRim.YUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergyGauge.Height", Type = "float", Value = EnergyGauge.Height + 36f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergyGauge.Width", Type = "float", Value = EnergyGauge.Width + 6f
                        });
                    // EnergyGauge's X target adds 8, so from its Default X of 8 the target is 16.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergyGauge.X", Type = "float", Value = EnergyGauge.X + 8f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergyGauge.Y", Type = "float", Value = EnergyGauge.Y + 63f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergyGauge.Y Origin", Type = "VerticalAlignment", Value = EnergyGauge.YOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Height", Type = "float", Value = EnergySpriteMain.Height + -2f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Height Units", Type = "DimensionUnitType", Value = EnergySpriteMain.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Parent", Type = "string", Value = EnergySpriteMain.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.SourceFile", Type = "string", Value = EnergySpriteMain.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Texture Address", Type = "TextureAddress", Value = EnergySpriteMain.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Texture Height", Type = "int", Value = EnergySpriteMain.TextureHeight + 1
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Texture Left", Type = "int", Value = EnergySpriteMain.TextureLeft + 37
                        });
                    // The energy main sprite's row target adds 7, so a live TextureTop of 7 gives
                    // 14.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Texture Top", Type = "int", Value = EnergySpriteMain.TextureTop + 7
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Texture Width", Type = "int", Value = EnergySpriteMain.TextureWidth + 6
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteMain.Y", Type = "float", Value = EnergySpriteMain.Y + 1f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Height", Type = "float", Value = EnergySpriteTopRim.Height + 1f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Height Units", Type = "DimensionUnitType", Value = EnergySpriteTopRim.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Parent", Type = "string", Value = EnergySpriteTopRim.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.SourceFile", Type = "string", Value = EnergySpriteTopRim.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Texture Address", Type = "TextureAddress", Value = EnergySpriteTopRim.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Texture Height", Type = "int", Value = EnergySpriteTopRim.TextureHeight + 1
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Texture Left", Type = "int", Value = EnergySpriteTopRim.TextureLeft + 37
                        });
                    // The energy rim rows add 10, so a live TextureTop of 10 gives 20.
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Texture Top", Type = "int", Value = EnergySpriteTopRim.TextureTop + 10
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Texture Width", Type = "int", Value = EnergySpriteTopRim.TextureWidth + 6
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteTopRim.Y", Type = "float", Value = EnergySpriteTopRim.Y + 0f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Height", Type = "float", Value = EnergySpriteBottomRim.Height + 1f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Height Units", Type = "DimensionUnitType", Value = EnergySpriteBottomRim.HeightUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Parent", Type = "string", Value = EnergySpriteBottomRim.Parent
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.SourceFile", Type = "string", Value = EnergySpriteBottomRim.SourceFile
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Texture Address", Type = "TextureAddress", Value = EnergySpriteBottomRim.TextureAddress
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Texture Height", Type = "int", Value = EnergySpriteBottomRim.TextureHeight + 1
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Texture Left", Type = "int", Value = EnergySpriteBottomRim.TextureLeft + 37
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Texture Top", Type = "int", Value = EnergySpriteBottomRim.TextureTop + 10
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Texture Width", Type = "int", Value = EnergySpriteBottomRim.TextureWidth + 6
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.X", Type = "float", Value = EnergySpriteBottomRim.X + 0f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.X Origin", Type = "HorizontalAlignment", Value = EnergySpriteBottomRim.XOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.X Units", Type = "PositionUnitType", Value = EnergySpriteBottomRim.XUnits
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Y", Type = "float", Value = EnergySpriteBottomRim.Y + 0f
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Y Origin", Type = "VerticalAlignment", Value = EnergySpriteBottomRim.YOrigin
                        });
                    newState.Variables.Add(new VariableSave{ SetsValue = true, Name = "EnergySpriteBottomRim.Y Units", Type = "PositionUnitType", Value = EnergySpriteBottomRim.YUnits
                        });
                }
                    break;
            }
            
            return newState;
        }
        /// <summary>
        /// Portrait states define no variables, so every case returns an empty StateSave, and an
        /// out-of-range value does the same.
        /// </summary>
        private StateSave GetCurrentValuesOnState (PortraitCategory state)
        {
            var newState = new StateSave();
            switch(state)
            {
                case  PortraitCategory.Player1:
                {
                }
                    break;
                case  PortraitCategory.Player2:
                {
                }
                    break;
                case  PortraitCategory.Player3:
                {
                }
                    break;
                case  PortraitCategory.Player4:
                {
                }
                    break;
            }
            
            return newState;
        }
        /// <summary>
        /// Relative targets for portrait states are likewise an empty StateSave for every case.
        /// </summary>
        private StateSave AddToCurrentValuesWithState (PortraitCategory state)
        {
            var newState = new StateSave();
            switch(state)
            {
                case  PortraitCategory.Player1:
                {
                }
                    break;
                case  PortraitCategory.Player2:
                {
                }
                    break;
                case  PortraitCategory.Player3:
                {
                }
                    break;
                case  PortraitCategory.Player4:
                {
                }
                    break;
            }
            
            return newState;
        }
        /// <summary>
        /// Keeps the enum fields in step when a StateSave is applied through the base class. If the
        /// state belongs to this element, the method records which enum member it matches, then
        /// always calls base.ApplyState to set the values. A StateSave not found in
        /// ElementSave.AllStates, or one that matches no branch, leaves both fields unchanged but
        /// is still applied.
        /// </summary>
        public override void ApplyState (StateSave state)
        {
            var containsState = ElementSave.AllStates.Contains(state);
            if (containsState)
            {
                // FirstOrDefault returns the first category that lists the state, or null for a
                // state outside every category, such as Default.
                var category = ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
                // Only an uncategorized state named "Default" maps to VariableState.Default. A
                // state named "Default" inside a category does not.
                if (category == null && state.Name == "Default")
                {
                    // Written directly rather than through the setter, which would write the
                    // layout values before base.ApplyState applies the same state.
                    mCurrentVariableState = VariableState.Default;
                }
                else if (category?.Name == "PortraitCategory")
                {
                    // The portrait names are checked with separate if statements. A name can equal
                    // at most one of them, so at most one assignment runs, and an unrecognized
                    // name in this category leaves the field as it was.
                    if (state.Name == "Player1")
                    {
                        mCurrentPortraitCategoryState = PortraitCategory.Player1;
                    }
                    if (state.Name == "Player2")
                    {
                        mCurrentPortraitCategoryState = PortraitCategory.Player2;
                    }
                    if (state.Name == "Player3")
                    {
                        mCurrentPortraitCategoryState = PortraitCategory.Player3;
                    }
                    if (state.Name == "Player4")
                    {
                        mCurrentPortraitCategoryState = PortraitCategory.Player4;
                    }
                }
            }
            // Runs for every state, recognized or not, after the enum fields have been updated.
            base.ApplyState(state);
        }
        #endregion
    }
}
