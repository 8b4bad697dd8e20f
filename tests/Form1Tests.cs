using System.Windows.Forms;
using CommandEdit;
using Xunit;

public class Form1Tests
{
    static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    [Fact]
    public void MessageGivesEscapedCommand()
    {
        using (Form1 form = new Form1())
        {
            form.Show();
            TextBox message = Find<TextBox>(form, "messageBox");
            message.Text = "a'\\";
            Assert.Equal(@"/tellraw @a {text:'', extra:[{text:'a'},{text:'\''},{text:'\\'}]}", Find<TextBox>(form, "commandBox").Text);
            message.Text = "";
            Assert.Equal("", Find<TextBox>(form, "commandBox").Text);
        }
    }
}
