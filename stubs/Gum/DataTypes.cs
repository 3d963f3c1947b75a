// Stand-in for the Gum engine: the saved project, its elements, states and variables.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Gum.DataTypes.Variables;

namespace Gum.DataTypes
{
    public enum DimensionUnitType
    {
        Absolute,
        PercentageOfParent,
        RelativeToContainer,
        RelativeToChildren
    }

    public class InstanceSave
    {
        public string Name { get; set; }
        public string BaseType { get; set; }
    }

    public class ElementSave
    {
        public string Name { get; set; }
        public List<InstanceSave> Instances { get; } = new List<InstanceSave>();
        public List<StateSave> States { get; } = new List<StateSave>();
        public List<StateSaveCategory> Categories { get; } = new List<StateSaveCategory>();

        /// <summary>
        /// The uncategorised states, then each category's states, then each category state again
        /// under its "Category/State" name.
        /// </summary>
        public IEnumerable<StateSave> AllStates
        {
            get
            {
                foreach (var state in States)
                {
                    yield return state;
                }
                foreach (var state in Categories.SelectMany(category => category.States))
                {
                    yield return state;
                }
                foreach (var category in Categories)
                {
                    foreach (var state in category.States)
                    {
                        // These extra copies named "Category/State" come from this stub. Gum's own
                        // AllStates gives only the uncategorised states and then each category's
                        // states. The copies share their Variables list with the category state
                        // they copy, so a change to a copy's variables also changes the original
                        // state.
                        yield return new StateSave { Name = category.Name + "/" + state.Name, Variables = state.Variables };
                    }
                }
            }
        }

        /// <summary>
        /// Reads an element file: Instance, State and Category (holding States) elements, each
        /// State holding Variable elements with Name, Type and Value attributes.
        /// </summary>
        internal static ElementSave FromFile(string name, string fullFileName)
        {
            var root = XDocument.Load(fullFileName).Root;
            var element = new ElementSave { Name = name };
            element.Instances.AddRange(root.Elements("Instance").Select(instance =>
                new InstanceSave { Name = (string)instance.Attribute("Name"), BaseType = (string)instance.Attribute("BaseType") }));
            element.States.AddRange(root.Elements("State").Select(ReadState));
            element.Categories.AddRange(root.Elements("Category").Select(category => new StateSaveCategory
            {
                Name = (string)category.Attribute("Name"),
                States = category.Elements("State").Select(ReadState).ToList()
            }));
            return element;
        }

        static StateSave ReadState(XElement state)
        {
            return new StateSave
            {
                Name = (string)state.Attribute("Name"),
                Variables = state.Elements("Variable").Select(variable => new VariableSave
                {
                    SetsValue = true,
                    Name = (string)variable.Attribute("Name"),
                    Type = (string)variable.Attribute("Type"),
                    Value = ReadValue((string)variable.Attribute("Type"), (string)variable.Attribute("Value"))
                }).ToList()
            };
        }

        static object ReadValue(string type, string value)
        {
            switch (type)
            {
                case "float": return float.Parse(value, CultureInfo.InvariantCulture);
                case "int": return int.Parse(value, CultureInfo.InvariantCulture);
                case "bool": return bool.Parse(value);
                default: return value;
            }
        }
    }

    public class GumProjectSave
    {
        public string FullFileName { get; set; }
        public List<ElementSave> Screens { get; } = new List<ElementSave>();
        public List<ElementSave> Components { get; } = new List<ElementSave>();

        /// <summary>
        /// Reads a .gumx file listing Screen and Component names; each element is read from
        /// screens/name.gusx or components/name.gucx beside it, in lower case.
        /// </summary>
        internal static GumProjectSave FromFile(string fullFileName)
        {
            var directory = Path.GetDirectoryName(fullFileName);
            var root = XDocument.Load(fullFileName).Root;
            var project = new GumProjectSave { FullFileName = fullFileName };
            project.Screens.AddRange(root.Elements("Screen").Select(screen => ReadElement(directory, "screens", (string)screen.Attribute("Name"), ".gusx")));
            project.Components.AddRange(root.Elements("Component").Select(component => ReadElement(directory, "components", (string)component.Attribute("Name"), ".gucx")));
            return project;
        }

        static ElementSave ReadElement(string directory, string folder, string name, string extension)
        {
            return ElementSave.FromFile(name, Path.Combine(directory, folder, name.ToLowerInvariant() + extension));
        }
    }
}

namespace Gum.DataTypes.Variables
{
    public class VariableSave
    {
        public bool SetsValue { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public object Value { get; set; }
    }

    public class StateSaveCategory
    {
        public string Name { get; set; }
        public List<StateSave> States { get; set; } = new List<StateSave>();
    }

    public class StateSave
    {
        public string Name { get; set; }
        public List<VariableSave> Variables { get; set; } = new List<VariableSave>();

        public StateSave Clone()
        {
            return new StateSave
            {
                Name = Name,
                Variables = Variables.Select(variable => new VariableSave
                {
                    SetsValue = variable.SetsValue, Name = variable.Name, Type = variable.Type, Value = variable.Value
                }).ToList()
            };
        }

        /// <summary>
        /// Adds the other state's numbers into this state's variables of the same name; for the
        /// others, this state takes the other's value.
        /// </summary>
        public void AddIntoThis(StateSave other)
        {
            Combine(other, 1, takeOthersNonNumbers: true);
        }

        /// <summary>
        /// Subtracts the other state's numbers from this state's variables of the same name; the
        /// rest of this state stays as it is.
        /// </summary>
        public void SubtractFromThis(StateSave other)
        {
            Combine(other, -1, takeOthersNonNumbers: false);
        }

        void Combine(StateSave other, int sign, bool takeOthersNonNumbers)
        {
            foreach (var variable in Variables)
            {
                var otherVariable = other.Variables.FirstOrDefault(item => item.Name == variable.Name);
                if (otherVariable == null)
                {
                    continue;
                }
                if (Numbers.IsNumber(variable.Value) && Numbers.IsNumber(otherVariable.Value))
                {
                    variable.Value = Numbers.AsTypeOf(variable.Value, Numbers.ToDouble(variable.Value) + sign * Numbers.ToDouble(otherVariable.Value));
                }
                else if (takeOthersNonNumbers)
                {
                    variable.Value = otherVariable.Value;
                }
            }
        }
    }

    /// <summary>
    /// The numeric types that Gum blends, adds and subtracts.
    /// </summary>
    internal static class Numbers
    {
        internal static bool IsNumber(object value)
        {
            return value is float || value is int || value is double;
        }

        internal static double ToDouble(object value)
        {
            return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The number as the type of the template value; ints are rounded.
        /// </summary>
        internal static object AsTypeOf(object template, double value)
        {
            if (template is int)
            {
                return FlatRedBall.Math.MathFunctions.RoundToInt(value);
            }
            if (template is float)
            {
                return (float)value;
            }
            return value;
        }
    }
}
