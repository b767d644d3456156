namespace BackupQuicker
{
    partial class FormWizard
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
            this.components = new System.ComponentModel.Container();
            this.panel_step1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_w_setroot = new System.Windows.Forms.Button();
            this.treeView_w_explorer = new System.Windows.Forms.TreeView();
            this.TreeImageList = new System.Windows.Forms.ImageList(this.components);
            this.panel_step2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_w_targetdir = new System.Windows.Forms.TextBox();
            this.bt_w_targetdir = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.radio_w_newpack = new System.Windows.Forms.RadioButton();
            this.radio_w_refresh = new System.Windows.Forms.RadioButton();
            this.panel_step3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_w_target_name = new System.Windows.Forms.TextBox();
            this.lb_w_targetsub = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_w_batname = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label_w_info = new System.Windows.Forms.Label();
            this.bt_prev = new System.Windows.Forms.Button();
            this.bt_next = new System.Windows.Forms.Button();
            this.bt_finish = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.panel_step1.SuspendLayout();
            this.panel_step2.SuspendLayout();
            this.panel_step3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step1
            // 
            this.panel_step1.Controls.Add(this.label1);
            this.panel_step1.Controls.Add(this.bt_w_setroot);
            this.panel_step1.Controls.Add(this.treeView_w_explorer);
            this.panel_step1.Location = new System.Drawing.Point(0, 0);
            this.panel_step1.Name = "panel_step1";
            this.panel_step1.Size = new System.Drawing.Size(441, 400);
            this.panel_step1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "第1步：选择文件（勾选要打包的文件）";
            // 
            // bt_w_setroot
            // 
            this.bt_w_setroot.Location = new System.Drawing.Point(341, 8);
            this.bt_w_setroot.Name = "bt_w_setroot";
            this.bt_w_setroot.Size = new System.Drawing.Size(88, 23);
            this.bt_w_setroot.TabIndex = 1;
            this.bt_w_setroot.Text = "根目录...";
            this.bt_w_setroot.UseVisualStyleBackColor = true;
            this.bt_w_setroot.Click += new System.EventHandler(this.bt_w_setroot_Click);
            // 
            // treeView_w_explorer
            // 
            this.treeView_w_explorer.CheckBoxes = true;
            this.treeView_w_explorer.ImageIndex = 0;
            this.treeView_w_explorer.ImageList = this.TreeImageList;
            this.treeView_w_explorer.Location = new System.Drawing.Point(10, 37);
            this.treeView_w_explorer.Name = "treeView_w_explorer";
            this.treeView_w_explorer.SelectedImageIndex = 0;
            this.treeView_w_explorer.Size = new System.Drawing.Size(419, 355);
            this.treeView_w_explorer.TabIndex = 2;
            this.treeView_w_explorer.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_w_explorer_AfterCheck);
            this.treeView_w_explorer.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_w_explorer_BeforeExpand);
            // 
            // TreeImageList
            // 
            this.TreeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.TreeImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.TreeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_step2
            // 
            this.panel_step2.Controls.Add(this.label2);
            this.panel_step2.Controls.Add(this.tb_w_targetdir);
            this.panel_step2.Controls.Add(this.bt_w_targetdir);
            this.panel_step2.Controls.Add(this.label3);
            this.panel_step2.Controls.Add(this.radio_w_newpack);
            this.panel_step2.Controls.Add(this.radio_w_refresh);
            this.panel_step2.Location = new System.Drawing.Point(0, 0);
            this.panel_step2.Name = "panel_step2";
            this.panel_step2.Size = new System.Drawing.Size(441, 400);
            this.panel_step2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "第2步：打包到（存放压缩包的目录）";
            // 
            // tb_w_targetdir
            // 
            this.tb_w_targetdir.Location = new System.Drawing.Point(12, 40);
            this.tb_w_targetdir.Name = "tb_w_targetdir";
            this.tb_w_targetdir.ReadOnly = true;
            this.tb_w_targetdir.Size = new System.Drawing.Size(323, 21);
            this.tb_w_targetdir.TabIndex = 1;
            // 
            // bt_w_targetdir
            // 
            this.bt_w_targetdir.Location = new System.Drawing.Point(341, 39);
            this.bt_w_targetdir.Name = "bt_w_targetdir";
            this.bt_w_targetdir.Size = new System.Drawing.Size(88, 23);
            this.bt_w_targetdir.TabIndex = 2;
            this.bt_w_targetdir.Text = "浏览...";
            this.bt_w_targetdir.UseVisualStyleBackColor = true;
            this.bt_w_targetdir.Click += new System.EventHandler(this.bt_w_targetdir_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "打包方式：";
            // 
            // radio_w_newpack
            // 
            this.radio_w_newpack.AutoSize = true;
            this.radio_w_newpack.Checked = true;
            this.radio_w_newpack.Location = new System.Drawing.Point(91, 80);
            this.radio_w_newpack.Name = "radio_w_newpack";
            this.radio_w_newpack.Size = new System.Drawing.Size(47, 16);
            this.radio_w_newpack.TabIndex = 4;
            this.radio_w_newpack.TabStop = true;
            this.radio_w_newpack.Text = "新包";
            this.radio_w_newpack.UseVisualStyleBackColor = true;
            this.radio_w_newpack.CheckedChanged += new System.EventHandler(this.radio_w_newpack_CheckedChanged);
            // 
            // radio_w_refresh
            // 
            this.radio_w_refresh.AutoSize = true;
            this.radio_w_refresh.Location = new System.Drawing.Point(171, 80);
            this.radio_w_refresh.Name = "radio_w_refresh";
            this.radio_w_refresh.Size = new System.Drawing.Size(47, 16);
            this.radio_w_refresh.TabIndex = 5;
            this.radio_w_refresh.Text = "刷新";
            this.radio_w_refresh.UseVisualStyleBackColor = true;
            this.radio_w_refresh.CheckedChanged += new System.EventHandler(this.radio_w_refresh_CheckedChanged);
            // 
            // panel_step3
            // 
            this.panel_step3.Controls.Add(this.label4);
            this.panel_step3.Controls.Add(this.label5);
            this.panel_step3.Controls.Add(this.tb_w_target_name);
            this.panel_step3.Controls.Add(this.lb_w_targetsub);
            this.panel_step3.Controls.Add(this.label6);
            this.panel_step3.Controls.Add(this.tb_w_batname);
            this.panel_step3.Controls.Add(this.label7);
            this.panel_step3.Location = new System.Drawing.Point(0, 0);
            this.panel_step3.Name = "panel_step3";
            this.panel_step3.Size = new System.Drawing.Size(441, 400);
            this.panel_step3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(233, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "第3步：完成（确认压缩包和任务文件名称）";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "打包成：";
            // 
            // tb_w_target_name
            // 
            this.tb_w_target_name.Location = new System.Drawing.Point(71, 40);
            this.tb_w_target_name.MaxLength = 128;
            this.tb_w_target_name.Name = "tb_w_target_name";
            this.tb_w_target_name.Size = new System.Drawing.Size(220, 21);
            this.tb_w_target_name.TabIndex = 2;
            // 
            // lb_w_targetsub
            // 
            this.lb_w_targetsub.AutoSize = true;
            this.lb_w_targetsub.Location = new System.Drawing.Point(293, 43);
            this.lb_w_targetsub.Name = "lb_w_targetsub";
            this.lb_w_targetsub.Size = new System.Drawing.Size(131, 12);
            this.lb_w_targetsub.TabIndex = 3;
            this.lb_w_targetsub.Text = "[yyyyMMdd-HHmmss].rar";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "任务文件：";
            // 
            // tb_w_batname
            // 
            this.tb_w_batname.Location = new System.Drawing.Point(71, 68);
            this.tb_w_batname.MaxLength = 128;
            this.tb_w_batname.Name = "tb_w_batname";
            this.tb_w_batname.Size = new System.Drawing.Size(220, 21);
            this.tb_w_batname.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(293, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = ".bat";
            // 
            // label_w_info
            // 
            this.label_w_info.ForeColor = System.Drawing.Color.Red;
            this.label_w_info.Location = new System.Drawing.Point(10, 405);
            this.label_w_info.Name = "label_w_info";
            this.label_w_info.Size = new System.Drawing.Size(419, 18);
            this.label_w_info.TabIndex = 3;
            this.label_w_info.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bt_prev
            // 
            this.bt_prev.Location = new System.Drawing.Point(85, 428);
            this.bt_prev.Name = "bt_prev";
            this.bt_prev.Size = new System.Drawing.Size(84, 26);
            this.bt_prev.TabIndex = 4;
            this.bt_prev.Text = "上一步";
            this.bt_prev.UseVisualStyleBackColor = true;
            this.bt_prev.Click += new System.EventHandler(this.bt_prev_Click);
            // 
            // bt_next
            // 
            this.bt_next.Location = new System.Drawing.Point(172, 428);
            this.bt_next.Name = "bt_next";
            this.bt_next.Size = new System.Drawing.Size(84, 26);
            this.bt_next.TabIndex = 5;
            this.bt_next.Text = "下一步";
            this.bt_next.UseVisualStyleBackColor = true;
            this.bt_next.Click += new System.EventHandler(this.bt_next_Click);
            // 
            // bt_finish
            // 
            this.bt_finish.Location = new System.Drawing.Point(259, 428);
            this.bt_finish.Name = "bt_finish";
            this.bt_finish.Size = new System.Drawing.Size(84, 26);
            this.bt_finish.TabIndex = 6;
            this.bt_finish.Text = "完成";
            this.bt_finish.UseVisualStyleBackColor = true;
            this.bt_finish.Click += new System.EventHandler(this.bt_finish_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(346, 428);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(84, 26);
            this.bt_cancel.TabIndex = 7;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // FormWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(441, 464);
            this.Controls.Add(this.panel_step1);
            this.Controls.Add(this.panel_step2);
            this.Controls.Add(this.panel_step3);
            this.Controls.Add(this.label_w_info);
            this.Controls.Add(this.bt_prev);
            this.Controls.Add(this.bt_next);
            this.Controls.Add(this.bt_finish);
            this.Controls.Add(this.bt_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新手任务向导";
            this.Load += new System.EventHandler(this.FormWizard_Load);
            this.panel_step1.ResumeLayout(false);
            this.panel_step1.PerformLayout();
            this.panel_step2.ResumeLayout(false);
            this.panel_step2.PerformLayout();
            this.panel_step3.ResumeLayout(false);
            this.panel_step3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_step1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_w_setroot;
        private System.Windows.Forms.TreeView treeView_w_explorer;
        private System.Windows.Forms.ImageList TreeImageList;
        private System.Windows.Forms.Panel panel_step2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_w_targetdir;
        private System.Windows.Forms.Button bt_w_targetdir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radio_w_newpack;
        private System.Windows.Forms.RadioButton radio_w_refresh;
        private System.Windows.Forms.Panel panel_step3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_w_target_name;
        private System.Windows.Forms.Label lb_w_targetsub;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_w_batname;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_w_info;
        private System.Windows.Forms.Button bt_prev;
        private System.Windows.Forms.Button bt_next;
        private System.Windows.Forms.Button bt_finish;
        private System.Windows.Forms.Button bt_cancel;
    }
}
