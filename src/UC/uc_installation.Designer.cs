namespace Installer_MitaTra.UC
{
    partial class uc_installation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_installation));
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.label_line_01 = new System.Windows.Forms.Label();
            this.label_options = new System.Windows.Forms.Label();
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.label_line_02 = new System.Windows.Forms.Label();
            this.label_path = new System.Windows.Forms.Label();
            this.button_select_path = new System.Windows.Forms.Button();
            this.richTextBox_log = new System.Windows.Forms.RichTextBox();
            this.button_install = new System.Windows.Forms.Button();
            this.progressBar_state = new System.Windows.Forms.ProgressBar();
            this.timer_current_state = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_installation = new System.ComponentModel.BackgroundWorker();
            this.groupBox_full_installation = new System.Windows.Forms.GroupBox();
            this.checkBox_df6_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_df5_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_dfmex_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_message_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_start_menu_master = new System.Windows.Forms.CheckBox();
            this.checkBox_df4_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_df3_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_df2_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_df1_file_association = new System.Windows.Forms.CheckBox();
            this.checkBox_desktop_shortcut = new System.Windows.Forms.CheckBox();
            this.checkBox_context_menu_master = new System.Windows.Forms.CheckBox();
            this.radioButton_DFP_main = new System.Windows.Forms.RadioButton();
            this.groupBox_portabile_installation = new System.Windows.Forms.GroupBox();
            this.radioButton_DFP_portable = new System.Windows.Forms.RadioButton();
            this.radioButton_full_installation = new System.Windows.Forms.RadioButton();
            this.radioButton_portabile_installation = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.groupBox_full_installation.SuspendLayout();
            this.groupBox_portabile_installation.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_logo.BackgroundImage")));
            this.pictureBox_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_logo.Location = new System.Drawing.Point(15, 11);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(61, 59);
            this.pictureBox_logo.TabIndex = 5;
            this.pictureBox_logo.TabStop = false;
            // 
            // label_line_01
            // 
            this.label_line_01.AutoSize = true;
            this.label_line_01.BackColor = System.Drawing.Color.Transparent;
            this.label_line_01.ForeColor = System.Drawing.Color.White;
            this.label_line_01.Location = new System.Drawing.Point(28, 98);
            this.label_line_01.Name = "label_line_01";
            this.label_line_01.Size = new System.Drawing.Size(241, 13);
            this.label_line_01.TabIndex = 9;
            this.label_line_01.Text = "_______________________________________";
            // 
            // label_options
            // 
            this.label_options.AutoSize = true;
            this.label_options.BackColor = System.Drawing.Color.Transparent;
            this.label_options.ForeColor = System.Drawing.Color.White;
            this.label_options.Location = new System.Drawing.Point(41, 93);
            this.label_options.Name = "label_options";
            this.label_options.Size = new System.Drawing.Size(96, 13);
            this.label_options.TabIndex = 10;
            this.label_options.Text = "Installation Options";
            // 
            // textBox_path
            // 
            this.textBox_path.BackColor = System.Drawing.Color.DarkGray;
            this.textBox_path.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_path.ForeColor = System.Drawing.Color.White;
            this.textBox_path.Location = new System.Drawing.Point(132, 240);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.Size = new System.Drawing.Size(366, 20);
            this.textBox_path.TabIndex = 11;
            this.textBox_path.Text = "Choose Installation Location";
            // 
            // label_line_02
            // 
            this.label_line_02.AutoSize = true;
            this.label_line_02.BackColor = System.Drawing.Color.Transparent;
            this.label_line_02.ForeColor = System.Drawing.Color.White;
            this.label_line_02.Location = new System.Drawing.Point(28, 220);
            this.label_line_02.Name = "label_line_02";
            this.label_line_02.Size = new System.Drawing.Size(241, 13);
            this.label_line_02.TabIndex = 12;
            this.label_line_02.Text = "_______________________________________";
            // 
            // label_path
            // 
            this.label_path.AutoSize = true;
            this.label_path.BackColor = System.Drawing.Color.Transparent;
            this.label_path.ForeColor = System.Drawing.Color.White;
            this.label_path.Location = new System.Drawing.Point(41, 243);
            this.label_path.Name = "label_path";
            this.label_path.Size = new System.Drawing.Size(85, 13);
            this.label_path.TabIndex = 13;
            this.label_path.Text = "Installation Path:";
            // 
            // button_select_path
            // 
            this.button_select_path.Location = new System.Drawing.Point(504, 239);
            this.button_select_path.Name = "button_select_path";
            this.button_select_path.Size = new System.Drawing.Size(33, 23);
            this.button_select_path.TabIndex = 14;
            this.button_select_path.Text = "...";
            this.button_select_path.UseVisualStyleBackColor = true;
            this.button_select_path.Click += new System.EventHandler(this.button_select_path_Click);
            // 
            // richTextBox_log
            // 
            this.richTextBox_log.BackColor = System.Drawing.Color.DarkGray;
            this.richTextBox_log.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_log.ForeColor = System.Drawing.Color.White;
            this.richTextBox_log.Location = new System.Drawing.Point(31, 294);
            this.richTextBox_log.Name = "richTextBox_log";
            this.richTextBox_log.ReadOnly = true;
            this.richTextBox_log.Size = new System.Drawing.Size(528, 69);
            this.richTextBox_log.TabIndex = 15;
            this.richTextBox_log.Text = "";
            // 
            // button_install
            // 
            this.button_install.Location = new System.Drawing.Point(217, 414);
            this.button_install.Name = "button_install";
            this.button_install.Size = new System.Drawing.Size(145, 23);
            this.button_install.TabIndex = 16;
            this.button_install.Text = "Start Installation";
            this.button_install.UseVisualStyleBackColor = true;
            this.button_install.Click += new System.EventHandler(this.button_install_Click);
            // 
            // progressBar_state
            // 
            this.progressBar_state.Location = new System.Drawing.Point(31, 266);
            this.progressBar_state.Name = "progressBar_state";
            this.progressBar_state.Size = new System.Drawing.Size(528, 23);
            this.progressBar_state.TabIndex = 17;
            this.progressBar_state.Visible = false;
            // 
            // timer_current_state
            // 
            this.timer_current_state.Enabled = true;
            this.timer_current_state.Tick += new System.EventHandler(this.timer_current_state_Tick);
            // 
            // backgroundWorker_installation
            // 
            this.backgroundWorker_installation.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_installation_DoWork);
            // 
            // groupBox_full_installation
            // 
            this.groupBox_full_installation.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.groupBox_full_installation.Controls.Add(this.checkBox_df6_file_association);
            this.groupBox_full_installation.Controls.Add(this.checkBox_df5_file_association);
            this.groupBox_full_installation.Controls.Add(this.checkBox_dfmex_file_association);
            this.groupBox_full_installation.Controls.Add(this.checkBox_message_file_association);
            this.groupBox_full_installation.Controls.Add(this.checkBox_start_menu_master);
            this.groupBox_full_installation.Controls.Add(this.checkBox_df4_file_association);
            this.groupBox_full_installation.Controls.Add(this.checkBox_df3_file_association);
            this.groupBox_full_installation.Controls.Add(this.checkBox_df2_file_association);
            this.groupBox_full_installation.Controls.Add(this.checkBox_df1_file_association);
            this.groupBox_full_installation.Controls.Add(this.checkBox_desktop_shortcut);
            this.groupBox_full_installation.Controls.Add(this.checkBox_context_menu_master);
            this.groupBox_full_installation.Controls.Add(this.radioButton_DFP_main);
            this.groupBox_full_installation.ForeColor = System.Drawing.Color.White;
            this.groupBox_full_installation.Location = new System.Drawing.Point(31, 139);
            this.groupBox_full_installation.Name = "groupBox_full_installation";
            this.groupBox_full_installation.Size = new System.Drawing.Size(373, 90);
            this.groupBox_full_installation.TabIndex = 18;
            this.groupBox_full_installation.TabStop = false;
            // 
            // checkBox_df6_file_association
            // 
            this.checkBox_df6_file_association.AutoSize = true;
            this.checkBox_df6_file_association.Checked = true;
            this.checkBox_df6_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df6_file_association.Location = new System.Drawing.Point(255, 31);
            this.checkBox_df6_file_association.Name = "checkBox_df6_file_association";
            this.checkBox_df6_file_association.Size = new System.Drawing.Size(104, 17);
            this.checkBox_df6_file_association.TabIndex = 11;
            this.checkBox_df6_file_association.Text = "DF6 file type link";
            this.checkBox_df6_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df6_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df6_file_association_CheckedChanged);
            // 
            // checkBox_df5_file_association
            // 
            this.checkBox_df5_file_association.AutoSize = true;
            this.checkBox_df5_file_association.Checked = true;
            this.checkBox_df5_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df5_file_association.Location = new System.Drawing.Point(255, 13);
            this.checkBox_df5_file_association.Name = "checkBox_df5_file_association";
            this.checkBox_df5_file_association.Size = new System.Drawing.Size(104, 17);
            this.checkBox_df5_file_association.TabIndex = 10;
            this.checkBox_df5_file_association.Text = "DF5 file type link";
            this.checkBox_df5_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df5_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df5_file_association_CheckedChanged);
            // 
            // checkBox_dfmex_file_association
            // 
            this.checkBox_dfmex_file_association.AutoSize = true;
            this.checkBox_dfmex_file_association.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBox_dfmex_file_association.Checked = true;
            this.checkBox_dfmex_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_dfmex_file_association.Location = new System.Drawing.Point(255, 66);
            this.checkBox_dfmex_file_association.Name = "checkBox_dfmex_file_association";
            this.checkBox_dfmex_file_association.Size = new System.Drawing.Size(115, 17);
            this.checkBox_dfmex_file_association.TabIndex = 9;
            this.checkBox_dfmex_file_association.Text = "DFMEX filetype lin.";
            this.checkBox_dfmex_file_association.UseVisualStyleBackColor = false;
            this.checkBox_dfmex_file_association.CheckedChanged += new System.EventHandler(this.checkBox_dfmex_file_association_CheckedChanged);
            // 
            // checkBox_message_file_association
            // 
            this.checkBox_message_file_association.AutoSize = true;
            this.checkBox_message_file_association.Checked = true;
            this.checkBox_message_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_message_file_association.Location = new System.Drawing.Point(255, 48);
            this.checkBox_message_file_association.Name = "checkBox_message_file_association";
            this.checkBox_message_file_association.Size = new System.Drawing.Size(108, 17);
            this.checkBox_message_file_association.TabIndex = 8;
            this.checkBox_message_file_association.Text = "MSG file type link";
            this.checkBox_message_file_association.UseVisualStyleBackColor = true;
            this.checkBox_message_file_association.CheckedChanged += new System.EventHandler(this.checkBox_message_file_association_CheckedChanged);
            // 
            // checkBox_start_menu_master
            // 
            this.checkBox_start_menu_master.AutoSize = true;
            this.checkBox_start_menu_master.Checked = true;
            this.checkBox_start_menu_master.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_start_menu_master.Location = new System.Drawing.Point(7, 30);
            this.checkBox_start_menu_master.Name = "checkBox_start_menu_master";
            this.checkBox_start_menu_master.Size = new System.Drawing.Size(132, 17);
            this.checkBox_start_menu_master.TabIndex = 7;
            this.checkBox_start_menu_master.Text = "Register to Start-Menu";
            this.checkBox_start_menu_master.UseVisualStyleBackColor = true;
            this.checkBox_start_menu_master.CheckedChanged += new System.EventHandler(this.checkBox_start_menu_master_CheckedChanged);
            // 
            // checkBox_df4_file_association
            // 
            this.checkBox_df4_file_association.AutoSize = true;
            this.checkBox_df4_file_association.Checked = true;
            this.checkBox_df4_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df4_file_association.Location = new System.Drawing.Point(151, 66);
            this.checkBox_df4_file_association.Name = "checkBox_df4_file_association";
            this.checkBox_df4_file_association.Size = new System.Drawing.Size(104, 17);
            this.checkBox_df4_file_association.TabIndex = 6;
            this.checkBox_df4_file_association.Text = "DF4 file type link";
            this.checkBox_df4_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df4_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df4_file_association_CheckedChanged);
            // 
            // checkBox_df3_file_association
            // 
            this.checkBox_df3_file_association.AutoSize = true;
            this.checkBox_df3_file_association.Checked = true;
            this.checkBox_df3_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df3_file_association.Location = new System.Drawing.Point(151, 48);
            this.checkBox_df3_file_association.Name = "checkBox_df3_file_association";
            this.checkBox_df3_file_association.Size = new System.Drawing.Size(104, 17);
            this.checkBox_df3_file_association.TabIndex = 5;
            this.checkBox_df3_file_association.Text = "DF3 file type link";
            this.checkBox_df3_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df3_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df3_file_association_CheckedChanged);
            // 
            // checkBox_df2_file_association
            // 
            this.checkBox_df2_file_association.AutoSize = true;
            this.checkBox_df2_file_association.Checked = true;
            this.checkBox_df2_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df2_file_association.Location = new System.Drawing.Point(151, 30);
            this.checkBox_df2_file_association.Name = "checkBox_df2_file_association";
            this.checkBox_df2_file_association.Size = new System.Drawing.Size(104, 17);
            this.checkBox_df2_file_association.TabIndex = 4;
            this.checkBox_df2_file_association.Text = "DF2 file type link";
            this.checkBox_df2_file_association.UseVisualStyleBackColor = true;
            this.checkBox_df2_file_association.CheckedChanged += new System.EventHandler(this.checkBox_df2_file_association_CheckedChanged);
            // 
            // checkBox_df1_file_association
            // 
            this.checkBox_df1_file_association.AutoSize = true;
            this.checkBox_df1_file_association.Checked = true;
            this.checkBox_df1_file_association.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_df1_file_association.Location = new System.Drawing.Point(151, 12);
            this.checkBox_df1_file_association.Name = "checkBox_df1_file_association";
            this.checkBox_df1_file_association.Size = new System.Drawing.Size(104, 17);
            this.checkBox_df1_file_association.TabIndex = 3;
            this.checkBox_df1_file_association.Text = "DF1 file type link";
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
            this.checkBox_desktop_shortcut.Size = new System.Drawing.Size(143, 17);
            this.checkBox_desktop_shortcut.TabIndex = 2;
            this.checkBox_desktop_shortcut.Text = "Create Desktop-Shortcut";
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
            this.checkBox_context_menu_master.Size = new System.Drawing.Size(146, 17);
            this.checkBox_context_menu_master.TabIndex = 1;
            this.checkBox_context_menu_master.Text = "Register to Context-Menu";
            this.checkBox_context_menu_master.UseVisualStyleBackColor = true;
            this.checkBox_context_menu_master.CheckedChanged += new System.EventHandler(this.checkBox_context_menu_master_CheckedChanged);
            // 
            // radioButton_DFP_main
            // 
            this.radioButton_DFP_main.AutoSize = true;
            this.radioButton_DFP_main.Checked = true;
            this.radioButton_DFP_main.Location = new System.Drawing.Point(7, 12);
            this.radioButton_DFP_main.Name = "radioButton_DFP_main";
            this.radioButton_DFP_main.Size = new System.Drawing.Size(91, 17);
            this.radioButton_DFP_main.TabIndex = 0;
            this.radioButton_DFP_main.TabStop = true;
            this.radioButton_DFP_main.Text = "Dark-Fog App";
            this.radioButton_DFP_main.UseVisualStyleBackColor = true;
            // 
            // groupBox_portabile_installation
            // 
            this.groupBox_portabile_installation.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.groupBox_portabile_installation.Controls.Add(this.radioButton_DFP_portable);
            this.groupBox_portabile_installation.Enabled = false;
            this.groupBox_portabile_installation.ForeColor = System.Drawing.Color.White;
            this.groupBox_portabile_installation.Location = new System.Drawing.Point(410, 139);
            this.groupBox_portabile_installation.Name = "groupBox_portabile_installation";
            this.groupBox_portabile_installation.Size = new System.Drawing.Size(149, 90);
            this.groupBox_portabile_installation.TabIndex = 19;
            this.groupBox_portabile_installation.TabStop = false;
            // 
            // radioButton_DFP_portable
            // 
            this.radioButton_DFP_portable.AutoSize = true;
            this.radioButton_DFP_portable.Checked = true;
            this.radioButton_DFP_portable.Location = new System.Drawing.Point(6, 11);
            this.radioButton_DFP_portable.Name = "radioButton_DFP_portable";
            this.radioButton_DFP_portable.Size = new System.Drawing.Size(91, 17);
            this.radioButton_DFP_portable.TabIndex = 1;
            this.radioButton_DFP_portable.TabStop = true;
            this.radioButton_DFP_portable.Text = "Dark-Fog App";
            this.radioButton_DFP_portable.UseVisualStyleBackColor = true;
            // 
            // radioButton_full_installation
            // 
            this.radioButton_full_installation.AutoSize = true;
            this.radioButton_full_installation.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_full_installation.Checked = true;
            this.radioButton_full_installation.ForeColor = System.Drawing.Color.White;
            this.radioButton_full_installation.Location = new System.Drawing.Point(38, 117);
            this.radioButton_full_installation.Name = "radioButton_full_installation";
            this.radioButton_full_installation.Size = new System.Drawing.Size(112, 17);
            this.radioButton_full_installation.TabIndex = 20;
            this.radioButton_full_installation.TabStop = true;
            this.radioButton_full_installation.Text = "System Installation";
            this.radioButton_full_installation.UseVisualStyleBackColor = false;
            this.radioButton_full_installation.CheckedChanged += new System.EventHandler(this.radioButton_full_installation_CheckedChanged);
            // 
            // radioButton_portabile_installation
            // 
            this.radioButton_portabile_installation.AutoSize = true;
            this.radioButton_portabile_installation.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_portabile_installation.ForeColor = System.Drawing.Color.White;
            this.radioButton_portabile_installation.Location = new System.Drawing.Point(410, 117);
            this.radioButton_portabile_installation.Name = "radioButton_portabile_installation";
            this.radioButton_portabile_installation.Size = new System.Drawing.Size(149, 17);
            this.radioButton_portabile_installation.TabIndex = 21;
            this.radioButton_portabile_installation.Text = "Portabile Mode Installation";
            this.radioButton_portabile_installation.UseVisualStyleBackColor = false;
            this.radioButton_portabile_installation.CheckedChanged += new System.EventHandler(this.radioButton_portabile_installation_CheckedChanged);
            // 
            // uc_installation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.radioButton_portabile_installation);
            this.Controls.Add(this.radioButton_full_installation);
            this.Controls.Add(this.groupBox_portabile_installation);
            this.Controls.Add(this.groupBox_full_installation);
            this.Controls.Add(this.progressBar_state);
            this.Controls.Add(this.button_install);
            this.Controls.Add(this.richTextBox_log);
            this.Controls.Add(this.button_select_path);
            this.Controls.Add(this.label_path);
            this.Controls.Add(this.label_line_02);
            this.Controls.Add(this.textBox_path);
            this.Controls.Add(this.label_options);
            this.Controls.Add(this.label_line_01);
            this.Controls.Add(this.pictureBox_logo);
            this.DoubleBuffered = true;
            this.Name = "uc_installation";
            this.Size = new System.Drawing.Size(584, 462);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.groupBox_full_installation.ResumeLayout(false);
            this.groupBox_full_installation.PerformLayout();
            this.groupBox_portabile_installation.ResumeLayout(false);
            this.groupBox_portabile_installation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.Label label_line_01;
        private System.Windows.Forms.Label label_options;
        private System.Windows.Forms.TextBox textBox_path;
        private System.Windows.Forms.Label label_line_02;
        private System.Windows.Forms.Label label_path;
        private System.Windows.Forms.Button button_select_path;
        private System.Windows.Forms.RichTextBox richTextBox_log;
        private System.Windows.Forms.Button button_install;
        private System.Windows.Forms.ProgressBar progressBar_state;
        private System.Windows.Forms.Timer timer_current_state;
        private System.ComponentModel.BackgroundWorker backgroundWorker_installation;
        private System.Windows.Forms.GroupBox groupBox_full_installation;
        private System.Windows.Forms.GroupBox groupBox_portabile_installation;
        private System.Windows.Forms.RadioButton radioButton_full_installation;
        private System.Windows.Forms.RadioButton radioButton_portabile_installation;
        private System.Windows.Forms.RadioButton radioButton_DFP_main;
        private System.Windows.Forms.RadioButton radioButton_DFP_portable;
        private System.Windows.Forms.CheckBox checkBox_context_menu_master;
        private System.Windows.Forms.CheckBox checkBox_df3_file_association;
        private System.Windows.Forms.CheckBox checkBox_df2_file_association;
        private System.Windows.Forms.CheckBox checkBox_df1_file_association;
        private System.Windows.Forms.CheckBox checkBox_desktop_shortcut;
        private System.Windows.Forms.CheckBox checkBox_df4_file_association;
        private System.Windows.Forms.CheckBox checkBox_start_menu_master;
        private System.Windows.Forms.CheckBox checkBox_dfmex_file_association;
        private System.Windows.Forms.CheckBox checkBox_message_file_association;
        private System.Windows.Forms.CheckBox checkBox_df6_file_association;
        private System.Windows.Forms.CheckBox checkBox_df5_file_association;
    }
}
