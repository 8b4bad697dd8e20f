/*
 * Drives Form1 through its named controls, as a user would, and checks the list entries and the
 * command text it builds. xUnit creates a new instance for each test, so every test gets a freshly
 * shown form, which Dispose closes. Helpers pick a kind, select message text and click buttons.
 * Expected commands are written out in full after Head.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommandEdit;
using Xunit;

public class Form1Tests : IDisposable
{
    /// <summary>
    /// Prefix that every non-empty command is expected to start with.
    /// </summary>
    const string Head = "/tellraw @a {text:'', extra:[";
    Form1 form = new Form1();

    public Form1Tests()
    {
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// Searches nested controls by name and takes the first hit; a missing name throws.
    /// </summary>
    T Find<T>(string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    string Command
    {
        get { return Find<TextBox>("commandBox").Text; }
    }

    ListBox List
    {
        get { return Find<ListBox>("ornamentList"); }
    }

    void Select(int start, int length)
    {
        Find<TextBox>("messageBox").Select(start, length);
    }

    void Click(string button)
    {
        Find<Button>(button).PerformClick();
    }

    void Add(int kind, int start, int length)
    {
        Find<ComboBox>("kindBox").SelectedIndex = kind;
        Select(start, length);
        Click("addButton");
    }

    /// <summary>
    /// Replaces the whole text at once, so the form sees one change from the old length to the new
    /// one.
    /// </summary>
    void Type(string message)
    {
        Find<TextBox>("messageBox").Text = message;
    }

    [Fact]
    public void MessageGivesEscapedCommand()
    {
        Type("a'\\");
        // Each character becomes its own segment, with quote and backslash escaped; an empty
        // message gives an empty command.
        Assert.Equal(Head + @"{text:'a'},{text:'\''},{text:'\\'}]}", Command);
        Type("");
        Assert.Equal("", Command);
    }

    [Fact]
    public void AddEachKind()
    {
        Type("abcd");
        Add(0, 0, 1);
        Add(1, 1, 1);
        Add(2, 2, 1);
        Assert.Equal(Head + "{text:'a',color:red},{text:'b',italic:false,strikethrough:false,bold:false},"
            + "{text:'c',clickEvent:{ action:run_command, value:'' }},{text:'d'}]}", Command);
        Assert.Equal("ColorOrnament 0-1", List.Items[0]);
    }

    [Fact]
    public void EditSelectedOrnamentInGrid()
    {
        Type("ab");
        Add(0, 0, 1);
        List.SelectedIndex = 0;
        PropertyGrid grid = Find<PropertyGrid>("propertyGrid1");
        ColorOrnament item = (ColorOrnament)grid.SelectedObject;
        item.EndIndex = 2;
        Assert.Equal("ColorOrnament 0-2", List.Items[0]);
        // Setting properties in code raises no grid event, so the protected OnPropertyValueChanged
        // is invoked by reflection to reach the form's handler.
        MethodInfo changed = typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance);
        item.Color = Color.DarkRed;
        changed.Invoke(grid, new object[] { new PropertyValueChangedEventArgs(null, null) });
        Assert.Equal(Head + "{text:'a',color:dark_red},{text:'b',color:dark_red}]}", Command);
        item.Color = Color.FromArgb(1, 2, 3);
        changed.Invoke(grid, new object[] { new PropertyValueChangedEventArgs(null, null) });
        // A named color is written by name, others as hex: RGB 1, 2, 3 gives '#010203'.
        Assert.Equal(Head + "{text:'a',color:'#010203'},{text:'b',color:'#010203'}]}", Command);
    }

    [Fact]
    public void ReplaceSelectedOnly()
    {
        Type("ab");
        Add(0, 0, 1);
        Find<ComboBox>("kindBox").SelectedIndex = 1;
        Select(1, 1);
        // With nothing selected in the list, replacing does nothing.
        Click("repButton");
        Assert.Equal("ColorOrnament 0-1", Assert.Single(List.Items));
        List.SelectedIndex = 0;
        Click("repButton");
        Assert.Equal("TextOranament 1-2", Assert.Single(List.Items));
    }

    [Fact]
    public void ReplacedOrnamentMovesWithDeletedCharacters()
    {
        Type("Hello");
        Add(0, 0, 1);
        List.SelectedIndex = 0;
        Select(4, 1);
        Click("repButton");
        Select(1, 1);
        Find<TextBox>("messageBox").SelectedText = "";
        Assert.Equal("ColorOrnament 3-4", List.Items[0]);
    }

    [Fact]
    public void DeleteSelectedOnly()
    {
        Type("ab");
        Add(0, 0, 1);
        // No list entry is selected yet, so this first click is ignored.
        Click("deleteButton");
        Assert.Single(List.Items);
        List.SelectedIndex = 0;
        Click("deleteButton");
        Assert.Empty(List.Items);
        Assert.Equal(Head + "{text:'a'},{text:'b'}]}", Command);
    }

    [Fact]
    public void ClearAll()
    {
        Type("ab");
        Add(0, 0, 1);
        Add(1, 1, 1);
        Click("clearButton");
        Assert.Empty(List.Items);
        Assert.Equal(Head + "{text:'a'},{text:'b'}]}", Command);
    }

    [Fact]
    public void DeletedCharactersKeepOrnamentOnItsCharacters()
    {
        Type("Hello");
        Add(0, 1, 1);
        Add(2, 4, 1);
        Select(2, 1);
        Find<TextBox>("messageBox").SelectedText = "";
        // Deleting index 2 gives count 1 and threshold 3: the click ornament at 4-5 moves to 3-4,
        // while the color one at 1-2 stays.
        Assert.Equal(new object[] { "ColorOrnament 1-2", "ClickOrnament 3-4" }, List.Items.Cast<object>());
        Assert.Equal(Head + "{text:'H'},{text:'e',color:red},{text:'l'},{text:'o',clickEvent:{ action:run_command, value:'' }}]}", Command);
    }
}
