namespace Wamp_Server_Host_Manager
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btn_save = new System.Windows.Forms.Button();
            this.VirtualHostsGroup = new System.Windows.Forms.GroupBox();
            this.new_host_btn = new System.Windows.Forms.Button();
            this.remove_host_btn = new System.Windows.Forms.Button();
            this.virtualHostsList = new System.Windows.Forms.ListBox();
            this.EditHostGroup = new System.Windows.Forms.GroupBox();
            this.AllowBox = new System.Windows.Forms.TextBox();
            this.OrderBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.editHost_alias_txtbx = new System.Windows.Forms.TextBox();
            this.editHost_ip_txtbx = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RequireBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.AllowOverrideBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxOptions_MultiViews = new System.Windows.Forms.CheckBox();
            this.checkBoxOptions_SymLinks = new System.Windows.Forms.CheckBox();
            this.checkBoxOptions_Includes = new System.Windows.Forms.CheckBox();
            this.checkBoxOptions_Indexes = new System.Windows.Forms.CheckBox();
            this.editHost_path_txtbx = new System.Windows.Forms.TextBox();
            this.editHost_name_txtbx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.wampPath_label = new System.Windows.Forms.Label();
            this.debugGroup = new System.Windows.Forms.GroupBox();
            this.apache_label = new System.Windows.Forms.Label();
            this.status_label = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.VirtualHostsGroup.SuspendLayout();
            this.EditHostGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.debugGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.PaleGreen;
            this.btn_save.Enabled = false;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save.Location = new System.Drawing.Point(503, 329);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(89, 25);
            this.btn_save.TabIndex = 2;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // VirtualHostsGroup
            // 
            this.VirtualHostsGroup.Controls.Add(this.new_host_btn);
            this.VirtualHostsGroup.Controls.Add(this.remove_host_btn);
            this.VirtualHostsGroup.Controls.Add(this.virtualHostsList);
            this.VirtualHostsGroup.Location = new System.Drawing.Point(4, 7);
            this.VirtualHostsGroup.Name = "VirtualHostsGroup";
            this.VirtualHostsGroup.Size = new System.Drawing.Size(141, 347);
            this.VirtualHostsGroup.TabIndex = 3;
            this.VirtualHostsGroup.TabStop = false;
            this.VirtualHostsGroup.Text = "Virtual Hosts";
            // 
            // new_host_btn
            // 
            this.new_host_btn.BackColor = System.Drawing.Color.PaleGreen;
            this.new_host_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.new_host_btn.Location = new System.Drawing.Point(10, 318);
            this.new_host_btn.Name = "new_host_btn";
            this.new_host_btn.Size = new System.Drawing.Size(57, 23);
            this.new_host_btn.TabIndex = 2;
            this.new_host_btn.Text = "New";
            this.new_host_btn.UseVisualStyleBackColor = false;
            this.new_host_btn.Click += new System.EventHandler(this.new_host_btn_Click);
            // 
            // remove_host_btn
            // 
            this.remove_host_btn.BackColor = System.Drawing.Color.HotPink;
            this.remove_host_btn.Enabled = false;
            this.remove_host_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.remove_host_btn.Location = new System.Drawing.Point(73, 318);
            this.remove_host_btn.Name = "remove_host_btn";
            this.remove_host_btn.Size = new System.Drawing.Size(57, 23);
            this.remove_host_btn.TabIndex = 1;
            this.remove_host_btn.Text = "Remove";
            this.remove_host_btn.UseVisualStyleBackColor = false;
            this.remove_host_btn.Click += new System.EventHandler(this.remove_host_btn_Click);
            // 
            // virtualHostsList
            // 
            this.virtualHostsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.virtualHostsList.FormattingEnabled = true;
            this.virtualHostsList.ItemHeight = 16;
            this.virtualHostsList.Location = new System.Drawing.Point(10, 20);
            this.virtualHostsList.Name = "virtualHostsList";
            this.virtualHostsList.Size = new System.Drawing.Size(120, 292);
            this.virtualHostsList.TabIndex = 0;
            this.virtualHostsList.SelectedIndexChanged += new System.EventHandler(this.virtualHostsList_SelectedIndexChanged);
            // 
            // EditHostGroup
            // 
            this.EditHostGroup.Controls.Add(this.button1);
            this.EditHostGroup.Controls.Add(this.AllowBox);
            this.EditHostGroup.Controls.Add(this.OrderBox);
            this.EditHostGroup.Controls.Add(this.label8);
            this.EditHostGroup.Controls.Add(this.label7);
            this.EditHostGroup.Controls.Add(this.label6);
            this.EditHostGroup.Controls.Add(this.editHost_alias_txtbx);
            this.EditHostGroup.Controls.Add(this.editHost_ip_txtbx);
            this.EditHostGroup.Controls.Add(this.label5);
            this.EditHostGroup.Controls.Add(this.RequireBox);
            this.EditHostGroup.Controls.Add(this.label4);
            this.EditHostGroup.Controls.Add(this.AllowOverrideBox);
            this.EditHostGroup.Controls.Add(this.label3);
            this.EditHostGroup.Controls.Add(this.groupBox1);
            this.EditHostGroup.Controls.Add(this.editHost_path_txtbx);
            this.EditHostGroup.Controls.Add(this.editHost_name_txtbx);
            this.EditHostGroup.Controls.Add(this.label2);
            this.EditHostGroup.Controls.Add(this.label1);
            this.EditHostGroup.Enabled = false;
            this.EditHostGroup.Location = new System.Drawing.Point(151, 67);
            this.EditHostGroup.Name = "EditHostGroup";
            this.EditHostGroup.Size = new System.Drawing.Size(441, 223);
            this.EditHostGroup.TabIndex = 4;
            this.EditHostGroup.TabStop = false;
            this.EditHostGroup.Text = "Edit Host";
            // 
            // AllowBox
            // 
            this.AllowBox.Location = new System.Drawing.Point(282, 105);
            this.AllowBox.Name = "AllowBox";
            this.AllowBox.Size = new System.Drawing.Size(121, 20);
            this.AllowBox.TabIndex = 17;
            this.AllowBox.Text = "all";
            this.toolTip1.SetToolTip(this.AllowBox, "Default: all");
            this.AllowBox.TextChanged += new System.EventHandler(this.AllowBox_TextChanged);
            // 
            // OrderBox
            // 
            this.OrderBox.FormattingEnabled = true;
            this.OrderBox.Items.AddRange(new object[] {
            "allow,deny",
            "deny,allow"});
            this.OrderBox.Location = new System.Drawing.Point(282, 186);
            this.OrderBox.Name = "OrderBox";
            this.OrderBox.Size = new System.Drawing.Size(121, 21);
            this.OrderBox.TabIndex = 16;
            this.OrderBox.Text = "allow,deny";
            this.toolTip1.SetToolTip(this.OrderBox, "Default: allow,deny");
            this.OrderBox.SelectedIndexChanged += new System.EventHandler(this.OrderBox_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(243, 190);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Order";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(221, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Allow from";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(236, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Alias";
            // 
            // editHost_alias_txtbx
            // 
            this.editHost_alias_txtbx.Location = new System.Drawing.Point(271, 20);
            this.editHost_alias_txtbx.Name = "editHost_alias_txtbx";
            this.editHost_alias_txtbx.Size = new System.Drawing.Size(132, 20);
            this.editHost_alias_txtbx.TabIndex = 11;
            this.editHost_alias_txtbx.TextChanged += new System.EventHandler(this.editHost_alias_txtbx_TextChanged);
            // 
            // editHost_ip_txtbx
            // 
            this.editHost_ip_txtbx.Location = new System.Drawing.Point(63, 73);
            this.editHost_ip_txtbx.Name = "editHost_ip_txtbx";
            this.editHost_ip_txtbx.Size = new System.Drawing.Size(340, 20);
            this.editHost_ip_txtbx.TabIndex = 10;
            this.toolTip1.SetToolTip(this.editHost_ip_txtbx, "Default: *:80");
            this.editHost_ip_txtbx.TextChanged += new System.EventHandler(this.editHost_ip_txtbx_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Host IP";
            // 
            // RequireBox
            // 
            this.RequireBox.FormattingEnabled = true;
            this.RequireBox.Items.AddRange(new object[] {
            "local",
            "all granted"});
            this.RequireBox.Location = new System.Drawing.Point(282, 132);
            this.RequireBox.Name = "RequireBox";
            this.RequireBox.Size = new System.Drawing.Size(121, 21);
            this.RequireBox.TabIndex = 8;
            this.RequireBox.Text = "local";
            this.toolTip1.SetToolTip(this.RequireBox, "Default: local");
            this.RequireBox.SelectedIndexChanged += new System.EventHandler(this.RequireBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(232, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Require";
            // 
            // AllowOverrideBox
            // 
            this.AllowOverrideBox.FormattingEnabled = true;
            this.AllowOverrideBox.Items.AddRange(new object[] {
            "All",
            "None"});
            this.AllowOverrideBox.Location = new System.Drawing.Point(282, 159);
            this.AllowOverrideBox.Name = "AllowOverrideBox";
            this.AllowOverrideBox.Size = new System.Drawing.Size(121, 21);
            this.AllowOverrideBox.TabIndex = 6;
            this.AllowOverrideBox.Text = "All";
            this.toolTip1.SetToolTip(this.AllowOverrideBox, "Default: All");
            this.AllowOverrideBox.SelectedIndexChanged += new System.EventHandler(this.AllowOverrideBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(204, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "AllowOverride";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxOptions_MultiViews);
            this.groupBox1.Controls.Add(this.checkBoxOptions_SymLinks);
            this.groupBox1.Controls.Add(this.checkBoxOptions_Includes);
            this.groupBox1.Controls.Add(this.checkBoxOptions_Indexes);
            this.groupBox1.Location = new System.Drawing.Point(25, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 118);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            this.toolTip1.SetToolTip(this.groupBox1, "Default: All checked");
            // 
            // checkBoxOptions_MultiViews
            // 
            this.checkBoxOptions_MultiViews.AutoSize = true;
            this.checkBoxOptions_MultiViews.Location = new System.Drawing.Point(17, 88);
            this.checkBoxOptions_MultiViews.Name = "checkBoxOptions_MultiViews";
            this.checkBoxOptions_MultiViews.Size = new System.Drawing.Size(76, 17);
            this.checkBoxOptions_MultiViews.TabIndex = 8;
            this.checkBoxOptions_MultiViews.Text = "MultiViews";
            this.checkBoxOptions_MultiViews.UseVisualStyleBackColor = true;
            this.checkBoxOptions_MultiViews.CheckedChanged += new System.EventHandler(this.checkBoxOptions_MultiViews_CheckedChanged);
            // 
            // checkBoxOptions_SymLinks
            // 
            this.checkBoxOptions_SymLinks.AutoSize = true;
            this.checkBoxOptions_SymLinks.Location = new System.Drawing.Point(17, 65);
            this.checkBoxOptions_SymLinks.Name = "checkBoxOptions_SymLinks";
            this.checkBoxOptions_SymLinks.Size = new System.Drawing.Size(101, 17);
            this.checkBoxOptions_SymLinks.TabIndex = 7;
            this.checkBoxOptions_SymLinks.Text = "FollowSymLinks";
            this.checkBoxOptions_SymLinks.UseVisualStyleBackColor = true;
            this.checkBoxOptions_SymLinks.CheckedChanged += new System.EventHandler(this.checkBoxOptions_SymLinks_CheckedChanged);
            // 
            // checkBoxOptions_Includes
            // 
            this.checkBoxOptions_Includes.AutoSize = true;
            this.checkBoxOptions_Includes.Location = new System.Drawing.Point(17, 42);
            this.checkBoxOptions_Includes.Name = "checkBoxOptions_Includes";
            this.checkBoxOptions_Includes.Size = new System.Drawing.Size(66, 17);
            this.checkBoxOptions_Includes.TabIndex = 6;
            this.checkBoxOptions_Includes.Text = "Includes";
            this.checkBoxOptions_Includes.UseVisualStyleBackColor = true;
            this.checkBoxOptions_Includes.CheckedChanged += new System.EventHandler(this.checkBoxOptions_Includes_CheckedChanged);
            // 
            // checkBoxOptions_Indexes
            // 
            this.checkBoxOptions_Indexes.AutoSize = true;
            this.checkBoxOptions_Indexes.Location = new System.Drawing.Point(17, 19);
            this.checkBoxOptions_Indexes.Name = "checkBoxOptions_Indexes";
            this.checkBoxOptions_Indexes.Size = new System.Drawing.Size(63, 17);
            this.checkBoxOptions_Indexes.TabIndex = 5;
            this.checkBoxOptions_Indexes.Text = "Indexes";
            this.checkBoxOptions_Indexes.UseVisualStyleBackColor = true;
            this.checkBoxOptions_Indexes.CheckedChanged += new System.EventHandler(this.checkBoxOptions_Indexes_CheckedChanged);
            // 
            // editHost_path_txtbx
            // 
            this.editHost_path_txtbx.Location = new System.Drawing.Point(63, 47);
            this.editHost_path_txtbx.Name = "editHost_path_txtbx";
            this.editHost_path_txtbx.Size = new System.Drawing.Size(312, 20);
            this.editHost_path_txtbx.TabIndex = 3;
            this.editHost_path_txtbx.TextChanged += new System.EventHandler(this.editHost_path_txtbx_TextChanged);
            // 
            // editHost_name_txtbx
            // 
            this.editHost_name_txtbx.Location = new System.Drawing.Point(63, 20);
            this.editHost_name_txtbx.Name = "editHost_name_txtbx";
            this.editHost_name_txtbx.Size = new System.Drawing.Size(167, 20);
            this.editHost_name_txtbx.TabIndex = 2;
            this.editHost_name_txtbx.TextChanged += new System.EventHandler(this.editHost_name_txtbx_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Path";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // wampPath_label
            // 
            this.wampPath_label.AutoSize = true;
            this.wampPath_label.Location = new System.Drawing.Point(6, 26);
            this.wampPath_label.Name = "wampPath_label";
            this.wampPath_label.Size = new System.Drawing.Size(100, 13);
            this.wampPath_label.TabIndex = 6;
            this.wampPath_label.Text = "WampServer Path: ";
            // 
            // debugGroup
            // 
            this.debugGroup.Controls.Add(this.apache_label);
            this.debugGroup.Controls.Add(this.status_label);
            this.debugGroup.Controls.Add(this.wampPath_label);
            this.debugGroup.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.debugGroup.Location = new System.Drawing.Point(152, 294);
            this.debugGroup.Name = "debugGroup";
            this.debugGroup.Size = new System.Drawing.Size(232, 60);
            this.debugGroup.TabIndex = 7;
            this.debugGroup.TabStop = false;
            this.debugGroup.Text = "Debug Info";
            // 
            // apache_label
            // 
            this.apache_label.AutoSize = true;
            this.apache_label.Location = new System.Drawing.Point(6, 39);
            this.apache_label.Name = "apache_label";
            this.apache_label.Size = new System.Drawing.Size(50, 13);
            this.apache_label.TabIndex = 8;
            this.apache_label.Text = "Apache: ";
            // 
            // status_label
            // 
            this.status_label.AutoSize = true;
            this.status_label.Location = new System.Drawing.Point(6, 13);
            this.status_label.Name = "status_label";
            this.status_label.Size = new System.Drawing.Size(86, 13);
            this.status_label.TabIndex = 7;
            this.status_label.Text = "Status: Working!";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Wamp_Server_Host_Manager.Properties.Resources.logo1;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(151, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(441, 65);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Visit WampServer Host Manager\'s official website!");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::Wamp_Server_Host_Manager.Properties.Resources.if_folder_416376;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(381, 47);
            this.button1.Name = "button1";
            this.button1.Padding = new System.Windows.Forms.Padding(5);
            this.button1.Size = new System.Drawing.Size(22, 20);
            this.button1.TabIndex = 18;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(604, 366);
            this.Controls.Add(this.debugGroup);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.EditHostGroup);
            this.Controls.Add(this.VirtualHostsGroup);
            this.Controls.Add(this.btn_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WampServer: Host Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.VirtualHostsGroup.ResumeLayout(false);
            this.EditHostGroup.ResumeLayout(false);
            this.EditHostGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.debugGroup.ResumeLayout(false);
            this.debugGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.GroupBox VirtualHostsGroup;
        private System.Windows.Forms.ListBox virtualHostsList;
        private System.Windows.Forms.GroupBox EditHostGroup;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label wampPath_label;
        private System.Windows.Forms.GroupBox debugGroup;
        private System.Windows.Forms.Label status_label;
        private System.Windows.Forms.Label apache_label;
        private System.Windows.Forms.TextBox editHost_path_txtbx;
        private System.Windows.Forms.TextBox editHost_name_txtbx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox AllowOverrideBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxOptions_MultiViews;
        private System.Windows.Forms.CheckBox checkBoxOptions_SymLinks;
        private System.Windows.Forms.CheckBox checkBoxOptions_Includes;
        private System.Windows.Forms.CheckBox checkBoxOptions_Indexes;
        private System.Windows.Forms.ComboBox RequireBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox editHost_ip_txtbx;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox editHost_alias_txtbx;
        private System.Windows.Forms.Button new_host_btn;
        private System.Windows.Forms.Button remove_host_btn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox OrderBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox AllowBox;
        private System.Windows.Forms.Button button1;
    }
}
