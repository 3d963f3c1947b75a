// Stand-in for the Gum engine: a UI element built from its saved element. Sizes, units and
// origins are stored values only; there is no layout and nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using RenderingLibrary;
using RenderingLibrary.Graphics;

namespace Gum.Wireframe
{
    public class GraphicalUiElement : IRenderableIpso
    {
        public string Name { get; set; }
        public ElementSave ElementSave { get; set; }

        /// <summary>
        /// The instances that CreateChildrenRecursively built from the element, whatever their
        /// Parent.
        /// </summary>
        public List<GraphicalUiElement> ContainedElements { get; } = new List<GraphicalUiElement>();

        public IRenderableIpso Parent { get; set; }

        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public DimensionUnitType WidthUnits { get; set; }
        public DimensionUnitType HeightUnits { get; set; }
        public Gum.Converters.GeneralUnitType XUnits { get; set; }
        public Gum.Converters.GeneralUnitType YUnits { get; set; }
        public HorizontalAlignment XOrigin { get; set; }
        public VerticalAlignment YOrigin { get; set; }
        public bool Visible { get; set; } = true;
        public Gum.Managers.ChildrenLayout ChildrenLayout { get; set; }
        public bool ClipsChildren { get; set; }
        public bool WrapsChildren { get; set; }
        public bool HasEvents { get; set; }
        public bool ExposeChildrenEvents { get; set; }

        public virtual object FormsControlAsObject => null;

        public event FlatRedBall.Gui.WindowEvent Click;

        /// <summary>
        /// Builds a GraphicalUiElement for each instance of the element and keeps it in
        /// ContainedElements, attached to this element.
        /// </summary>
        public virtual void CreateChildrenRecursively(ElementSave elementSave, SystemManagers systemManagers)
        {
            foreach (var instance in elementSave.Instances)
            {
                var child = GumRuntime.ElementSaveExtensions.CreateGueForInstance(instance, systemManagers);
                child.Name = instance.Name;
                child.Parent = this;
                ContainedElements.Add(child);
            }
        }

        /// <summary>
        /// Applies the element's Default state, if it has one.
        /// </summary>
        public virtual void SetInitialState()
        {
            var defaultState = ElementSave?.States.FirstOrDefault(state => state.Name == "Default");
            if (defaultState != null)
            {
                ApplyState(defaultState);
            }
        }

        public GraphicalUiElement GetGraphicalUiElementByName(string name)
        {
            return ContainedElements.FirstOrDefault(item => item.Name == name);
        }

        /// <summary>
        /// Sets a property by its Gum variable name: "Child.Property" sets the child's, spaces are
        /// dropped ("Height Units" is HeightUnits), "SomeCategoryState" sets CurrentSomeCategoryState
        /// by state name, and a "Parent" value is the parent element or the name of one in this
        /// element. Unknown names are ignored.
        /// </summary>
        public virtual void SetProperty(string propertyName, object value)
        {
            var dotIndex = propertyName.IndexOf('.');
            if (dotIndex > 0)
            {
                var child = GetGraphicalUiElementByName(propertyName.Substring(0, dotIndex));
                var childProperty = propertyName.Substring(dotIndex + 1);
                if (childProperty == "Parent" && value is string parentName)
                {
                    value = (IRenderableIpso)GetGraphicalUiElementByName(parentName) ?? this;
                }
                child?.SetProperty(childProperty, value);
                return;
            }
            var name = propertyName.Replace(" ", "");
            var property = GetType().GetProperties().FirstOrDefault(item => item.Name == name && item.CanWrite)
                ?? GetType().GetProperties().FirstOrDefault(item => item.Name == "Current" + name && item.CanWrite);
            property?.SetValue(this, ConvertTo(value, property.PropertyType));
        }

        static object ConvertTo(object value, Type type)
        {
            var targetType = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || targetType.IsInstanceOfType(value))
            {
                return value;
            }
            if (targetType.IsEnum)
            {
                return Enum.Parse(targetType, value.ToString());
            }
            return Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sets each variable of the state that sets a value.
        /// </summary>
        public virtual void ApplyState(StateSave state)
        {
            foreach (var variable in state.Variables.Where(item => item.SetsValue && item.Value != null))
            {
                SetProperty(variable.Name, variable.Value);
            }
        }

        /// <summary>
        /// Blends the numbers of the two states (ints rounded); other values come from the first
        /// state below 1 and from the second from 1 on.
        /// </summary>
        public void InterpolateBetween(StateSave first, StateSave second, float interpolationValue)
        {
            var blended = new StateSave();
            foreach (var name in first.Variables.Concat(second.Variables).Select(item => item.Name).Distinct())
            {
                var firstValue = first.Variables.FirstOrDefault(item => item.Name == name)?.Value;
                var secondValue = second.Variables.FirstOrDefault(item => item.Name == name)?.Value;
                object value;
                if (Numbers.IsNumber(firstValue) && Numbers.IsNumber(secondValue))
                {
                    var firstNumber = Numbers.ToDouble(firstValue);
                    value = Numbers.AsTypeOf(firstValue, firstNumber + (Numbers.ToDouble(secondValue) - firstNumber) * interpolationValue);
                }
                else
                {
                    value = interpolationValue < 1 ? firstValue ?? secondValue : secondValue ?? firstValue;
                }
                blended.Variables.Add(new VariableSave { SetsValue = true, Name = name, Value = value });
            }
            ApplyState(blended);
        }

        public virtual void StopAnimations()
        {
        }

        public void AddToManagers()
        {
            AddToManagers(SystemManagers.Default, null);
        }

        public virtual void AddToManagers(SystemManagers managers, Layer layer)
        {
        }

        public void RemoveFromManagers()
        {
        }

        public void UpdateLayout()
        {
        }
    }
}

namespace FlatRedBall.Gui
{
    public delegate void WindowEvent(object window);
}
