namespace CommandEdit
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.messageBox = new System.Windows.Forms.TextBox();
            this.commandBox = new System.Windows.Forms.TextBox();
            this.kindBox = new System.Windows.Forms.ComboBox();
            this.addButton = new System.Windows.Forms.Button();
            this.repButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.ornamentList = new System.Windows.Forms.ListBox();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // messageBox
            // 
            this.messageBox.Location = new System.Drawing.Point(12, 12);
            this.messageBox.Name = "messageBox";
            this.messageBox.Size = new System.Drawing.Size(560, 19);
            this.messageBox.TabIndex = 0;
            this.messageBox.TextChanged += new System.EventHandler(this.messageBox_TextChanged);
            // 
            // commandBox
            // 
            this.commandBox.Location = new System.Drawing.Point(12, 276);
            this.commandBox.Multiline = true;
            this.commandBox.Name = "commandBox";
            this.commandBox.ReadOnly = true;
            this.commandBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commandBox.Size = new System.Drawing.Size(560, 80);
            this.commandBox.TabIndex = 8;
            // 
            // kindBox
            // 
            this.kindBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kindBox.Items.AddRange(new object[] {
            "色",
            "文字",
            "クリック"});
            this.kindBox.Location = new System.Drawing.Point(12, 39);
            this.kindBox.Name = "kindBox";
            this.kindBox.Size = new System.Drawing.Size(100, 20);
            this.kindBox.TabIndex = 1;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(118, 37);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 23);
            this.addButton.TabIndex = 2;
            this.addButton.Text = "追加";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // repButton
            // 
            this.repButton.Location = new System.Drawing.Point(199, 37);
            this.repButton.Name = "repButton";
            this.repButton.Size = new System.Drawing.Size(75, 23);
            this.repButton.TabIndex = 3;
            this.repButton.Text = "置換";
            this.repButton.Click += new System.EventHandler(this.repButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(280, 37);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 4;
            this.deleteButton.Text = "削除";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(361, 37);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 23);
            this.clearButton.TabIndex = 5;
            this.clearButton.Text = "全削除";
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // ornamentList
            // 
            this.ornamentList.ItemHeight = 12;
            this.ornamentList.Location = new System.Drawing.Point(12, 68);
            this.ornamentList.Name = "ornamentList";
            this.ornamentList.Size = new System.Drawing.Size(200, 196);
            this.ornamentList.TabIndex = 6;
            this.ornamentList.SelectedIndexChanged += new System.EventHandler(this.ornamentList_SelectedIndexChanged);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(218, 68);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(354, 196);
            this.propertyGrid1.TabIndex = 7;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 368);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.ornamentList);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.repButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.kindBox);
            this.Controls.Add(this.commandBox);
            this.Controls.Add(this.messageBox);
            this.Name = "Form1";
            this.Text = "CommandEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox messageBox;
        private System.Windows.Forms.TextBox commandBox;
        private System.Windows.Forms.ComboBox kindBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button repButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.ListBox ornamentList;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
    }
}
