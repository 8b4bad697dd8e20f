/*
 * Lets the user mark ranges of a message with color, text or click ornaments and shows the command
 * built from them. The ornaments are held by a TextClass, and the buttons change them through its
 * methods. Its Refresh event is handled by text_Refresh, which rebuilds the list and the command.
 * Deleting characters shifts later ornaments, and grid edits go back through RunRefresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommandEdit
{
    public partial class Form1 : Form
    {
        TextClass text;
        /// <summary>
        /// Message length seen at the last text change, so the next change can tell how many
        /// characters were removed.
        /// </summary>
        int length;

        public Form1()
        {
            InitializeComponent();
            kindBox.SelectedIndex = 0;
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

        /// <summary>
        /// 選んだ種類の装飾を、メッセージの選択範囲に作ります
        /// </summary>
        BaseOrnament NewOrnament()
        {
            BaseOrnament item;
            switch (kindBox.SelectedIndex)
            {
                case 0: item = new ColorOrnament(Color.Red); break;
                case 1: item = new TextOranament(); break;
                default: item = new ClickOrnament(); break;
            }
            // The end is set before the start; the two setters adjust each other (see
            // OrnamentTests), so this order decides which bound is kept when they clash.
            item.EndIndex = messageBox.SelectionStart + messageBox.SelectionLength;
            item.StartIndex = messageBox.SelectionStart;
            return item;
        }

        void text_Refresh(object sender, EventArgs e)
        {
            int selected = ornamentList.SelectedIndex;
            ornamentList.Items.Clear();
            foreach (BaseOrnament item in text.getSetting())
            {
                ornamentList.Items.Add(item.GetType().Name + " " + item.StartIndex + "-" + item.EndIndex);
            }
            // The old index is restored, or -1 when none was selected; if it is now past the end,
            // as after deleting the last entry, the grid is emptied instead.
            if (selected < ornamentList.Items.Count) ornamentList.SelectedIndex = selected;
            else propertyGrid1.SelectedObject = null;
            ShowCommand();
        }

        private void messageBox_TextChanged(object sender, EventArgs e)
        {
            // 削除された範囲より後ろの装飾を、同じ文字の上に動かします
            int count = length - messageBox.TextLength;
            length = messageBox.TextLength;
            if (count > 0)
            {
                foreach (BaseOrnament item in text.getSetting())
                {
                    // Only ornaments starting at or after the old end of the removed text move; in
                    // the tests, deleting index 1 of "Hello" gives count 1 and threshold 2, so an
                    // ornament at 4-5 becomes 3-4.
                    if (item.StartIndex >= messageBox.SelectionStart + count) item.IndexSort(count);
                }
                propertyGrid1.Refresh();
            }
            ShowCommand();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            text.AddSetting(NewOrnament());
        }

        private void repButton_Click(object sender, EventArgs e)
        {
            if (ornamentList.SelectedIndex < 0) return;
            text.Rep(NewOrnament(), ornamentList.SelectedIndex);
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (ornamentList.SelectedIndex < 0) return;
            text.Delete(text.getSetting()[ornamentList.SelectedIndex]);
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            text.Delete();
        }

        private void ornamentList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ornamentList.SelectedIndex < 0) return;
            BaseOrnament item = text.getSetting()[ornamentList.SelectedIndex];
            if (propertyGrid1.SelectedObject != item) propertyGrid1.SelectedObject = item;
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            text.RunRefresh();
        }
    }
}
