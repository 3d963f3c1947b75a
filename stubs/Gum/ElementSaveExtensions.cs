// Stand-in for the Gum engine: builds GraphicalUiElements from saved elements, as the runtime
// type registered for each element.
using System;
using System.Collections.Generic;
using Gum.DataTypes;
using Gum.Wireframe;
using RenderingLibrary;

namespace GumRuntime
{
    public static class ElementSaveExtensions
    {
        static readonly Dictionary<string, Type> runtimeTypes = new Dictionary<string, Type>();

        /// <summary>
        /// Elements and instances of this element name are built as the given runtime type, which
        /// has the (bool fullInstantiation, bool tryCreateFormsObject) constructor.
        /// </summary>
        public static void RegisterGueInstantiationType(string elementName, Type runtimeType)
        {
            runtimeTypes[elementName] = runtimeType;
        }

        /// <summary>
        /// The registered runtime for the element, or a plain GraphicalUiElement; with
        /// fullInstantiation its children and initial state are built from the element.
        /// </summary>
        public static GraphicalUiElement CreateGueForElement(ElementSave elementSave, bool fullInstantiation = false)
        {
            if (runtimeTypes.TryGetValue(elementSave.Name, out var runtimeType))
            {
                return (GraphicalUiElement)Activator.CreateInstance(runtimeType, fullInstantiation, true);
            }
            var element = new GraphicalUiElement { ElementSave = elementSave };
            if (fullInstantiation)
            {
                elementSave.SetGraphicalUiElement(element, SystemManagers.Default);
            }
            return element;
        }

        /// <summary>
        /// Attaches the element, builds its children, then sets its initial state.
        /// </summary>
        public static void SetGraphicalUiElement(this ElementSave elementSave, GraphicalUiElement toSet, SystemManagers systemManagers)
        {
            toSet.ElementSave = elementSave;
            toSet.CreateChildrenRecursively(elementSave, systemManagers);
            toSet.SetInitialState();
        }

        /// <summary>
        /// An instance of a registered base type is built by its runtime; one of another
        /// component is built from that component; a standard element without a runtime is a plain
        /// GraphicalUiElement.
        /// </summary>
        internal static GraphicalUiElement CreateGueForInstance(InstanceSave instance, SystemManagers systemManagers)
        {
            if (runtimeTypes.TryGetValue(instance.BaseType, out var runtimeType))
            {
                return (GraphicalUiElement)Activator.CreateInstance(runtimeType, true, true);
            }
            var component = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.Find(item => item.Name == instance.BaseType);
            return component == null ? new GraphicalUiElement() : CreateGueForElement(component, true);
        }
    }
}
