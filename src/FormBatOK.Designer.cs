namespace BackupQuicker
{
    partial class FormBatOK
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
            this.lb_info = new System.Windows.Forms.Label();
            this.tb_batname = new System.Windows.Forms.TextBox();
            this.bt_run = new System.Windows.Forms.Button();
            this.bt_opendir = new System.Windows.Forms.Button();
            this.bt_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_info
            // 
            this.lb_info.AutoSize = true;
            this.lb_info.Location = new System.Drawing.Point(12, 15);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(113, 12);
            this.lb_info.TabIndex = 0;
            this.lb_info.Text = "任务文件已经生成：";
            // 
            // tb_batname
            // 
            this.tb_batname.Location = new System.Drawing.Point(14, 36);
            this.tb_batname.Name = "tb_batname";
            this.tb_batname.ReadOnly = true;
            this.tb_batname.Size = new System.Drawing.Size(360, 21);
            this.tb_batname.TabIndex = 1;
            // 
            // bt_run
            // 
            this.bt_run.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.bt_run.Location = new System.Drawing.Point(96, 70);
            this.bt_run.Name = "bt_run";
            this.bt_run.Size = new System.Drawing.Size(84, 26);
            this.bt_run.TabIndex = 2;
            this.bt_run.Text = "立即执行";
            this.bt_run.UseVisualStyleBackColor = true;
            // 
            // bt_opendir
            // 
            this.bt_opendir.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_opendir.Location = new System.Drawing.Point(186, 70);
            this.bt_opendir.Name = "bt_opendir";
            this.bt_opendir.Size = new System.Drawing.Size(98, 26);
            this.bt_opendir.TabIndex = 3;
            this.bt_opendir.Text = "打开所在目录";
            this.bt_opendir.UseVisualStyleBackColor = true;
            // 
            // bt_close
            // 
            this.bt_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_close.Location = new System.Drawing.Point(290, 70);
            this.bt_close.Name = "bt_close";
            this.bt_close.Size = new System.Drawing.Size(84, 26);
            this.bt_close.TabIndex = 4;
            this.bt_close.Text = "关闭";
            this.bt_close.UseVisualStyleBackColor = true;
            // 
            // FormBatOK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_close;
            this.ClientSize = new System.Drawing.Size(388, 108);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.bt_opendir);
            this.Controls.Add(this.bt_run);
            this.Controls.Add(this.tb_batname);
            this.Controls.Add(this.lb_info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBatOK";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "生成任务";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_info;
        private System.Windows.Forms.TextBox tb_batname;
        private System.Windows.Forms.Button bt_run;
        private System.Windows.Forms.Button bt_opendir;
        private System.Windows.Forms.Button bt_close;
    }
}
