namespace BackupQuicker
{
    partial class FormSimple
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSimple));
            this.label12 = new System.Windows.Forms.Label();
            this.tb_q_batname = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_q_target_name = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_targetsub = new System.Windows.Forms.Label();
            this.bt_task = new System.Windows.Forms.Button();
            this.bt_wizard = new System.Windows.Forms.Button();
            this.tabControl_set = new System.Windows.Forms.TabControl();
            this.tabPage_file = new System.Windows.Forms.TabPage();
            this.cb_showfile = new System.Windows.Forms.CheckBox();
            this.bt_q_resettree = new System.Windows.Forms.Button();
            this.bt_q_setroot = new System.Windows.Forms.Button();
            this.treeView_q_explorer = new System.Windows.Forms.TreeView();
            this.TreeImageList = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage_advance = new System.Windows.Forms.TabPage();
            this.groupBox_q_target = new System.Windows.Forms.GroupBox();
            this.bt_q_cleartargetdir = new System.Windows.Forms.Button();
            this.bt_q_targetdir_add = new System.Windows.Forms.Button();
            this.bt_q_targetdir_cancel = new System.Windows.Forms.Button();
            this.listBox_q_targetdir = new System.Windows.Forms.ListBox();
            this.groupBox_q_methods = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radio_zip = new System.Windows.Forms.RadioButton();
            this.radio_rar = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radio_q_refresh = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.radio_q_newpack = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radio_q_m5 = new System.Windows.Forms.RadioButton();
            this.radio_q_m3 = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.radio_q_m0 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.link_addex_exclude = new System.Windows.Forms.LinkLabel();
            this.bt_reset_rule_exclude = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_rule_exclude = new System.Windows.Forms.TextBox();
            this.link_addex_include = new System.Windows.Forms.LinkLabel();
            this.bt_reset_rule_include = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_rule_include = new System.Windows.Forms.TextBox();
            this.tabPage_help = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lb_targetinfo = new System.Windows.Forms.Label();
            this.link_targetinfo = new System.Windows.Forms.LinkLabel();
            this.label_q_info = new System.Windows.Forms.Label();
            this.tabControl_set.SuspendLayout();
            this.tabPage_file.SuspendLayout();
            this.tabPage_advance.SuspendLayout();
            this.groupBox_q_target.SuspendLayout();
            this.groupBox_q_methods.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(298, 483);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 14;
            this.label12.Text = ".bat";
            // 
            // tb_q_batname
            // 
            this.tb_q_batname.Location = new System.Drawing.Point(67, 480);
            this.tb_q_batname.MaxLength = 128;
            this.tb_q_batname.Name = "tb_q_batname";
            this.tb_q_batname.Size = new System.Drawing.Size(230, 21);
            this.tb_q_batname.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 484);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 12;
            this.label10.Text = "任务文件：";
            // 
            // tb_q_target_name
            // 
            this.tb_q_target_name.Location = new System.Drawing.Point(67, 455);
            this.tb_q_target_name.MaxLength = 128;
            this.tb_q_target_name.Name = "tb_q_target_name";
            this.tb_q_target_name.Size = new System.Drawing.Size(230, 21);
            this.tb_q_target_name.TabIndex = 1;
            this.tb_q_target_name.Enter += new System.EventHandler(this.tb_q_target_name_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 458);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "打包成：";
            // 
            // lb_targetsub
            // 
            this.lb_targetsub.AutoSize = true;
            this.lb_targetsub.Location = new System.Drawing.Point(297, 458);
            this.lb_targetsub.Name = "lb_targetsub";
            this.lb_targetsub.Size = new System.Drawing.Size(131, 12);
            this.lb_targetsub.TabIndex = 18;
            this.lb_targetsub.Text = "[yyyyMMdd-HHmmss].rar";
            // 
            // bt_task
            // 
            this.bt_task.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_task.Location = new System.Drawing.Point(347, 513);
            this.bt_task.Name = "bt_task";
            this.bt_task.Size = new System.Drawing.Size(84, 26);
            this.bt_task.TabIndex = 3;
            this.bt_task.Text = "生成任务";
            this.bt_task.UseVisualStyleBackColor = true;
            this.bt_task.Click += new System.EventHandler(this.bt_task_Click);
            // 
            // bt_wizard
            // 
            this.bt_wizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_wizard.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.bt_wizard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bt_wizard.Location = new System.Drawing.Point(7, 513);
            this.bt_wizard.Name = "bt_wizard";
            this.bt_wizard.Size = new System.Drawing.Size(107, 26);
            this.bt_wizard.TabIndex = 21;
            this.bt_wizard.Text = "新手任务向导...";
            this.bt_wizard.UseVisualStyleBackColor = false;
            this.bt_wizard.Click += new System.EventHandler(this.bt_wizard_Click);
            // 
            // tabControl_set
            // 
            this.tabControl_set.Controls.Add(this.tabPage_file);
            this.tabControl_set.Controls.Add(this.tabPage_advance);
            this.tabControl_set.Controls.Add(this.tabPage_help);
            this.tabControl_set.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl_set.ItemSize = new System.Drawing.Size(100, 20);
            this.tabControl_set.Location = new System.Drawing.Point(0, 0);
            this.tabControl_set.Name = "tabControl_set";
            this.tabControl_set.SelectedIndex = 0;
            this.tabControl_set.Size = new System.Drawing.Size(441, 431);
            this.tabControl_set.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_set.TabIndex = 0;
            // 
            // tabPage_file
            // 
            this.tabPage_file.Controls.Add(this.cb_showfile);
            this.tabPage_file.Controls.Add(this.bt_q_resettree);
            this.tabPage_file.Controls.Add(this.bt_q_setroot);
            this.tabPage_file.Controls.Add(this.treeView_q_explorer);
            this.tabPage_file.Controls.Add(this.label1);
            this.tabPage_file.Location = new System.Drawing.Point(4, 24);
            this.tabPage_file.Name = "tabPage_file";
            this.tabPage_file.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_file.Size = new System.Drawing.Size(433, 403);
            this.tabPage_file.TabIndex = 0;
            this.tabPage_file.Text = "文件选择";
            this.tabPage_file.UseVisualStyleBackColor = true;
            // 
            // cb_showfile
            // 
            this.cb_showfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_showfile.AutoSize = true;
            this.cb_showfile.Location = new System.Drawing.Point(353, 36);
            this.cb_showfile.Name = "cb_showfile";
            this.cb_showfile.Size = new System.Drawing.Size(72, 16);
            this.cb_showfile.TabIndex = 17;
            this.cb_showfile.Text = "列出文件";
            this.cb_showfile.UseVisualStyleBackColor = true;
            this.cb_showfile.CheckedChanged += new System.EventHandler(this.cb_showfile_CheckedChanged);
            // 
            // bt_q_resettree
            // 
            this.bt_q_resettree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_q_resettree.Location = new System.Drawing.Point(364, 6);
            this.bt_q_resettree.Name = "bt_q_resettree";
            this.bt_q_resettree.Size = new System.Drawing.Size(66, 23);
            this.bt_q_resettree.TabIndex = 15;
            this.bt_q_resettree.Text = "清空重选";
            this.bt_q_resettree.UseVisualStyleBackColor = true;
            this.bt_q_resettree.Click += new System.EventHandler(this.bt_q_resettree_Click);
            // 
            // bt_q_setroot
            // 
            this.bt_q_setroot.Location = new System.Drawing.Point(3, 6);
            this.bt_q_setroot.Name = "bt_q_setroot";
            this.bt_q_setroot.Size = new System.Drawing.Size(141, 23);
            this.bt_q_setroot.TabIndex = 16;
            this.bt_q_setroot.Text = "文件范围根目录...";
            this.bt_q_setroot.UseVisualStyleBackColor = true;
            this.bt_q_setroot.Click += new System.EventHandler(this.bt_q_setroot_Click);
            // 
            // treeView_q_explorer
            // 
            this.treeView_q_explorer.BackColor = System.Drawing.SystemColors.Window;
            this.treeView_q_explorer.CheckBoxes = true;
            this.treeView_q_explorer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.treeView_q_explorer.ImageIndex = 0;
            this.treeView_q_explorer.ImageList = this.TreeImageList;
            this.treeView_q_explorer.Location = new System.Drawing.Point(3, 30);
            this.treeView_q_explorer.Name = "treeView_q_explorer";
            this.treeView_q_explorer.SelectedImageIndex = 0;
            this.treeView_q_explorer.Size = new System.Drawing.Size(427, 370);
            this.treeView_q_explorer.TabIndex = 14;
            this.treeView_q_explorer.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_q_explorer_AfterCheck);
            this.treeView_q_explorer.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_q_explorer_BeforeExpand);
            this.treeView_q_explorer.Enter += new System.EventHandler(this.treeView_q_explorer_Enter);
            // 
            // TreeImageList
            // 
            this.TreeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.TreeImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.TreeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(146, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "（任务文件也会生成到这里）";
            // 
            // tabPage_advance
            // 
            this.tabPage_advance.Controls.Add(this.groupBox_q_target);
            this.tabPage_advance.Controls.Add(this.groupBox_q_methods);
            this.tabPage_advance.Controls.Add(this.groupBox1);
            this.tabPage_advance.Location = new System.Drawing.Point(4, 24);
            this.tabPage_advance.Name = "tabPage_advance";
            this.tabPage_advance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_advance.Size = new System.Drawing.Size(433, 403);
            this.tabPage_advance.TabIndex = 1;
            this.tabPage_advance.Text = "高级";
            this.tabPage_advance.UseVisualStyleBackColor = true;
            // 
            // groupBox_q_target
            // 
            this.groupBox_q_target.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_q_target.Controls.Add(this.bt_q_cleartargetdir);
            this.groupBox_q_target.Controls.Add(this.bt_q_targetdir_add);
            this.groupBox_q_target.Controls.Add(this.bt_q_targetdir_cancel);
            this.groupBox_q_target.Controls.Add(this.listBox_q_targetdir);
            this.groupBox_q_target.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_q_target.Location = new System.Drawing.Point(3, 279);
            this.groupBox_q_target.Name = "groupBox_q_target";
            this.groupBox_q_target.Size = new System.Drawing.Size(427, 121);
            this.groupBox_q_target.TabIndex = 13;
            this.groupBox_q_target.TabStop = false;
            this.groupBox_q_target.Text = "打包到";
            this.groupBox_q_target.Enter += new System.EventHandler(this.groupBox_q_target_Enter);
            // 
            // bt_q_cleartargetdir
            // 
            this.bt_q_cleartargetdir.Location = new System.Drawing.Point(357, 82);
            this.bt_q_cleartargetdir.Name = "bt_q_cleartargetdir";
            this.bt_q_cleartargetdir.Size = new System.Drawing.Size(62, 23);
            this.bt_q_cleartargetdir.TabIndex = 5;
            this.bt_q_cleartargetdir.Text = "清空";
            this.bt_q_cleartargetdir.UseVisualStyleBackColor = true;
            this.bt_q_cleartargetdir.Click += new System.EventHandler(this.bt_q_cleartargetdir_Click);
            // 
            // bt_q_targetdir_add
            // 
            this.bt_q_targetdir_add.Location = new System.Drawing.Point(357, 28);
            this.bt_q_targetdir_add.Name = "bt_q_targetdir_add";
            this.bt_q_targetdir_add.Size = new System.Drawing.Size(62, 23);
            this.bt_q_targetdir_add.TabIndex = 3;
            this.bt_q_targetdir_add.Text = "添加...";
            this.bt_q_targetdir_add.UseVisualStyleBackColor = true;
            this.bt_q_targetdir_add.Click += new System.EventHandler(this.bt_q_targetdir_add_Click);
            // 
            // bt_q_targetdir_cancel
            // 
            this.bt_q_targetdir_cancel.Enabled = false;
            this.bt_q_targetdir_cancel.Location = new System.Drawing.Point(357, 55);
            this.bt_q_targetdir_cancel.Name = "bt_q_targetdir_cancel";
            this.bt_q_targetdir_cancel.Size = new System.Drawing.Size(62, 23);
            this.bt_q_targetdir_cancel.TabIndex = 4;
            this.bt_q_targetdir_cancel.Text = "移出";
            this.bt_q_targetdir_cancel.UseVisualStyleBackColor = true;
            this.bt_q_targetdir_cancel.Click += new System.EventHandler(this.bt_q_targetdir_cancel_Click);
            // 
            // listBox_q_targetdir
            // 
            this.listBox_q_targetdir.FormattingEnabled = true;
            this.listBox_q_targetdir.HorizontalScrollbar = true;
            this.listBox_q_targetdir.ItemHeight = 12;
            this.listBox_q_targetdir.Location = new System.Drawing.Point(13, 29);
            this.listBox_q_targetdir.Name = "listBox_q_targetdir";
            this.listBox_q_targetdir.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_q_targetdir.Size = new System.Drawing.Size(339, 76);
            this.listBox_q_targetdir.TabIndex = 1;
            this.listBox_q_targetdir.SelectedIndexChanged += new System.EventHandler(this.listBox_q_targetdir_SelectedIndexChanged);
            this.listBox_q_targetdir.Enter += new System.EventHandler(this.listBox_q_targetdir_Enter);
            // 
            // groupBox_q_methods
            // 
            this.groupBox_q_methods.Controls.Add(this.panel3);
            this.groupBox_q_methods.Controls.Add(this.panel2);
            this.groupBox_q_methods.Controls.Add(this.panel1);
            this.groupBox_q_methods.Location = new System.Drawing.Point(3, 142);
            this.groupBox_q_methods.Name = "groupBox_q_methods";
            this.groupBox_q_methods.Size = new System.Drawing.Size(428, 123);
            this.groupBox_q_methods.TabIndex = 12;
            this.groupBox_q_methods.TabStop = false;
            this.groupBox_q_methods.Text = "打包选项";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radio_zip);
            this.panel3.Controls.Add(this.radio_rar);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Location = new System.Drawing.Point(6, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(372, 30);
            this.panel3.TabIndex = 4;
            // 
            // radio_zip
            // 
            this.radio_zip.AutoSize = true;
            this.radio_zip.Location = new System.Drawing.Point(169, 9);
            this.radio_zip.Name = "radio_zip";
            this.radio_zip.Size = new System.Drawing.Size(41, 16);
            this.radio_zip.TabIndex = 2;
            this.radio_zip.Text = "zip";
            this.radio_zip.UseVisualStyleBackColor = true;
            this.radio_zip.CheckedChanged += new System.EventHandler(this.radio_zip_CheckedChanged);
            // 
            // radio_rar
            // 
            this.radio_rar.AutoSize = true;
            this.radio_rar.Checked = true;
            this.radio_rar.Location = new System.Drawing.Point(89, 9);
            this.radio_rar.Name = "radio_rar";
            this.radio_rar.Size = new System.Drawing.Size(41, 16);
            this.radio_rar.TabIndex = 1;
            this.radio_rar.TabStop = true;
            this.radio_rar.Text = "rar";
            this.radio_rar.UseVisualStyleBackColor = true;
            this.radio_rar.CheckedChanged += new System.EventHandler(this.radio_rar_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "打包格式：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radio_q_refresh);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.radio_q_newpack);
            this.panel2.Location = new System.Drawing.Point(6, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(372, 27);
            this.panel2.TabIndex = 3;
            // 
            // radio_q_refresh
            // 
            this.radio_q_refresh.AutoSize = true;
            this.radio_q_refresh.Location = new System.Drawing.Point(169, 8);
            this.radio_q_refresh.Name = "radio_q_refresh";
            this.radio_q_refresh.Size = new System.Drawing.Size(47, 16);
            this.radio_q_refresh.TabIndex = 2;
            this.radio_q_refresh.Text = "刷新";
            this.radio_q_refresh.UseVisualStyleBackColor = true;
            this.radio_q_refresh.CheckedChanged += new System.EventHandler(this.radio_q_refresh_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "打包方式：";
            // 
            // radio_q_newpack
            // 
            this.radio_q_newpack.AutoSize = true;
            this.radio_q_newpack.Checked = true;
            this.radio_q_newpack.Location = new System.Drawing.Point(89, 8);
            this.radio_q_newpack.Name = "radio_q_newpack";
            this.radio_q_newpack.Size = new System.Drawing.Size(47, 16);
            this.radio_q_newpack.TabIndex = 1;
            this.radio_q_newpack.TabStop = true;
            this.radio_q_newpack.Text = "新包";
            this.radio_q_newpack.UseVisualStyleBackColor = true;
            this.radio_q_newpack.CheckedChanged += new System.EventHandler(this.radio_q_newpack_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radio_q_m5);
            this.panel1.Controls.Add(this.radio_q_m3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.radio_q_m0);
            this.panel1.Location = new System.Drawing.Point(6, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 27);
            this.panel1.TabIndex = 2;
            // 
            // radio_q_m5
            // 
            this.radio_q_m5.AutoSize = true;
            this.radio_q_m5.Location = new System.Drawing.Point(253, 8);
            this.radio_q_m5.Name = "radio_q_m5";
            this.radio_q_m5.Size = new System.Drawing.Size(47, 16);
            this.radio_q_m5.TabIndex = 3;
            this.radio_q_m5.Text = "最大";
            this.radio_q_m5.UseVisualStyleBackColor = true;
            // 
            // radio_q_m3
            // 
            this.radio_q_m3.AutoSize = true;
            this.radio_q_m3.Location = new System.Drawing.Point(169, 8);
            this.radio_q_m3.Name = "radio_q_m3";
            this.radio_q_m3.Size = new System.Drawing.Size(47, 16);
            this.radio_q_m3.TabIndex = 2;
            this.radio_q_m3.Text = "正常";
            this.radio_q_m3.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "压缩比例：";
            // 
            // radio_q_m0
            // 
            this.radio_q_m0.AutoSize = true;
            this.radio_q_m0.Checked = true;
            this.radio_q_m0.Location = new System.Drawing.Point(89, 8);
            this.radio_q_m0.Name = "radio_q_m0";
            this.radio_q_m0.Size = new System.Drawing.Size(47, 16);
            this.radio_q_m0.TabIndex = 1;
            this.radio_q_m0.TabStop = true;
            this.radio_q_m0.Text = "存储";
            this.radio_q_m0.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.link_addex_exclude);
            this.groupBox1.Controls.Add(this.bt_reset_rule_exclude);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_rule_exclude);
            this.groupBox1.Controls.Add(this.link_addex_include);
            this.groupBox1.Controls.Add(this.bt_reset_rule_include);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_rule_include);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(427, 124);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "文件限定";
            // 
            // link_addex_exclude
            // 
            this.link_addex_exclude.AutoSize = true;
            this.link_addex_exclude.Location = new System.Drawing.Point(275, 70);
            this.link_addex_exclude.Name = "link_addex_exclude";
            this.link_addex_exclude.Size = new System.Drawing.Size(77, 12);
            this.link_addex_exclude.TabIndex = 19;
            this.link_addex_exclude.TabStop = true;
            this.link_addex_exclude.Text = "选择扩展名组";
            this.link_addex_exclude.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_addex_exclude_LinkClicked);
            // 
            // bt_reset_rule_exclude
            // 
            this.bt_reset_rule_exclude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_reset_rule_exclude.Location = new System.Drawing.Point(358, 86);
            this.bt_reset_rule_exclude.Name = "bt_reset_rule_exclude";
            this.bt_reset_rule_exclude.Size = new System.Drawing.Size(62, 23);
            this.bt_reset_rule_exclude.TabIndex = 20;
            this.bt_reset_rule_exclude.Text = "重设";
            this.bt_reset_rule_exclude.UseVisualStyleBackColor = true;
            this.bt_reset_rule_exclude.Click += new System.EventHandler(this.bt_reset_rule_exclude_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(173, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "排除打包这些文件(用分号隔开)";
            // 
            // tb_rule_exclude
            // 
            this.tb_rule_exclude.Location = new System.Drawing.Point(13, 87);
            this.tb_rule_exclude.MaxLength = 128;
            this.tb_rule_exclude.Name = "tb_rule_exclude";
            this.tb_rule_exclude.Size = new System.Drawing.Size(339, 21);
            this.tb_rule_exclude.TabIndex = 18;
            // 
            // link_addex_include
            // 
            this.link_addex_include.AutoSize = true;
            this.link_addex_include.Location = new System.Drawing.Point(275, 23);
            this.link_addex_include.Name = "link_addex_include";
            this.link_addex_include.Size = new System.Drawing.Size(77, 12);
            this.link_addex_include.TabIndex = 15;
            this.link_addex_include.TabStop = true;
            this.link_addex_include.Text = "选择扩展名组";
            this.link_addex_include.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_addex_include_LinkClicked);
            // 
            // bt_reset_rule_include
            // 
            this.bt_reset_rule_include.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_reset_rule_include.Location = new System.Drawing.Point(358, 38);
            this.bt_reset_rule_include.Name = "bt_reset_rule_include";
            this.bt_reset_rule_include.Size = new System.Drawing.Size(62, 23);
            this.bt_reset_rule_include.TabIndex = 16;
            this.bt_reset_rule_include.Text = "重设";
            this.bt_reset_rule_include.UseVisualStyleBackColor = true;
            this.bt_reset_rule_include.Click += new System.EventHandler(this.bt_reset_rule_include_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "限定打包这些文件(用分号隔开)";
            // 
            // tb_rule_include
            // 
            this.tb_rule_include.Location = new System.Drawing.Point(13, 40);
            this.tb_rule_include.MaxLength = 128;
            this.tb_rule_include.Name = "tb_rule_include";
            this.tb_rule_include.Size = new System.Drawing.Size(339, 21);
            this.tb_rule_include.TabIndex = 14;
            this.tb_rule_include.Text = "*.*;";
            // 
            // tabPage_help
            // 
            this.tabPage_help.Controls.Add(this.label16);
            this.tabPage_help.Controls.Add(this.textBox1);
            this.tabPage_help.Controls.Add(this.label15);
            this.tabPage_help.Controls.Add(this.label14);
            this.tabPage_help.Controls.Add(this.label13);
            this.tabPage_help.Controls.Add(this.label11);
            this.tabPage_help.Controls.Add(this.label5);
            this.tabPage_help.Controls.Add(this.label4);
            this.tabPage_help.Controls.Add(this.pictureBox1);
            this.tabPage_help.Location = new System.Drawing.Point(4, 24);
            this.tabPage_help.Name = "tabPage_help";
            this.tabPage_help.Size = new System.Drawing.Size(433, 403);
            this.tabPage_help.TabIndex = 2;
            this.tabPage_help.Text = "帮助 & 关于";
            this.tabPage_help.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(34, 299);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 12);
            this.label16.TabIndex = 8;
            this.label16.Text = "详细的帮助请按F1键。";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(102, 359);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(226, 21);
            this.textBox1.TabIndex = 7;
            this.textBox1.Text = "contact@packhelper.example";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(32, 362);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "联系作者： ";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(32, 211);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(376, 30);
            this.label14.TabIndex = 5;
            this.label14.Text = "3.生成的BAT任务文件在没安装本软件时仍然可以使用。但把BAT文件放到别的目录将不能正确执行。";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(32, 167);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(376, 31);
            this.label13.TabIndex = 4;
            this.label13.Text = "2.BAT文件是Windows系统批处理文件，并不神秘。双击生成的BAT文件，就能马上完成打包任务！";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(32, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(376, 30);
            this.label11.TabIndex = 3;
            this.label11.Text = "1.建议新手点击左下角的按钮，利用任务向导生成任务。用几次后你就熟悉操作了！";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(133, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(233, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "快速生成任务文件，一键打包和备份文档。";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(131, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "WinRAR打包任务助手";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(52, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lb_targetinfo
            // 
            this.lb_targetinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_targetinfo.AutoSize = true;
            this.lb_targetinfo.Location = new System.Drawing.Point(6, 438);
            this.lb_targetinfo.Name = "lb_targetinfo";
            this.lb_targetinfo.Size = new System.Drawing.Size(95, 12);
            this.lb_targetinfo.TabIndex = 15;
            this.lb_targetinfo.Text = "打包到2个目录：";
            // 
            // link_targetinfo
            // 
            this.link_targetinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.link_targetinfo.Location = new System.Drawing.Point(109, 437);
            this.link_targetinfo.Name = "link_targetinfo";
            this.link_targetinfo.Size = new System.Drawing.Size(326, 18);
            this.link_targetinfo.TabIndex = 22;
            this.link_targetinfo.TabStop = true;
            this.link_targetinfo.Text = "D:\\Docs\\xxxx;I:\\Backup;";
            this.link_targetinfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_targetinfo_LinkClicked);
            // 
            // label_q_info
            // 
            this.label_q_info.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_q_info.ForeColor = System.Drawing.Color.Red;
            this.label_q_info.Location = new System.Drawing.Point(120, 513);
            this.label_q_info.Name = "label_q_info";
            this.label_q_info.Size = new System.Drawing.Size(223, 26);
            this.label_q_info.TabIndex = 23;
            this.label_q_info.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 548);
            this.Controls.Add(this.label_q_info);
            this.Controls.Add(this.link_targetinfo);
            this.Controls.Add(this.tabControl_set);
            this.Controls.Add(this.bt_wizard);
            this.Controls.Add(this.bt_task);
            this.Controls.Add(this.tb_q_batname);
            this.Controls.Add(this.tb_q_target_name);
            this.Controls.Add(this.lb_targetsub);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lb_targetinfo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSimple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WinRAR打包任务助手";
            this.Load += new System.EventHandler(this.FormSimple_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormSimple_HelpRequested);
            this.tabControl_set.ResumeLayout(false);
            this.tabPage_file.ResumeLayout(false);
            this.tabPage_file.PerformLayout();
            this.tabPage_advance.ResumeLayout(false);
            this.groupBox_q_target.ResumeLayout(false);
            this.groupBox_q_methods.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage_help.ResumeLayout(false);
            this.tabPage_help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_q_batname;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_q_target_name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_targetsub;
        private System.Windows.Forms.Button bt_task;
        private System.Windows.Forms.Button bt_wizard;
        private System.Windows.Forms.TabControl tabControl_set;
        private System.Windows.Forms.TabPage tabPage_file;
        private System.Windows.Forms.TabPage tabPage_advance;
        private System.Windows.Forms.Button bt_q_resettree;
        private System.Windows.Forms.Button bt_q_setroot;
        private System.Windows.Forms.TreeView treeView_q_explorer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel link_addex_exclude;
        private System.Windows.Forms.Button bt_reset_rule_exclude;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_rule_exclude;
        private System.Windows.Forms.LinkLabel link_addex_include;
        private System.Windows.Forms.Button bt_reset_rule_include;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_rule_include;
        private System.Windows.Forms.GroupBox groupBox_q_methods;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radio_q_refresh;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radio_q_newpack;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radio_q_m5;
        private System.Windows.Forms.RadioButton radio_q_m3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radio_q_m0;
        private System.Windows.Forms.GroupBox groupBox_q_target;
        private System.Windows.Forms.Button bt_q_cleartargetdir;
        private System.Windows.Forms.Button bt_q_targetdir_add;
        private System.Windows.Forms.Button bt_q_targetdir_cancel;
        private System.Windows.Forms.ListBox listBox_q_targetdir;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radio_zip;
        private System.Windows.Forms.RadioButton radio_rar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cb_showfile;
        private System.Windows.Forms.Label lb_targetinfo;
        private System.Windows.Forms.TabPage tabPage_help;
        private System.Windows.Forms.ImageList TreeImageList;
        private System.Windows.Forms.LinkLabel link_targetinfo;
        private System.Windows.Forms.Label label_q_info;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label16;
    }
}
