using System;
using System.Windows.Forms;

namespace CommandEdit
{
    public partial class Form1 : Form
    {
        TextClass text;

        public Form1()
        {
            InitializeComponent();
            text = new TextClass();
            text.Refresh += new EventHandler(text_Refresh);
        }

        /// <summary>
        /// コマンドを作り直します
        /// </summary>
        void ShowCommand()
        {
            commandBox.Text = text.getCommand(messageBox.Text);
        }

        void text_Refresh(object sender, EventArgs e)
        {
            ShowCommand();
        }

        private void messageBox_TextChanged(object sender, EventArgs e)
        {
            ShowCommand();
        }
    }
}
