namespace BackupQuicker
{
    partial class FormSelectExtentions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.clb_groups = new System.Windows.Forms.CheckedListBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clb_groups
            // 
            this.clb_groups.CheckOnClick = true;
            this.clb_groups.FormattingEnabled = true;
            this.clb_groups.HorizontalScrollbar = true;
            this.clb_groups.Items.AddRange(new object[] {
            "文档 (*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.pdf;*.txt)",
            "图片 (*.jpg;*.jpeg;*.png;*.gif;*.bmp)",
            "音频视频 (*.mp3;*.wav;*.mp4;*.avi)",
            "压缩包 (*.rar;*.zip;*.7z)",
            "源代码 (*.c;*.cpp;*.h;*.cs;*.java)",
            "临时文件 (*.tmp;*.bak)"});
            this.clb_groups.Location = new System.Drawing.Point(12, 12);
            this.clb_groups.Name = "clb_groups";
            this.clb_groups.Size = new System.Drawing.Size(360, 116);
            this.clb_groups.TabIndex = 0;
            // 
            // bt_ok
            // 
            this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_ok.Location = new System.Drawing.Point(198, 138);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(84, 26);
            this.bt_ok.TabIndex = 1;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = true;
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(288, 138);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(84, 26);
            this.bt_cancel.TabIndex = 2;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // FormSelectExtentions
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(384, 176);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.clb_groups);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectExtentions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择扩展名组";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckedListBox clb_groups;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
    }
}
