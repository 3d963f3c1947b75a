/*
 * Builds a Gum StateSave snapshot of this container and seven of its members: TextOne, TextTwo,
 * TextThree, TextGo, DarkRect, LevelName and WaveText. Each entry's value is read from the live
 * property at call time. A numeric value is offset by a constant written into its own line, while
 * strings, booleans and enums are copied unchanged. Only the Default case adds entries, 133 of
 * them, each under a distinct name; any other VariableState returns the StateSave with nothing
 * added. The method only reads properties and writes none back, so it keeps no shared state and
 * needs no call order. Each member it reads must be non-null, or that read throws a
 * NullReferenceException.
 */
using FlatRedBall.Forms.Controls;
using RenderingLibrary;
using RenderingLibrary.Graphics;
namespace Teotihuacan.GumRuntimes
{
    public partial class LevelStartRuntime : ContainerRuntime
    {
        /// <summary>
        /// Returns a new StateSave on each call, so the caller gets its own object and no two calls
        /// share a list. Because every value comes from a property read, calling it again after the
        /// runtime moves or resizes gives a different snapshot. The state argument only gates the
        /// work: Default yields the full list and anything else yields none.
        /// </summary>
        Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(VariableState state)
        {
            // Created before the switch so that every path returns a non-null StateSave, including
            // states the switch does not match. For those states nothing is ever added to its
            // Variables list.
            Gum.DataTypes.Variables.StateSave currentState = new Gum.DataTypes.Variables.StateSave();
            // There is no default branch, so an unmatched VariableState skips every Add and goes
            // straight to the return.
            switch(state)
            {
                // Entries are appended in a fixed order. The container's own ten size and position
                // entries come first, then one block per member in the order TextOne, TextTwo,
                // TextThree, TextGo, DarkRect, LevelName, WaveText. Within each block the names
                // run alphabetically, from Font or Alpha down to Y Units.
                case VariableState.Default:
                    // Each number is the live value plus the Default state's value for it, here 0.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "Height",
                    Type = "float",
                    Value = this.Height + 0f
                    });
                    // Unit and origin values are enums, taken over as they are.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "Height Units",
                    Type = "DimensionUnitType",
                    Value = this.HeightUnits
                    });
                    // Each Name is a plain string, with no compile-time tie to the property read
                    // into Value. Renaming Width on the runtime therefore leaves "Width" here
                    // untouched, and the two must be kept in step by hand.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "Width",
                    Type = "float",
                    Value = this.Width + 0f
                    });
                    // The saved name has a space ("Width Units") where the property has none
                    // (WidthUnits). Code that looks entries up by Name has to use the spaced form
                    // written here.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "Width Units",
                    Type = "DimensionUnitType",
                    Value = this.WidthUnits
                    });
                    // The container's X, like its Height, Width and Y, gets a zero offset. An X of
                    // 50 is saved as 50, and a negative X such as -12 is saved as -12.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "X",
                    Type = "float",
                    Value = this.X + 0f
                    });
                    // X Origin is stored beside X and X Units because all three together, not X
                    // alone, fix where the container sits in Gum's layout.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.XOrigin
                    });
                    // X Units is copied as its enum member. Restoring X without it could read the
                    // same number in different units.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "X Units",
                    Type = "PositionUnitType",
                    Value = this.XUnits
                    });
                    // Y follows X: zero offset, so a Y of 300 is saved as 300.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "Y",
                    Type = "float",
                    Value = this.Y + 0f
                    });
                    // Y Origin is the vertical counterpart of X Origin and is copied without
                    // change.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.YOrigin
                    });
                    // This is the last of the container's ten entries. Every entry after it
                    // carries a member prefix such as "TextOne." in its Name.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "Y Units",
                    Type = "PositionUnitType",
                    Value = this.YUnits
                    });
                    // The TextOne block starts here. Each member entry reads through this.TextOne,
                    // so a null TextOne throws at this first read, before any of its eighteen
                    // entries is added. Font is a string and is copied without change; a null Font
                    // gives an entry whose Value is null.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.Font",
                    Type = "string",
                    Value = this.TextOne.Font
                    });
                    // FontSize gets +30: a live TextOne.FontSize of 18 is saved as 48, and a size
                    // of 0 still saves 30. All six text members use this same +30. Near
                    // int.MaxValue the int sum wraps to a negative number in C#'s default
                    // unchecked context.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.FontSize",
                    Type = "int",
                    Value = this.TextOne.FontSize + 30
                    });
                    // TextOne.Height gets a zero offset, so a live 40 is saved as 40.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.Height",
                    Type = "float",
                    Value = this.TextOne.Height + 0f
                    });
                    // Height Units is saved so the numeric Height above can be read in the units
                    // it was measured in.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.Height Units",
                    Type = "DimensionUnitType",
                    Value = this.TextOne.HeightUnits
                    });
                    // HorizontalAlignment has the same enum type as X Origin further down, but it
                    // is a separate property saved under its own Name. Changing one entry does not
                    // change the other.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = this.TextOne.HorizontalAlignment
                    });
                    // OutlineThickness gets +1: a thickness of 0 is saved as 1, and 2 is saved as
                    // 3. Every text member uses the same +1.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.OutlineThickness",
                    Type = "int",
                    Value = this.TextOne.OutlineThickness + 1
                    });
                    // The Text string is copied without change. Whatever the member shows at call
                    // time is what the snapshot holds.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.Text",
                    Type = "string",
                    Value = this.TextOne.Text
                    });
                    // UseFontSmoothing is a bool, so it cannot take an offset. It is saved exactly
                    // as read.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.UseFontSmoothing",
                    Type = "bool",
                    Value = this.TextOne.UseFontSmoothing
                    });
                    // VerticalAlignment, an enum, is copied without change, just like
                    // HorizontalAlignment above it.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.VerticalAlignment",
                    Type = "VerticalAlignment",
                    Value = this.TextOne.VerticalAlignment
                    });
                    // Visible is copied as read, so a member hidden at call time stays hidden in
                    // the snapshot.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.Visible",
                    Type = "bool",
                    Value = this.TextOne.Visible
                    });
                    // TextOne.Width gets a zero offset: 200 is saved as 200.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.Width",
                    Type = "float",
                    Value = this.TextOne.Width + 0f
                    });
                    // Width Units is copied as its enum member, pairing with the Width above.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.Width Units",
                    Type = "DimensionUnitType",
                    Value = this.TextOne.WidthUnits
                    });
                    // TextOne.X gets a zero offset. Only Y among the position values carries a
                    // non-zero offset for the text members.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.X",
                    Type = "float",
                    Value = this.TextOne.X + 0f
                    });
                    // X Origin for TextOne is an enum and is copied without change.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.TextOne.XOrigin
                    });
                    // X Units for TextOne is an enum and is copied without change.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.X Units",
                    Type = "PositionUnitType",
                    Value = this.TextOne.XUnits
                    });
                    // TextOne.Y gets +170: a live Y of 10 is saved as 180, and -20 is saved as
                    // 150. TextOne, TextTwo, TextThree and TextGo all add the same 170, so the
                    // spacing between those four is kept. For example, Y values of 10 and 60
                    // become 180 and 230, still 50 apart.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.Y",
                    Type = "float",
                    Value = this.TextOne.Y + 170f
                    });
                    // Y Origin for TextOne is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.TextOne.YOrigin
                    });
                    // Y Units for TextOne ends its eighteen entries. The TextTwo entries follow
                    // with the same names after the prefix.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextOne.Y Units",
                    Type = "PositionUnitType",
                    Value = this.TextOne.YUnits
                    });
                    // The TextTwo block repeats TextOne's pattern exactly: FontSize +30,
                    // OutlineThickness +1, Y +170, and zero for every other number. A change to
                    // one block's offsets does not carry to the others.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.Font",
                    Type = "string",
                    Value = this.TextTwo.Font
                    });
                    // TextTwo.FontSize of 24 is saved as 54.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.FontSize",
                    Type = "int",
                    Value = this.TextTwo.FontSize + 30
                    });
                    // TextTwo.Height gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.Height",
                    Type = "float",
                    Value = this.TextTwo.Height + 0f
                    });
                    // Height Units for TextTwo is copied as its enum member.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.Height Units",
                    Type = "DimensionUnitType",
                    Value = this.TextTwo.HeightUnits
                    });
                    // TextTwo.HorizontalAlignment is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = this.TextTwo.HorizontalAlignment
                    });
                    // TextTwo.OutlineThickness gets +1, so 1 is saved as 2.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.OutlineThickness",
                    Type = "int",
                    Value = this.TextTwo.OutlineThickness + 1
                    });
                    // TextTwo.Text is copied as read, and may be null.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.Text",
                    Type = "string",
                    Value = this.TextTwo.Text
                    });
                    // UseFontSmoothing is a bool and takes no offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.UseFontSmoothing",
                    Type = "bool",
                    Value = this.TextTwo.UseFontSmoothing
                    });
                    // VerticalAlignment for TextTwo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.VerticalAlignment",
                    Type = "VerticalAlignment",
                    Value = this.TextTwo.VerticalAlignment
                    });
                    // Visible for TextTwo is copied as read.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.Visible",
                    Type = "bool",
                    Value = this.TextTwo.Visible
                    });
                    // TextTwo.Width gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.Width",
                    Type = "float",
                    Value = this.TextTwo.Width + 0f
                    });
                    // Width Units for TextTwo is copied as its enum member.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.Width Units",
                    Type = "DimensionUnitType",
                    Value = this.TextTwo.WidthUnits
                    });
                    // TextTwo.X gets a zero offset, so its horizontal placement is saved as is.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.X",
                    Type = "float",
                    Value = this.TextTwo.X + 0f
                    });
                    // X Origin for TextTwo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.TextTwo.XOrigin
                    });
                    // X Units for TextTwo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.X Units",
                    Type = "PositionUnitType",
                    Value = this.TextTwo.XUnits
                    });
                    // TextTwo.Y gets the same +170 as TextOne: a live 60 is saved as 230.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.Y",
                    Type = "float",
                    Value = this.TextTwo.Y + 170f
                    });
                    // Y Origin for TextTwo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.TextTwo.YOrigin
                    });
                    // Y Units closes the TextTwo block.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextTwo.Y Units",
                    Type = "PositionUnitType",
                    Value = this.TextTwo.YUnits
                    });
                    // The TextThree block starts here with the same eighteen names and offsets as
                    // TextOne. A null TextThree throws at this read, after the container's and
                    // TextOne's and TextTwo's entries are already in the list, so the exception
                    // carries off a half-filled StateSave that is never returned.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.Font",
                    Type = "string",
                    Value = this.TextThree.Font
                    });
                    // TextThree.FontSize of 12 is saved as 42.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.FontSize",
                    Type = "int",
                    Value = this.TextThree.FontSize + 30
                    });
                    // TextThree.Height gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.Height",
                    Type = "float",
                    Value = this.TextThree.Height + 0f
                    });
                    // Height Units for TextThree is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.Height Units",
                    Type = "DimensionUnitType",
                    Value = this.TextThree.HeightUnits
                    });
                    // HorizontalAlignment for TextThree is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = this.TextThree.HorizontalAlignment
                    });
                    // TextThree.OutlineThickness gets +1.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.OutlineThickness",
                    Type = "int",
                    Value = this.TextThree.OutlineThickness + 1
                    });
                    // TextThree.Text is copied as read.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.Text",
                    Type = "string",
                    Value = this.TextThree.Text
                    });
                    // UseFontSmoothing for TextThree is a bool with no offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.UseFontSmoothing",
                    Type = "bool",
                    Value = this.TextThree.UseFontSmoothing
                    });
                    // VerticalAlignment for TextThree is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.VerticalAlignment",
                    Type = "VerticalAlignment",
                    Value = this.TextThree.VerticalAlignment
                    });
                    // Visible for TextThree is copied as read.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.Visible",
                    Type = "bool",
                    Value = this.TextThree.Visible
                    });
                    // TextThree.Width gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.Width",
                    Type = "float",
                    Value = this.TextThree.Width + 0f
                    });
                    // Width Units for TextThree is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.Width Units",
                    Type = "DimensionUnitType",
                    Value = this.TextThree.WidthUnits
                    });
                    // TextThree.X gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.X",
                    Type = "float",
                    Value = this.TextThree.X + 0f
                    });
                    // X Origin for TextThree is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.TextThree.XOrigin
                    });
                    // X Units for TextThree is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.X Units",
                    Type = "PositionUnitType",
                    Value = this.TextThree.XUnits
                    });
                    // TextThree.Y gets +170, the same as the two text members before it: a live
                    // 110 is saved as 280.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.Y",
                    Type = "float",
                    Value = this.TextThree.Y + 170f
                    });
                    // Y Origin for TextThree is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.TextThree.YOrigin
                    });
                    // Y Units closes the TextThree block.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextThree.Y Units",
                    Type = "PositionUnitType",
                    Value = this.TextThree.YUnits
                    });
                    // The TextGo block is the fourth to use the +170 Y offset and the same
                    // FontSize and OutlineThickness offsets. Its Font is copied as read.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.Font",
                    Type = "string",
                    Value = this.TextGo.Font
                    });
                    // TextGo.FontSize gets +30: 40 is saved as 70.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.FontSize",
                    Type = "int",
                    Value = this.TextGo.FontSize + 30
                    });
                    // TextGo.Height gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.Height",
                    Type = "float",
                    Value = this.TextGo.Height + 0f
                    });
                    // Height Units for TextGo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.Height Units",
                    Type = "DimensionUnitType",
                    Value = this.TextGo.HeightUnits
                    });
                    // HorizontalAlignment for TextGo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = this.TextGo.HorizontalAlignment
                    });
                    // TextGo.OutlineThickness gets +1.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.OutlineThickness",
                    Type = "int",
                    Value = this.TextGo.OutlineThickness + 1
                    });
                    // TextGo.Text is copied as read.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.Text",
                    Type = "string",
                    Value = this.TextGo.Text
                    });
                    // UseFontSmoothing for TextGo is a bool with no offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.UseFontSmoothing",
                    Type = "bool",
                    Value = this.TextGo.UseFontSmoothing
                    });
                    // VerticalAlignment for TextGo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.VerticalAlignment",
                    Type = "VerticalAlignment",
                    Value = this.TextGo.VerticalAlignment
                    });
                    // Visible for TextGo is copied as read, so a hidden TextGo stays hidden in the
                    // snapshot.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.Visible",
                    Type = "bool",
                    Value = this.TextGo.Visible
                    });
                    // TextGo.Width gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.Width",
                    Type = "float",
                    Value = this.TextGo.Width + 0f
                    });
                    // Width Units for TextGo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.Width Units",
                    Type = "DimensionUnitType",
                    Value = this.TextGo.WidthUnits
                    });
                    // TextGo.X gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.X",
                    Type = "float",
                    Value = this.TextGo.X + 0f
                    });
                    // X Origin for TextGo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.TextGo.XOrigin
                    });
                    // X Units for TextGo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.X Units",
                    Type = "PositionUnitType",
                    Value = this.TextGo.XUnits
                    });
                    // TextGo.Y gets +170: a live 0 is saved as 170.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.Y",
                    Type = "float",
                    Value = this.TextGo.Y + 170f
                    });
                    // Y Origin for TextGo is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.TextGo.YOrigin
                    });
                    // Y Units closes the TextGo block and the four members that share the 170
                    // offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "TextGo.Y Units",
                    Type = "PositionUnitType",
                    Value = this.TextGo.YUnits
                    });
                    // The DarkRect block has no font, text or outline entries, so it holds fifteen
                    // entries, not eighteen. It adds four colour channels of Type "int". Unlike
                    // the FontSize and OutlineThickness ints, Alpha, Blue, Green and Red are
                    // copied with no addition, so an Alpha of 128 is saved as 128.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Alpha",
                    Type = "int",
                    Value = this.DarkRect.Alpha
                    });
                    // Blue is copied as read, with no offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Blue",
                    Type = "int",
                    Value = this.DarkRect.Blue
                    });
                    // Green is copied as read, with no offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Green",
                    Type = "int",
                    Value = this.DarkRect.Green
                    });
                    // DarkRect.Height gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Height",
                    Type = "float",
                    Value = this.DarkRect.Height + 0f
                    });
                    // Height Units for DarkRect is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Height Units",
                    Type = "DimensionUnitType",
                    Value = this.DarkRect.HeightUnits
                    });
                    // Red sits between Height Units and Visible because the block keeps
                    // alphabetical order, not channel order. Like the other channels, it is copied
                    // with no offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Red",
                    Type = "int",
                    Value = this.DarkRect.Red
                    });
                    // Visible for DarkRect is copied as read.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Visible",
                    Type = "bool",
                    Value = this.DarkRect.Visible
                    });
                    // DarkRect.Width gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Width",
                    Type = "float",
                    Value = this.DarkRect.Width + 0f
                    });
                    // Width Units for DarkRect is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Width Units",
                    Type = "DimensionUnitType",
                    Value = this.DarkRect.WidthUnits
                    });
                    // DarkRect.X gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.X",
                    Type = "float",
                    Value = this.DarkRect.X + 0f
                    });
                    // X Origin for DarkRect is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.DarkRect.XOrigin
                    });
                    // X Units for DarkRect is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.X Units",
                    Type = "PositionUnitType",
                    Value = this.DarkRect.XUnits
                    });
                    // DarkRect.Y gets a zero offset, unlike every text member's Y. A DarkRect at Y
                    // 0 is saved at 0 while a text member at Y 0 is saved at a positive value.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Y",
                    Type = "float",
                    Value = this.DarkRect.Y + 0f
                    });
                    // Y Origin for DarkRect is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.DarkRect.YOrigin
                    });
                    // Y Units closes the DarkRect block.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "DarkRect.Y Units",
                    Type = "PositionUnitType",
                    Value = this.DarkRect.YUnits
                    });
                    // The LevelName block uses the text layout again. It shares FontSize +30 and
                    // OutlineThickness +1 but has its own Y offset of 90.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.Font",
                    Type = "string",
                    Value = this.LevelName.Font
                    });
                    // LevelName.FontSize of 32 is saved as 62.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.FontSize",
                    Type = "int",
                    Value = this.LevelName.FontSize + 30
                    });
                    // LevelName.Height gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.Height",
                    Type = "float",
                    Value = this.LevelName.Height + 0f
                    });
                    // Height Units for LevelName is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.Height Units",
                    Type = "DimensionUnitType",
                    Value = this.LevelName.HeightUnits
                    });
                    // HorizontalAlignment for LevelName is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = this.LevelName.HorizontalAlignment
                    });
                    // LevelName.OutlineThickness gets +1.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.OutlineThickness",
                    Type = "int",
                    Value = this.LevelName.OutlineThickness + 1
                    });
                    // LevelName.Text is copied as read, so the saved string is whatever the member
                    // shows at call time.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.Text",
                    Type = "string",
                    Value = this.LevelName.Text
                    });
                    // UseFontSmoothing for LevelName is a bool with no offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.UseFontSmoothing",
                    Type = "bool",
                    Value = this.LevelName.UseFontSmoothing
                    });
                    // VerticalAlignment for LevelName is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.VerticalAlignment",
                    Type = "VerticalAlignment",
                    Value = this.LevelName.VerticalAlignment
                    });
                    // Visible for LevelName is copied as read.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.Visible",
                    Type = "bool",
                    Value = this.LevelName.Visible
                    });
                    // LevelName.Width gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.Width",
                    Type = "float",
                    Value = this.LevelName.Width + 0f
                    });
                    // Width Units for LevelName is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.Width Units",
                    Type = "DimensionUnitType",
                    Value = this.LevelName.WidthUnits
                    });
                    // LevelName.X gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.X",
                    Type = "float",
                    Value = this.LevelName.X + 0f
                    });
                    // X Origin for LevelName is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.LevelName.XOrigin
                    });
                    // X Units for LevelName is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.X Units",
                    Type = "PositionUnitType",
                    Value = this.LevelName.XUnits
                    });
                    // LevelName.Y gets +90: a live 10 is saved as 100. This differs from the 170
                    // used by the four text members above and the 130 used by WaveText below.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.Y",
                    Type = "float",
                    Value = this.LevelName.Y + 90f
                    });
                    // Y Origin for LevelName is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.LevelName.YOrigin
                    });
                    // Y Units closes the LevelName block.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "LevelName.Y Units",
                    Type = "PositionUnitType",
                    Value = this.LevelName.YUnits
                    });
                    // WaveText is the last block. It uses the same eighteen text names, with
                    // FontSize +30, OutlineThickness +1 and a Y offset of 130.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.Font",
                    Type = "string",
                    Value = this.WaveText.Font
                    });
                    // WaveText.FontSize of 20 is saved as 50.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.FontSize",
                    Type = "int",
                    Value = this.WaveText.FontSize + 30
                    });
                    // WaveText.Height gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.Height",
                    Type = "float",
                    Value = this.WaveText.Height + 0f
                    });
                    // Height Units for WaveText is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.Height Units",
                    Type = "DimensionUnitType",
                    Value = this.WaveText.HeightUnits
                    });
                    // HorizontalAlignment for WaveText is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = this.WaveText.HorizontalAlignment
                    });
                    // WaveText.OutlineThickness gets +1.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.OutlineThickness",
                    Type = "int",
                    Value = this.WaveText.OutlineThickness + 1
                    });
                    // WaveText.Text is copied as read.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.Text",
                    Type = "string",
                    Value = this.WaveText.Text
                    });
                    // UseFontSmoothing for WaveText is a bool with no offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.UseFontSmoothing",
                    Type = "bool",
                    Value = this.WaveText.UseFontSmoothing
                    });
                    // VerticalAlignment for WaveText is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.VerticalAlignment",
                    Type = "VerticalAlignment",
                    Value = this.WaveText.VerticalAlignment
                    });
                    // Visible for WaveText is copied as read.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.Visible",
                    Type = "bool",
                    Value = this.WaveText.Visible
                    });
                    // WaveText.Width gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.Width",
                    Type = "float",
                    Value = this.WaveText.Width + 0f
                    });
                    // Width Units for WaveText is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.Width Units",
                    Type = "DimensionUnitType",
                    Value = this.WaveText.WidthUnits
                    });
                    // WaveText.X gets a zero offset.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.X",
                    Type = "float",
                    Value = this.WaveText.X + 0f
                    });
                    // X Origin for WaveText is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.WaveText.XOrigin
                    });
                    // X Units for WaveText is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.X Units",
                    Type = "PositionUnitType",
                    Value = this.WaveText.XUnits
                    });
                    // WaveText.Y gets +130: a live 10 is saved as 140. Against LevelName's +90,
                    // two members that share a live Y end up 40 apart in the snapshot, with
                    // WaveText 40 greater.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.Y",
                    Type = "float",
                    Value = this.WaveText.Y + 130f
                    });
                    // Y Origin for WaveText is copied unchanged.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.WaveText.YOrigin
                    });
                    // This is the 133rd and last entry. No name repeats across the list, so each
                    // variable appears once in the returned state.
                    currentState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {
                    SetsValue = true,
                    Name = "WaveText.Y Units",
                    Type = "PositionUnitType",
                    Value = this.WaveText.YUnits
                    });
                    // Leaving the only case here sends control to the return with every entry
                    // added.
                    break;
            }
            // The object made at the top is handed back: full for Default, with nothing added for
            // any other state.
            return currentState;
        }
    }
}
