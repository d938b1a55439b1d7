namespace Installer_MitaTra.UC
{
    partial class uc_deinstallation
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_deinstallation));
            this.label_how = new System.Windows.Forms.Label();
            this.button_deinstall = new System.Windows.Forms.Button();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.radioButton_configured_deinstallation = new System.Windows.Forms.RadioButton();
            this.radioButton_full_deinstallation = new System.Windows.Forms.RadioButton();
            this.groupBox_configured_deinstallation = new System.Windows.Forms.GroupBox();
            this.checkBox_dfmex_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_message_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_deinstall_dark_fog_main = new System.Windows.Forms.CheckBox();
            this.checkBox_start_menu_master = new System.Windows.Forms.CheckBox();
            this.checkBox_df4_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_df3_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_df2_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_df1_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_desktop_shortcut = new System.Windows.Forms.CheckBox();
            this.checkBox_context_menu_master = new System.Windows.Forms.CheckBox();
            this.progressBar_state = new System.Windows.Forms.ProgressBar();
            this.richTextBox_log = new System.Windows.Forms.RichTextBox();
            this.label_path = new System.Windows.Forms.Label();
            this.label_line_02 = new System.Windows.Forms.Label();
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.label_options = new System.Windows.Forms.Label();
            this.label_line_01 = new System.Windows.Forms.Label();
            this.timer_design = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_processing = new System.ComponentModel.BackgroundWorker();
            this.checkBox_df6_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_df5_file_association = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.groupBox_configured_deinstallation.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_how
            // 
            this.label_how.AutoSize = true;
            this.label_how.BackColor = System.Drawing.Color.Transparent;
            this.label_how.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_how.Font = new System.Drawing.Font("Arial Narrow", 35F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_how.ForeColor = System.Drawing.Color.Black;
            this.label_how.Location = new System.Drawing.Point(523, 8);
            this.label_how.Name = "label_how";
            this.label_how.Size = new System.Drawing.Size(48, 55);
            this.label_how.TabIndex = 11;
            this.label_how.Text = "?";
            this.label_how.Click += new System.EventHandler(this.label_how_Click);
            // 
            // button_deinstall
            // 
            this.button_deinstall.Location = new System.Drawing.Point(231, 415);
            this.button_deinstall.Name = "button_deinstall";
            this.button_deinstall.Size = new System.Drawing.Size(120, 23);
            this.button_deinstall.TabIndex = 10;
            this.button_deinstall.Text = "Apply Changes";
            this.button_deinstall.UseVisualStyleBackColor = true;
            this.button_deinstall.Click += new System.EventHandler(this.button_deinstall_Click);
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_logo.BackgroundImage")));
            this.pictureBox_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_logo.Location = new System.Drawing.Point(14, 11);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(61, 59);
            this.pictureBox_logo.TabIndex = 9;
            this.pictureBox_logo.TabStop = false;
            // 
            // radioButton_configured_deinstallation
            // 
            this.radioButton_configured_deinstallation.AutoSize = true;
            this.radioButton_configured_deinstallation.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_configured_deinstallation.ForeColor = System.Drawing.Color.White;
            this.radioButton_configured_deinstallation.Location = new System.Drawing.Point(155, 120);
            this.radioButton_configured_deinstallation.Name = "radioButton_configured_deinstallation";
            this.radioButton_configured_deinstallation.Size = new System.Drawing.Size(126, 17);
            this.radioButton_configured_deinstallation.TabIndex = 33;
            this.radioButton_configured_deinstallation.Text = "Custom Deinstallation";
            this.radioButton_configured_deinstallation.UseVisualStyleBackColor = false;
            this.radioButton_configured_deinstallation.CheckedChanged += new System.EventHandler(this.radioButton_configured_deinstallation_CheckedChanged);
            // 
            // radioButton_full_deinstallation
            // 
            this.radioButton_full_deinstallation.AutoSize = true;
            this.radioButton_full_deinstallation.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_full_deinstallation.Checked = true;
            this.radioButton_full_deinstallation.ForeColor = System.Drawing.Color.White;
            this.radioButton_full_deinstallation.Location = new System.Drawing.Point(37, 120);
            this.radioButton_full_deinstallation.Name = "radioButton_full_deinstallation";
            this.radioButton_full_deinstallation.Size = new System.Drawing.Size(107, 17);
            this.radioButton_full_deinstallation.TabIndex = 32;
            this.radioButton_full_deinstallation.TabStop = true;
            this.radioButton_full_deinstallation.Text = "Full Deinstallation";
            this.radioButton_full_deinstallation.UseVisualStyleBackColor = false;
            this.radioButton_full_deinstallation.CheckedChanged += new System.EventHandler(this.radioButton_full_deinstallation_CheckedChanged);
            // 
            // groupBox_configured_deinstallation
            // 
            this.groupBox_configured_deinstallation.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_df6_file_association);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_df5_file_association);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_dfmex_file_association);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_message_file_association);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_deinstall_dark_fog_main);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_start_menu_master);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_df4_file_association);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_df3_file_association);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_df2_file_association);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_df1_file_association);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_desktop_shortcut);
            this.groupBox_configured_deinstallation.Controls.Add(this.checkBox_context_menu_master);
            this.groupBox_configured_deinstallation.ForeColor = System.Drawing.Color.White;
            this.groupBox_configured_deinstallation.Location = new System.Drawing.Point(30, 142);
            this.groupBox_configured_deinstallation.Name = "groupBox_configured_deinstallation";
            this.groupBox_configured_deinstallation.Size = new System.Drawing.Size(528, 90);
            this.groupBox_configured_deinstallation.TabIndex = 30;
            this.groupBox_configured_deinstallation.TabStop = false;
            // 
            // checkBox_dfmex_file_association
            // 
            this.checkBox_dfmex_file_association.AutoSize = true;
            this.checkBox_dfmex_file_association.Checked = true;
            this.checkBox_dfmex_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_dfmex_file_association.Location = new System.Drawing.Point(327, 66);
            this.checkBox_dfmex_file_association.Name = "checkBox_dfmex_file_association";
            this.checkBox_dfmex_file_association.Size = new System.Drawing.Size(172, 17);
            this.checkBox_dfmex_file_association.TabIndex = 10;
            this.checkBox_dfmex_file_association.Text = "Unregister DFMEX file type link";
            this.checkBox_dfmex_file_association.UseVisualStyleBackColor = true;
            this.checkBox_dfmex_file_association.CheckedChanged += new System.EventHandler(this.checkBox_dfmex_file_association_CheckedChanged);
            // 
            // checkBox_message_file_association
            // 
            this.checkBox_message_file_association.AutoSize = true;
            this.checkBox_message_file_association.Checked = true;
            this.checkBox_message_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_message_file_association.Location = new System.Drawing.Point(327, 48);
            this.checkBox_message_file_association.Name = "checkBox_message_file_association";
            this.checkBox_message_file_association.Size = new System.Drawing.Size(178, 17);
            this.checkBox_message_file_association.TabIndex = 9;
            this.checkBox_message_file_association.Text = "Unregister Message file type link";
            this.checkBox_message_file_association.UseVisualStyleBackColor = true;
            this.checkBox_message_file_association.CheckedChanged += new System.EventHandler(this.checkBox_message_file_association_CheckedChanged);
            // 
            // checkBox_deinstall_dark_fog_main
            // 
            this.checkBox_deinstall_dark_fog_main.AutoSize = true;
            this.checkBox_deinstall_dark_fog_main.Checked = true;
            this.checkBox_deinstall_dark_fog_main.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_deinstall_dark_fog_main.Location = new System.Drawing.Point(7, 12);
            this.checkBox_deinstall_dark_fog_main.Name = "checkBox_deinstall_dark_fog_main";
            this.checkBox_deinstall_dark_fog_main.Size = new System.Drawing.Size(135, 17);
            this.checkBox_deinstall_dark_fog_main.TabIndex = 8;
            this.checkBox_deinstall_dark_fog_main.Text = "Deinstall Dark-Fog App";
            this.checkBox_deinstall_dark_fog_main.UseVisualStyleBackColor = true;
            this.checkBox_deinstall_dark_fog_main.CheckedChanged += new System.EventHandler(this.checkBox_deinstall_dark_fog_main_CheckedChanged);
            // 
            // checkBox_start_menu_master
            // 
            this.checkBox_start_menu_master.AutoSize = true;
            this.checkBox_start_menu_master.Checked = true;
            this.checkBox_start_menu_master.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_start_menu_master.Location = new System.Drawing.Point(7, 30);
            this.checkBox_start_menu_master.Name = "checkBox_start_menu_master";
            this.checkBox_start_menu_master.Size = new System.Drawing.Size(148, 17);
            this.checkBox_start_menu_master.TabIndex = 7;
            this.checkBox_start_menu_master.Text = "Remove Start-Menu Entry";
            this.checkBox_start_menu_master.UseVisualStyleBackColor = true;
            this.checkBox_start_menu_master.CheckedChanged += new System.EventHandler(this.checkBox_start_menu_master_CheckedChanged);
            // 
            // checkBox_df4_file_association
            // 
            this.checkBox_df4_file_association.AutoSize = true;
            this.checkBox_df4_file_association.Checked = true;
            this.checkBox_df4_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df4_file_association.Location = new System.Drawing.Point(166, 66);
            this.checkBox_df4_file_association.Name = "checkBox_df4_file_association";
            this.checkBox_df4_file_association.Size = new System.Drawing.Size(155, 17);
            this.checkBox_df4_file_association.TabIndex = 6;
            this.checkBox_df4_file_association.Text = "Unregister DF4 file type link";
            this.checkBox_df4_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df4_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df4_file_association_CheckedChanged);
            // 
            // checkBox_df3_file_association
            // 
            this.checkBox_df3_file_association.AutoSize = true;
            this.checkBox_df3_file_association.Checked = true;
            this.checkBox_df3_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df3_file_association.Location = new System.Drawing.Point(166, 48);
            this.checkBox_df3_file_association.Name = "checkBox_df3_file_association";
            this.checkBox_df3_file_association.Size = new System.Drawing.Size(155, 17);
            this.checkBox_df3_file_association.TabIndex = 5;
            this.checkBox_df3_file_association.Text = "Unregister DF3 file type link";
            this.checkBox_df3_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df3_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df3_file_association_CheckedChanged);
            // 
            // checkBox_df2_file_association
            // 
            this.checkBox_df2_file_association.AutoSize = true;
            this.checkBox_df2_file_association.Checked = true;
            this.checkBox_df2_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df2_file_association.Location = new System.Drawing.Point(166, 30);
            this.checkBox_df2_file_association.Name = "checkBox_df2_file_association";
            this.checkBox_df2_file_association.Size = new System.Drawing.Size(155, 17);
            this.checkBox_df2_file_association.TabIndex = 4;
            this.checkBox_df2_file_association.Text = "Unregister DF2 file type link";
            this.checkBox_df2_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df2_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df2_file_association_CheckedChanged);
            // 
            // checkBox_df1_file_association
            // 
            this.checkBox_df1_file_association.AutoSize = true;
            this.checkBox_df1_file_association.Checked = true;
            this.checkBox_df1_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df1_file_association.Location = new System.Drawing.Point(166, 12);
            this.checkBox_df1_file_association.Name = "checkBox_df1_file_association";
            this.checkBox_df1_file_association.Size = new System.Drawing.Size(155, 17);
            this.checkBox_df1_file_association.TabIndex = 3;
            this.checkBox_df1_file_association.Text = "Unregister DF1 file type link";
            this.checkBox_df1_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df1_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df1_file_association_CheckedChanged);
            // 
            // checkBox_desktop_shortcut
            // 
            this.checkBox_desktop_shortcut.AutoSize = true;
            this.checkBox_desktop_shortcut.Checked = true;
            this.checkBox_desktop_shortcut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_desktop_shortcut.Location = new System.Drawing.Point(7, 66);
            this.checkBox_desktop_shortcut.Name = "checkBox_desktop_shortcut";
            this.checkBox_desktop_shortcut.Size = new System.Drawing.Size(152, 17);
            this.checkBox_desktop_shortcut.TabIndex = 2;
            this.checkBox_desktop_shortcut.Text = "Remove Desktop-Shortcut";
            this.checkBox_desktop_shortcut.UseVisualStyleBackColor = true;
            this.checkBox_desktop_shortcut.CheckedChanged += new System.EventHandler(this.checkBox_desktop_shortcut_CheckedChanged);
            // 
            // checkBox_context_menu_master
            // 
            this.checkBox_context_menu_master.AutoSize = true;
            this.checkBox_context_menu_master.Checked = true;
            this.checkBox_context_menu_master.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_context_menu_master.Location = new System.Drawing.Point(7, 48);
            this.checkBox_context_menu_master.Name = "checkBox_context_menu_master";
            this.checkBox_context_menu_master.Size = new System.Drawing.Size(162, 17);
            this.checkBox_context_menu_master.TabIndex = 1;
            this.checkBox_context_menu_master.Text = "Remove Context-Menu Entry";
            this.checkBox_context_menu_master.UseVisualStyleBackColor = true;
            this.checkBox_context_menu_master.CheckedChanged += new System.EventHandler(this.checkBox_context_menu_master_CheckedChanged);
            // 
            // progressBar_state
            // 
            this.progressBar_state.Location = new System.Drawing.Point(30, 269);
            this.progressBar_state.Name = "progressBar_state";
            this.progressBar_state.Size = new System.Drawing.Size(528, 23);
            this.progressBar_state.TabIndex = 29;
            this.progressBar_state.Visible = false;
            // 
            // richTextBox_log
            // 
            this.richTextBox_log.BackColor = System.Drawing.Color.DarkGray;
            this.richTextBox_log.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_log.ForeColor = System.Drawing.Color.White;
            this.richTextBox_log.Location = new System.Drawing.Point(30, 297);
            this.richTextBox_log.Name = "richTextBox_log";
            this.richTextBox_log.ReadOnly = true;
            this.richTextBox_log.Size = new System.Drawing.Size(528, 69);
            this.richTextBox_log.TabIndex = 28;
            this.richTextBox_log.Text = "";
            // 
            // label_path
            // 
            this.label_path.BackColor = System.Drawing.Color.Transparent;
            this.label_path.ForeColor = System.Drawing.Color.White;
            this.label_path.Location = new System.Drawing.Point(40, 246);
            this.label_path.Name = "label_path";
            this.label_path.Size = new System.Drawing.Size(85, 13);
            this.label_path.TabIndex = 26;
            this.label_path.Text = "Installation Path:";
            // 
            // label_line_02
            // 
            this.label_line_02.BackColor = System.Drawing.Color.Transparent;
            this.label_line_02.ForeColor = System.Drawing.Color.White;
            this.label_line_02.Location = new System.Drawing.Point(27, 223);
            this.label_line_02.Name = "label_line_02";
            this.label_line_02.Size = new System.Drawing.Size(241, 13);
            this.label_line_02.TabIndex = 25;
            this.label_line_02.Text = "_______________________________________";
            // 
            // textBox_path
            // 
            this.textBox_path.BackColor = System.Drawing.Color.DarkGray;
            this.textBox_path.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_path.ForeColor = System.Drawing.Color.White;
            this.textBox_path.Location = new System.Drawing.Point(131, 243);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.Size = new System.Drawing.Size(366, 20);
            this.textBox_path.TabIndex = 24;
            this.textBox_path.Text = "Choose Installation Location";
            // 
            // label_options
            // 
            this.label_options.BackColor = System.Drawing.Color.Transparent;
            this.label_options.ForeColor = System.Drawing.Color.White;
            this.label_options.Location = new System.Drawing.Point(40, 96);
            this.label_options.Name = "label_options";
            this.label_options.Size = new System.Drawing.Size(109, 13);
            this.label_options.TabIndex = 23;
            this.label_options.Text = "Deinstallation Options";
            // 
            // label_line_01
            // 
            this.label_line_01.BackColor = System.Drawing.Color.Transparent;
            this.label_line_01.ForeColor = System.Drawing.Color.White;
            this.label_line_01.Location = new System.Drawing.Point(27, 101);
            this.label_line_01.Name = "label_line_01";
            this.label_line_01.Size = new System.Drawing.Size(241, 13);
            this.label_line_01.TabIndex = 22;
            this.label_line_01.Text = "_______________________________________";
            // 
            // timer_design
            // 
            this.timer_design.Enabled = true;
            this.timer_design.Tick += new System.EventHandler(this.timer_design_Tick);
            // 
            // backgroundWorker_processing
            // 
            this.backgroundWorker_processing.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_processing_DoWork);
            // 
            // checkBox_df6_file_association
            // 
            this.checkBox_df6_file_association.AutoSize = true;
            this.checkBox_df6_file_association.Checked = true;
            this.checkBox_df6_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df6_file_association.Location = new System.Drawing.Point(327, 30);
            this.checkBox_df6_file_association.Name = "checkBox_df6_file_association";
            this.checkBox_df6_file_association.Size = new System.Drawing.Size(155, 17);
            this.checkBox_df6_file_association.TabIndex = 12;
            this.checkBox_df6_file_association.Text = "Unregister DF6 file type link";
            this.checkBox_df6_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df6_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df6_file_association_CheckedChanged);
            // 
            // checkBox_df5_file_association
            // 
            this.checkBox_df5_file_association.AutoSize = true;
            this.checkBox_df5_file_association.Checked = true;
            this.checkBox_df5_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df5_file_association.Location = new System.Drawing.Point(327, 12);
            this.checkBox_df5_file_association.Name = "checkBox_df5_file_association";
            this.checkBox_df5_file_association.Size = new System.Drawing.Size(155, 17);
            this.checkBox_df5_file_association.TabIndex = 11;
            this.checkBox_df5_file_association.Text = "Unregister DF5 file type link";
            this.checkBox_df5_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df5_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df5_file_association_CheckedChanged);
            // 
            // uc_deinstallation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.radioButton_configured_deinstallation);
            this.Controls.Add(this.radioButton_full_deinstallation);
            this.Controls.Add(this.groupBox_configured_deinstallation);
            this.Controls.Add(this.progressBar_state);
            this.Controls.Add(this.richTextBox_log);
            this.Controls.Add(this.label_path);
            this.Controls.Add(this.label_line_02);
            this.Controls.Add(this.textBox_path);
            this.Controls.Add(this.label_options);
            this.Controls.Add(this.label_line_01);
            this.Controls.Add(this.label_how);
            this.Controls.Add(this.button_deinstall);
            this.Controls.Add(this.pictureBox_logo);
            this.DoubleBuffered = true;
            this.Name = "uc_deinstallation";
            this.Size = new System.Drawing.Size(584, 462);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.groupBox_configured_deinstallation.ResumeLayout(false);
            this.groupBox_configured_deinstallation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_how;
        private System.Windows.Forms.Button button_deinstall;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.RadioButton radioButton_configured_deinstallation;
        private System.Windows.Forms.RadioButton radioButton_full_deinstallation;
        private System.Windows.Forms.GroupBox groupBox_configured_deinstallation;
        private System.Windows.Forms.CheckBox checkBox_start_menu_master;
        private System.Windows.Forms.CheckBox checkBox_df4_file_association;
        private System.Windows.Forms.CheckBox checkBox_df3_file_association;
        private System.Windows.Forms.CheckBox checkBox_df2_file_association;
        private System.Windows.Forms.CheckBox checkBox_df1_file_association;
        private System.Windows.Forms.CheckBox checkBox_desktop_shortcut;
        private System.Windows.Forms.CheckBox checkBox_context_menu_master;
        private System.Windows.Forms.ProgressBar progressBar_state;
        private System.Windows.Forms.RichTextBox richTextBox_log;
        private System.Windows.Forms.Label label_path;
        private System.Windows.Forms.Label label_line_02;
        private System.Windows.Forms.TextBox textBox_path;
        private System.Windows.Forms.Label label_options;
        private System.Windows.Forms.Label label_line_01;
        private System.Windows.Forms.CheckBox checkBox_deinstall_dark_fog_main;
        private System.Windows.Forms.Timer timer_design;
        private System.ComponentModel.BackgroundWorker backgroundWorker_processing;
        private System.Windows.Forms.CheckBox checkBox_dfmex_file_association;
        private System.Windows.Forms.CheckBox checkBox_message_file_association;
        private System.Windows.Forms.CheckBox checkBox_df6_file_association;
        private System.Windows.Forms.CheckBox checkBox_df5_file_association;
    }
}
