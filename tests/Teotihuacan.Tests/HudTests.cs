/*
 * Tests HUD Gum runtimes built after loading global content. BaseHUDRuntime's health gauge height
 * follows the player's remaining HP and can be tweened back to Default with InterpolateTo. The
 * exposed properties raise their changed events only when the value differs, and ApplyState sets
 * the enum state only for the element's own state objects. PlayerHUDJoinRuntime's categories
 * change texture coordinates and alignment, and tweens advance through Engine.Frames with no
 * window.
 */
using System.Linq;
using FlatRedBall.Glue.StateInterpolation;
using Gum.Wireframe;
using RenderingLibrary.Graphics;
using Teotihuacan.Entities;
using Teotihuacan.GumRuntimes;
using Xunit;

namespace Teotihuacan.Tests
{
    public class HudTests
    {
        public HudTests()
        {
            GlobalContent.Initialize();
        }

        [Fact]
        public void BaseHudScalesTheHealthGaugeByRemainingHealthAndTweensBackToDefault()
        {
            var hud = new BaseHUDRuntime();
            // The sprite is a child of the HealthGauge container, which is the element whose
            // height UpdateHealth changes.
            Assert.Same(Engine.Child<ContainerRuntime>(hud, "HealthGauge"), Engine.Child<SpriteRuntime>(hud, "HealthSpriteMain").Parent);

            // The height is the full 36 scaled by CurrentHP over MaxHp: 25 of 100 gives 36 × 0.25
            // = 9, and full health gives 36.
            hud.UpdateHealth(new PlayerBase("Global", false) { CurrentHP = 25, MaxHp = 100 });
            Assert.Equal(9, hud.HealthGauge_Height);
            hud.UpdateHealth(new PlayerBase("Global", false) { CurrentHP = 100, MaxHp = 100 });
            Assert.Equal(36, hud.HealthGauge_Height);

            hud.UpdateHealth(new PlayerBase("Global", false) { CurrentHP = 50, MaxHp = 100 });
            // From 50 HP (height 18), a one-second quadratic ease-out is past its midpoint after
            // 0.5 s, or 30 frames, hence 19 to 35. After 1.1 s it has reached Default's 36.
            hud.InterpolateTo(BaseHUDRuntime.VariableState.Default, 1, InterpolationType.Quadratic, Easing.Out);
            Engine.Frames(0.5f);
            Assert.InRange(hud.HealthGauge_Height, 19, 35);
            Engine.Frames(0.6f);
            Assert.Equal(36, hud.HealthGauge_Height);
        }

        [Fact]
        public void GaugePropertiesRaiseTheirEventsOnlyOnARealChange()
        {
            var hud = new BaseHUDRuntime();
            var raised = 0;
            hud.HealthGauge_HeightChanged += (sender, args) => raised++;
            hud.EnergyGauge_VisibleChanged += (sender, args) => raised += 10;

            // These are the starting values, so assigning them raises neither event.
            hud.HealthGauge_Height = 36;
            hud.EnergyGauge_Visible = true;
            Assert.Equal(0, raised);

            // Each real change raises its own event once: 1 from the height plus 10 from the
            // visibility gives 11.
            hud.HealthGauge_Height = 20;
            hud.EnergyGauge_Visible = false;
            Assert.Equal(11, raised);
        }

        [Fact]
        public void ApplyStateTracksTheEnumStateOnlyForTheElementsOwnStates()
        {
            var hud = new BaseHUDRuntime();
            var player3 = hud.ElementSave.Categories.Single(category => category.Name == "PortraitCategory").States.Single(state => state.Name == "Player3");

            // A clone is a different object from the category's state, so the enum state stays
            // null. Only the instance taken from ElementSave sets it to Player3.
            hud.ApplyState(player3.Clone());
            Assert.Null(hud.CurrentPortraitCategoryState);

            hud.ApplyState(player3);
            Assert.Equal(BaseHUDRuntime.PortraitCategory.Player3, hud.CurrentPortraitCategoryState);
        }

        [Fact]
        public void PlayerHudJoinPortraitAndRightStatesMoveThePanelAndPortrait()
        {
            var join = new PlayerHUDJoinRuntime();
            var portrait = Engine.Child<SpriteRuntime>(join, "PortraitSprite");
            var panel = Engine.Child<SpriteRuntime>(join, "PanelSprite");
            // PortraitCategory moves only the portrait's TextureTop. LeftRightVersion.Right
            // switches the element and portrait to right alignment, measured from the large side,
            // and shifts the panel's TextureLeft.
            Assert.Equal((19, 223, 88f), (portrait.TextureTop, panel.TextureLeft, join.Height));

            join.CurrentPortraitCategoryState = PlayerHUDJoinRuntime.PortraitCategory.Player3;
            Assert.Equal(51, portrait.TextureTop);

            join.CurrentLeftRightVersionState = PlayerHUDJoinRuntime.LeftRightVersion.Right;
            Assert.Equal((HorizontalAlignment.Right, Gum.Converters.GeneralUnitType.PixelsFromLarge), (join.XOrigin, join.XUnits));
            Assert.Equal(241, panel.TextureLeft);
            Assert.Equal(HorizontalAlignment.Right, portrait.XOrigin);
        }

        [Fact]
        public void WaveStateSetsItsMessageAndRaisesTheEventOnlyOnAChange()
        {
            var waveState = new WaveStateRuntime();
            var message = Engine.Child<TextRuntime>(waveState, "WaveMessage");
            Assert.Equal("Wave Complete", message.Text);
            var raised = 0;
            waveState.WaveMessageTextChanged += (sender, args) => raised++;

            // The first assignment equals the default text and the third repeats the second, so
            // only the middle one raises the event.
            waveState.WaveMessageText = "Wave Complete";
            waveState.WaveMessageText = "Wave 3";
            waveState.WaveMessageText = "Wave 3";

            Assert.Equal("Wave 3", message.Text);
            Assert.Equal(1, raised);
        }
    }
}
