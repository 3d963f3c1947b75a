/*
 * Captures the current layout and content values of a LevelStartRuntime container and its child
 * elements into a Gum StateSave. The one method reads properties from the container itself and
 * from the children TextOne, TextTwo, TextThree, TextGo, DarkRect, LevelName and WaveText. Each
 * reading is wrapped in a VariableSave whose Name, Type text and Value describe it. Only the
 * Default case of the VariableState switch fills the list, and any other state gets an empty
 * StateSave back. Nothing is written back to the container, so calls need no particular order, but
 * every child reference must be set when the method runs.
 */
namespace Teotihuacan.GumRuntimes
{
	public partial class LevelStartRuntime : ContainerRuntime
	{
        #region State
        
        /// <summary>
        /// Returns a new StateSave on each call, so callers never share one list. For
        /// VariableState.Default it holds 133 entries: 10 for the container, 18 for each of the six
        /// text children and 15 for DarkRect. For any other value it holds none. The values are
        /// read from the properties at the moment of the call, so the result reflects whatever has
        /// been changed since the element was set up. The method has no access modifier, so it is
        /// private to LevelStartRuntime but visible from the class's other partial files.
        /// </summary>
        Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
        {
            // The result is built before the switch so that an unmatched state still returns a
            // non-null object. Variables must already exist after construction, because the
            // Default branch calls Add on it directly.
            var output = new Gum.DataTypes.Variables.StateSave();
            // The state argument only chooses which group of properties to read; it is not applied
            // to the element. Only one case is present, so a VariableState member without its own
            // case, and its own list of Add calls, comes back empty.
            switch(state)
            {
                // Default reads every tracked property of the container and its children. Entries
                // are grouped by owner in the order container, TextOne, TextTwo, TextThree,
                // TextGo, DarkRect, LevelName, WaveText. Within each group they run in name order,
                // so a new entry keeps that layout if it is placed by name inside its owner's
                // group.
                case VariableState.Default:
            // Container-level entries use bare names such as Height, while child entries carry the
            // child name and a dot as a prefix. Value is typed object, so the float read here is
            // boxed. A Height of 64 at call time stays 64 in the entry even if Height changes
            // afterwards.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "Height", Type = "float", 
                Value = this.Height
            });
            // The Name uses the spaced form Height Units while the property is HeightUnits. Both
            // the Name and the Type text are string literals, so renaming a property or changing
            // its type does not update them; they must be edited by hand to stay in step.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "Height Units", Type = "DimensionUnitType", 
                Value = this.HeightUnits
            });
            // Width is stored as the float property value, like Height. Because Value is typed
            // object, reading it back needs an unboxing cast to float; casting the boxed float
            // directly to another numeric type such as double throws InvalidCastException.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "Width", Type = "float", 
                Value = this.Width
            });
            // The enum value of WidthUnits is boxed just like the floats, so the entry keeps the
            // unit in force at the moment of the call. Pairing Width with Width Units matters
            // because the number alone does not say which unit it is in.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", 
                Value = this.WidthUnits
            });
            // Position is captured as three parts per axis: the number (X), the origin alignment
            // (X Origin) and the unit type (X Units). All three are read one after another within
            // this single call.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "X", Type = "float", 
                Value = this.X
            });
            // X Origin is stored as a boxed HorizontalAlignment. Unboxing it requires that enum
            // type or its underlying type; the Type text is only a string label and plays no part
            // in the cast.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "X Origin", Type = "HorizontalAlignment", 
                Value = this.XOrigin
            });
            // X Units is typed PositionUnitType, a different enum from the DimensionUnitType used
            // by Width Units. Position units and size units are therefore recorded with separate
            // enum types, even on the same axis.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "X Units", Type = "PositionUnitType", 
                Value = this.XUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "Y", Type = "float", 
                Value = this.Y
            });
            // Y Origin is typed VerticalAlignment while X Origin is HorizontalAlignment; the Type
            // text for each follows the enum of the matching axis.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "Y Origin", Type = "VerticalAlignment", 
                Value = this.YOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "Y Units", Type = "PositionUnitType", 
                Value = this.YUnits
            });
            // This is the first child group. From here on every line dereferences a child field,
            // so if TextOne or any later child is null the access throws a NullReferenceException
            // and the partly filled StateSave is discarded, not returned. Font is a string
            // reference stored as is, and strings are immutable, so assigning TextOne.Font a new
            // value later does not alter the captured text.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.Font", Type = "string", 
                Value = this.TextOne.Font
            });
            // FontSize is typed int in both the property read and the Type text, unlike the float
            // used for Height, Width and position numbers.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.FontSize", Type = "int", 
                Value = this.TextOne.FontSize
            });
            // TextOne.Height is read from the child, not from the container, so it can differ from
            // the container's own Height entry. The two share the property name and are told apart
            // only by the prefix.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.Height", Type = "float", 
                Value = this.TextOne.Height
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.Height Units", Type = "DimensionUnitType", 
                Value = this.TextOne.HeightUnits
            });
            // Each text child records two alignment pairs: HorizontalAlignment and
            // VerticalAlignment here, and X Origin and Y Origin further down. Both pairs share the
            // same Type text, so only the Name distinguishes them.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.HorizontalAlignment", Type = "HorizontalAlignment", 
                Value = this.TextOne.HorizontalAlignment
            });
            // OutlineThickness is recorded as an int. A value of 0 is still written as an entry,
            // so the list length does not depend on the current property values: every Default
            // call yields the same 133 names.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.OutlineThickness", Type = "int", 
                Value = this.TextOne.OutlineThickness
            });
            // Text holds the current string content of TextOne and is read live, so a string
            // assigned at run time is what ends up in the entry. A null Text is stored as a null
            // Value without error.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.Text", Type = "string", 
                Value = this.TextOne.Text
            });
            // UseFontSmoothing is a bool flag. Like every entry here it is added whether true or
            // false, so a false value is stored explicitly rather than omitted.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.UseFontSmoothing", Type = "bool", 
                Value = this.TextOne.UseFontSmoothing
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.VerticalAlignment", Type = "VerticalAlignment", 
                Value = this.TextOne.VerticalAlignment
            });
            // Visible is recorded for each child as a bool, so a snapshot taken while a child is
            // hidden records it as hidden. The container's own visibility is not among the ten
            // container entries.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.Visible", Type = "bool", 
                Value = this.TextOne.Visible
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.Width", Type = "float", 
                Value = this.TextOne.Width
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.Width Units", Type = "DimensionUnitType", 
                Value = this.TextOne.WidthUnits
            });
            // TextOne.X is the child's own position number. Its meaning depends on TextOne.X
            // Origin and TextOne.X Units, recorded in the next two entries, so all three belong
            // together if one is renamed or removed.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.X", Type = "float", 
                Value = this.TextOne.X
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.X Origin", Type = "HorizontalAlignment", 
                Value = this.TextOne.XOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.X Units", Type = "PositionUnitType", 
                Value = this.TextOne.XUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.Y", Type = "float", 
                Value = this.TextOne.Y
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.Y Origin", Type = "VerticalAlignment", 
                Value = this.TextOne.YOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextOne.Y Units", Type = "PositionUnitType", 
                Value = this.TextOne.YUnits
            });
            // TextTwo repeats the same 18 property names as TextOne in the same order, differing
            // only in the TextTwo prefix. Keeping the groups parallel makes a property added to
            // one text child easy to spot as missing from the others.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.Font", Type = "string", 
                Value = this.TextTwo.Font
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.FontSize", Type = "int", 
                Value = this.TextTwo.FontSize
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.Height", Type = "float", 
                Value = this.TextTwo.Height
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.Height Units", Type = "DimensionUnitType", 
                Value = this.TextTwo.HeightUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.HorizontalAlignment", Type = "HorizontalAlignment", 
                Value = this.TextTwo.HorizontalAlignment
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.OutlineThickness", Type = "int", 
                Value = this.TextTwo.OutlineThickness
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.Text", Type = "string", 
                Value = this.TextTwo.Text
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.UseFontSmoothing", Type = "bool", 
                Value = this.TextTwo.UseFontSmoothing
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.VerticalAlignment", Type = "VerticalAlignment", 
                Value = this.TextTwo.VerticalAlignment
            });
            // TextTwo.Visible is captured separately from TextOne.Visible, so one snapshot can
            // hold a mix of shown and hidden text children.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.Visible", Type = "bool", 
                Value = this.TextTwo.Visible
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.Width", Type = "float", 
                Value = this.TextTwo.Width
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.Width Units", Type = "DimensionUnitType", 
                Value = this.TextTwo.WidthUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.X", Type = "float", 
                Value = this.TextTwo.X
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.X Origin", Type = "HorizontalAlignment", 
                Value = this.TextTwo.XOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.X Units", Type = "PositionUnitType", 
                Value = this.TextTwo.XUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.Y", Type = "float", 
                Value = this.TextTwo.Y
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.Y Origin", Type = "VerticalAlignment", 
                Value = this.TextTwo.YOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextTwo.Y Units", Type = "PositionUnitType", 
                Value = this.TextTwo.YUnits
            });
            // TextThree repeats the same 18 entries. The prefix in each Name and the child field
            // read on the same line must agree; otherwise an entry would name one element while
            // holding another element's value.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.Font", Type = "string", 
                Value = this.TextThree.Font
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.FontSize", Type = "int", 
                Value = this.TextThree.FontSize
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.Height", Type = "float", 
                Value = this.TextThree.Height
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.Height Units", Type = "DimensionUnitType", 
                Value = this.TextThree.HeightUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.HorizontalAlignment", Type = "HorizontalAlignment", 
                Value = this.TextThree.HorizontalAlignment
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.OutlineThickness", Type = "int", 
                Value = this.TextThree.OutlineThickness
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.Text", Type = "string", 
                Value = this.TextThree.Text
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.UseFontSmoothing", Type = "bool", 
                Value = this.TextThree.UseFontSmoothing
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.VerticalAlignment", Type = "VerticalAlignment", 
                Value = this.TextThree.VerticalAlignment
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.Visible", Type = "bool", 
                Value = this.TextThree.Visible
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.Width", Type = "float", 
                Value = this.TextThree.Width
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.Width Units", Type = "DimensionUnitType", 
                Value = this.TextThree.WidthUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.X", Type = "float", 
                Value = this.TextThree.X
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.X Origin", Type = "HorizontalAlignment", 
                Value = this.TextThree.XOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.X Units", Type = "PositionUnitType", 
                Value = this.TextThree.XUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.Y", Type = "float", 
                Value = this.TextThree.Y
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.Y Origin", Type = "VerticalAlignment", 
                Value = this.TextThree.YOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextThree.Y Units", Type = "PositionUnitType", 
                Value = this.TextThree.YUnits
            });
            // TextGo is the fourth text child with the full 18-entry set, following the same order
            // as the groups before it.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.Font", Type = "string", 
                Value = this.TextGo.Font
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.FontSize", Type = "int", 
                Value = this.TextGo.FontSize
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.Height", Type = "float", 
                Value = this.TextGo.Height
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.Height Units", Type = "DimensionUnitType", 
                Value = this.TextGo.HeightUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.HorizontalAlignment", Type = "HorizontalAlignment", 
                Value = this.TextGo.HorizontalAlignment
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.OutlineThickness", Type = "int", 
                Value = this.TextGo.OutlineThickness
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.Text", Type = "string", 
                Value = this.TextGo.Text
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.UseFontSmoothing", Type = "bool", 
                Value = this.TextGo.UseFontSmoothing
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.VerticalAlignment", Type = "VerticalAlignment", 
                Value = this.TextGo.VerticalAlignment
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.Visible", Type = "bool", 
                Value = this.TextGo.Visible
            });
            // TextGo.Width is paired with TextGo.Width Units on the next entry, matching the size
            // pattern used for the container and every other child.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.Width", Type = "float", 
                Value = this.TextGo.Width
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.Width Units", Type = "DimensionUnitType", 
                Value = this.TextGo.WidthUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.X", Type = "float", 
                Value = this.TextGo.X
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.X Origin", Type = "HorizontalAlignment", 
                Value = this.TextGo.XOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.X Units", Type = "PositionUnitType", 
                Value = this.TextGo.XUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.Y", Type = "float", 
                Value = this.TextGo.Y
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.Y Origin", Type = "VerticalAlignment", 
                Value = this.TextGo.YOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "TextGo.Y Units", Type = "PositionUnitType", 
                Value = this.TextGo.YUnits
            });
            // DarkRect gets a different set of 15 entries: four int colour channels (Alpha, Blue,
            // Green, Red) interleaved by name with size, visibility and position. It has none of
            // the font, text or text-alignment entries the text children have.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Alpha", Type = "int", 
                Value = this.DarkRect.Alpha
            });
            // Colour channels are read as int values. This method stores whatever int the property
            // returns, with no clamping or range check.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Blue", Type = "int", 
                Value = this.DarkRect.Blue
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Green", Type = "int", 
                Value = this.DarkRect.Green
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Height", Type = "float", 
                Value = this.DarkRect.Height
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Height Units", Type = "DimensionUnitType", 
                Value = this.DarkRect.HeightUnits
            });
            // Red sits between Height Units and Visible because the group is in name order, not
            // channel order. The four channels are therefore not adjacent in the list and must be
            // found by name rather than by position.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Red", Type = "int", 
                Value = this.DarkRect.Red
            });
            // DarkRect.Visible is recorded like the text children's flags, so the snapshot keeps
            // whether the rectangle was shown at call time.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Visible", Type = "bool", 
                Value = this.DarkRect.Visible
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Width", Type = "float", 
                Value = this.DarkRect.Width
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Width Units", Type = "DimensionUnitType", 
                Value = this.DarkRect.WidthUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.X", Type = "float", 
                Value = this.DarkRect.X
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.X Origin", Type = "HorizontalAlignment", 
                Value = this.DarkRect.XOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.X Units", Type = "PositionUnitType", 
                Value = this.DarkRect.XUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Y", Type = "float", 
                Value = this.DarkRect.Y
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Y Origin", Type = "VerticalAlignment", 
                Value = this.DarkRect.YOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "DarkRect.Y Units", Type = "PositionUnitType", 
                Value = this.DarkRect.YUnits
            });
            // LevelName returns to the 18-entry text layout used by TextOne through TextGo, with
            // the LevelName prefix on every Name.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.Font", Type = "string", 
                Value = this.LevelName.Font
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.FontSize", Type = "int", 
                Value = this.LevelName.FontSize
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.Height", Type = "float", 
                Value = this.LevelName.Height
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.Height Units", Type = "DimensionUnitType", 
                Value = this.LevelName.HeightUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.HorizontalAlignment", Type = "HorizontalAlignment", 
                Value = this.LevelName.HorizontalAlignment
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.OutlineThickness", Type = "int", 
                Value = this.LevelName.OutlineThickness
            });
            // LevelName.Text is read live like the other texts, so whatever string was assigned to
            // it before the call is what the snapshot keeps.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.Text", Type = "string", 
                Value = this.LevelName.Text
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.UseFontSmoothing", Type = "bool", 
                Value = this.LevelName.UseFontSmoothing
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.VerticalAlignment", Type = "VerticalAlignment", 
                Value = this.LevelName.VerticalAlignment
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.Visible", Type = "bool", 
                Value = this.LevelName.Visible
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.Width", Type = "float", 
                Value = this.LevelName.Width
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.Width Units", Type = "DimensionUnitType", 
                Value = this.LevelName.WidthUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.X", Type = "float", 
                Value = this.LevelName.X
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.X Origin", Type = "HorizontalAlignment", 
                Value = this.LevelName.XOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.X Units", Type = "PositionUnitType", 
                Value = this.LevelName.XUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.Y", Type = "float", 
                Value = this.LevelName.Y
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.Y Origin", Type = "VerticalAlignment", 
                Value = this.LevelName.YOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "LevelName.Y Units", Type = "PositionUnitType", 
                Value = this.LevelName.YUnits
            });
            // WaveText is the last group; its 18 entries bring the Default total to 133.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.Font", Type = "string", 
                Value = this.WaveText.Font
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.FontSize", Type = "int", 
                Value = this.WaveText.FontSize
            });
            // WaveText.Height is the child's own height as a float, recorded with its unit type on
            // the next entry.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.Height", Type = "float", 
                Value = this.WaveText.Height
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.Height Units", Type = "DimensionUnitType", 
                Value = this.WaveText.HeightUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.HorizontalAlignment", Type = "HorizontalAlignment", 
                Value = this.WaveText.HorizontalAlignment
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.OutlineThickness", Type = "int", 
                Value = this.WaveText.OutlineThickness
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.Text", Type = "string", 
                Value = this.WaveText.Text
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.UseFontSmoothing", Type = "bool", 
                Value = this.WaveText.UseFontSmoothing
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.VerticalAlignment", Type = "VerticalAlignment", 
                Value = this.WaveText.VerticalAlignment
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.Visible", Type = "bool", 
                Value = this.WaveText.Visible
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.Width", Type = "float", 
                Value = this.WaveText.Width
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.Width Units", Type = "DimensionUnitType", 
                Value = this.WaveText.WidthUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.X", Type = "float", 
                Value = this.WaveText.X
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.X Origin", Type = "HorizontalAlignment", 
                Value = this.WaveText.XOrigin
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.X Units", Type = "PositionUnitType", 
                Value = this.WaveText.XUnits
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.Y", Type = "float", 
                Value = this.WaveText.Y
            });
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.Y Origin", Type = "VerticalAlignment", 
                Value = this.WaveText.YOrigin
            });
            // This is the final entry of the Default list. Anything added after it but before the
            // break still belongs only to the Default state.
            output.Variables.Add(new Gum.DataTypes.Variables.VariableSave
            {
                SetsValue = true, Name = "WaveText.Y Units", Type = "PositionUnitType", 
                Value = this.WaveText.YUnits
            });
                    // The break ends the only case. With no default clause, any other
                    // VariableState value skips every Add and reaches the return with an empty
                    // list.
                    break;
            }
            // Hands the new object to the caller, and the method keeps no reference to it.
            // Changing its Variables list does not affect the container, and the stored values do
            // not follow later property changes.
            return output;
        }
        #endregion
	}
}
