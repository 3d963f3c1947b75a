/*
 * Builds the HUD panel runtime from the "BaseHUD" component of the loaded Gum project and exposes
 * its two gauges. When fully instantiating, the constructor points the file manager's relative
 * directory at the project folder while the element's graphics are created, then restores it.
 * During child creation AssignReferences finds the panel, gauge and sprite children by name and
 * forwards gauge clicks. SetInitialState applies the Default state before CustomInitialize, so
 * custom code sees the Default layout. The wrapper properties raise change events only when a
 * gauge's height or visibility actually changes.
 */
using Gum.Converters;
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using Gum.Managers;
using Gum.RenderingLibrary;
using Gum.Wireframe;
using Microsoft.Xna.Framework;
using RenderingLibrary;
using RenderingLibrary.Graphics;
using System;
using System.Linq;
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Screens;
namespace Teotihuacan.GumRuntimes
{
    public partial class BaseHUDRuntime : ContainerRuntime
    {
        #region Fields
        /// <summary>
        /// AssignReferences fills these properties by name. Each as cast leaves its property null
        /// when the child is missing or has another type.
        /// </summary>
        private SpriteRuntime PanelSprite { get; set; }
        private ContainerRuntime HealthGauge { get; set; }
        private SpriteRuntime HealthSpriteMain { get; set; }
        private SpriteRuntime HealthSpriteTopRim { get; set; }
        private SpriteRuntime HealthSpriteBottomRim { get; set; }
        private ContainerRuntime EnergyGauge { get; set; }
        private SpriteRuntime EnergySpriteMain { get; set; }
        private SpriteRuntime EnergySpriteTopRim { get; set; }
        private SpriteRuntime EnergySpriteBottomRim { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Compared with != first, so assigning the current height raises no
        /// EnergyGauge_HeightChanged. The event is raised with null arguments.
        /// </summary>
        public float EnergyGauge_Height
        {
            get
            {
                return EnergyGauge.Height;
            }
            set
            {
                if(EnergyGauge.Height != value)
                {
                    EnergyGauge.Height = value;
                    this.EnergyGauge_HeightChanged?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// UpdateHealth writes HealthGauge.Height directly, bypassing this property, so it never
        /// raises HealthGauge_HeightChanged.
        /// </summary>
        public float HealthGauge_Height
        {
            get
            {
                return HealthGauge.Height;
            }
            set
            {
                if(HealthGauge.Height != value)
                {
                    HealthGauge.Height = value;
                    this.HealthGauge_HeightChanged?.Invoke(this, null);
                }
            }
        }
        public bool EnergyGauge_Visible
        {
            get
            {
                return EnergyGauge.Visible;
            }
            set
            {
                if(EnergyGauge.Visible != value)
                {
                    EnergyGauge.Visible = value;
                    this.EnergyGauge_VisibleChanged?.Invoke(this, null);
                }
            }
        }
        public bool HealthGauge_Visible
        {
            get
            {
                return HealthGauge.Visible;
            }
            set
            {
                if(HealthGauge.Visible != value)
                {
                    HealthGauge.Visible = value;
                    this.HealthGauge_VisibleChanged?.Invoke(this, null);
                }
            }
        }
        #endregion

        #region Events
        public event FlatRedBall.Gui.WindowEvent HealthGaugeClick;
        public event FlatRedBall.Gui.WindowEvent EnergyGaugeClick;
        public event EventHandler EnergyGauge_HeightChanged;
        public event EventHandler EnergyGauge_VisibleChanged;
        public event EventHandler HealthGauge_HeightChanged;
        public event EventHandler HealthGauge_VisibleChanged;
        #endregion

        #region Methods
        #region Constructor

        /// <summary>
        /// The base constructor gets false, and the full build happens here only when
        /// fullInstantiation is true. First throws when the project has no component named
        /// "BaseHUD".
        /// </summary>
        public BaseHUDRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
            : base(false, tryCreateFormsObject)
        {
            if (fullInstantiation)
            {
                Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "BaseHUD");
                this.ElementSave = elementSave;
                // The relative directory is swapped so that file names in the project, such as the
                // sprite sheet, resolve against the project's folder, and it is restored
                // afterwards.
                string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
                GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, SystemManagers.Default);
                FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
            }
        }
        #endregion

        #region Methods for containing this item

        public override void StopAnimations()
        {
            base.StopAnimations();
        }
        #endregion

        #region Methods used internally

        /// <summary>
        /// Order matters: the Default state is applied before CustomInitialize, so healthGageMax
        /// stores the Default HealthGauge height of 36.
        /// </summary>
        public override void SetInitialState ()
        {
            base.SetInitialState();
            this.CurrentVariableState = VariableState.Default;
            CallCustomInitialize();
        }
        public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively (elementSave, systemManagers);
            // References are assigned after the base creates the children, because the name
            // lookups need the children to exist.
            AssignReferences();
        }
        private void AssignReferences ()
        {
            PanelSprite = this.GetGraphicalUiElementByName("PanelSprite") as SpriteRuntime;
            HealthGauge = this.GetGraphicalUiElementByName("HealthGauge") as ContainerRuntime;
            HealthSpriteMain = this.GetGraphicalUiElementByName("HealthSpriteMain") as SpriteRuntime;
            HealthSpriteTopRim = this.GetGraphicalUiElementByName("HealthSpriteTopRim") as SpriteRuntime;
            HealthSpriteBottomRim = this.GetGraphicalUiElementByName("HealthSpriteBottomRim") as SpriteRuntime;
            EnergyGauge = this.GetGraphicalUiElementByName("EnergyGauge") as ContainerRuntime;
            EnergySpriteMain = this.GetGraphicalUiElementByName("EnergySpriteMain") as SpriteRuntime;
            EnergySpriteTopRim = this.GetGraphicalUiElementByName("EnergySpriteTopRim") as SpriteRuntime;
            EnergySpriteBottomRim = this.GetGraphicalUiElementByName("EnergySpriteBottomRim") as SpriteRuntime;
            // Gauge clicks are raised again with this runtime as the argument, so subscribers do
            // not need to know the child containers.
            HealthGauge.Click += (unused) => HealthGaugeClick?.Invoke(this);
            EnergyGauge.Click += (unused) => EnergyGaugeClick?.Invoke(this);
            
            
        }
        public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers (managers, layer);

        }
        private void CallCustomInitialize()
        {
            this.CustomInitialize();
        }
        #endregion
        #endregion

        #region Partial Methods

        partial void CustomInitialize();
        #endregion

    }
}
