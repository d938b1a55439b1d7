/*
 * Shows the last page of a setup wizard, with one message for an install and another for an
 * uninstall. It picks between them by checking whether a particular executable exists.
 * InitializeComponent builds the labels, images and exit button and wires their click handlers.
 * The constructor must call it before setting label text, because the labels are created only
 * there. The exit button ends the whole application, and the question-mark label opens the manual.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
//##############################################################################
namespace Installer_MitaTra.UC
{
// ############################################################################
////////////////////////////////////////////////////////////////////////////// 
// SET UP COMPLETE PANEL
//////////////////////////////////////////////////////////////////////////////   
    public class uc_finished : UserControl
    {
      private Label label_thx;
      private Label label_comp;
      private PictureBox pictureBox_logo;
      private Button button_exit;
      private Label label_how;
      private PictureBox pictureBox_check;
      private IContainer components = null;
    // ##################################################
    // Compelted Class 
      public uc_finished()
       {
        InitializeComponent();
		// The relative path resolves against the process's current working directory, not the
		// installer's folder, so launching from elsewhere changes which message appears.
		if ( File.Exists( @".\Dark_Fog.exe") ) {
		label_comp.Text = "Deinstallation complete";
		label_thx.Text =  "The configured changes have been applied to the system.\r\nThe remaining files can be now removed safely manualy.\r\n" ;
		}
		else
		{
		label_comp.Text = "Installation complete";
		label_thx.Text =  "Thank you for choosing the SelnoVio client solution. \r\nWe wish you a productive work-day with the security solutions of SelnoVio always by your side.\r\n" ;
		}
       }
    // ##################################################
    // EXIT BUTTON
      private void button_exit_Click(object sender, EventArgs e)
       {
         // This closes every form of the application, not just this panel.
         Application.Exit();
       }
    // ##################################################
    // MANUAL TRIGGER
      private void label_how_Click(object sender, EventArgs e)
       {
        Process.Start( "https://www.vendor.example/download/SelnoVio_Client_Manual.pdf" );
       }
    // ##################################################
    // CLEAN UP
      protected override void Dispose(bool disposing)
       {
        // Child controls are disposed by base.Dispose; components holds only non-control
        // components.
        if (disposing && components != null)
        {
         components.Dispose();
        }
        base.Dispose(disposing);
       }
    // ##################################################
    // LAYOUT
      private void InitializeComponent()
       {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(uc_finished));
        label_thx = new Label();
        label_comp = new Label();
        pictureBox_logo = new PictureBox();
        button_exit = new Button();
        label_how = new Label();
        pictureBox_check = new PictureBox();
        ((ISupportInitialize)(pictureBox_logo)).BeginInit();
        ((ISupportInitialize)(pictureBox_check)).BeginInit();
        this.SuspendLayout();
        // label_thx
        label_thx.BackColor = Color.Transparent;
        label_thx.Cursor = Cursors.Arrow;
        label_thx.Font = new Font("Arial", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
        label_thx.ForeColor = Color.White;
        label_thx.Location = new Point(26, 281);
        label_thx.Name = "label_thx";
        label_thx.Size = new Size(535, 87);
        label_thx.TabIndex = 4;
        label_thx.Text = "Thank you for choosing the SelnoVio client solution. \r\nWe wish you a productive work-day with the security solutions of SelnoVio always by your side.";
        label_thx.TextAlign = ContentAlignment.MiddleCenter;
        // label_comp
        label_comp.BackColor = Color.Transparent;
        label_comp.Cursor = Cursors.Hand;
        label_comp.Font = new Font("Arial Narrow", 35F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        label_comp.ForeColor = Color.White;
        label_comp.Location = new Point(87, 88);
        label_comp.Name = "label_comp";
        label_comp.Size = new Size(416, 55);
        label_comp.TabIndex = 5;
        label_comp.Text = "Installation Complete";
        label_comp.TextAlign = ContentAlignment.MiddleCenter;
        // pictureBox_logo
        pictureBox_logo.BackColor = Color.Transparent;
        pictureBox_logo.BackgroundImage = ((Image)(resources.GetObject("pictureBox_logo.BackgroundImage")));
        pictureBox_logo.BackgroundImageLayout = ImageLayout.Stretch;
        pictureBox_logo.Location = new Point(15, 11);
        pictureBox_logo.Name = "pictureBox_logo";
        pictureBox_logo.Size = new Size(61, 59);
        pictureBox_logo.TabIndex = 6;
        pictureBox_logo.TabStop = false;
        // button_exit
        button_exit.Location = new Point(232, 415);
        button_exit.Name = "button_exit";
        button_exit.Size = new Size(120, 23);
        button_exit.TabIndex = 7;
        button_exit.Text = "Exit the Setup";
        button_exit.UseVisualStyleBackColor = true;
        button_exit.Click += new EventHandler(button_exit_Click);
        // label_how
        label_how.AutoSize = true;
        label_how.BackColor = Color.Transparent;
        label_how.Cursor = Cursors.Default;
        label_how.Font = new Font("Arial Narrow", 35F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        label_how.ForeColor = Color.Black;
        label_how.Location = new Point(524, 8);
        label_how.Name = "label_how";
        label_how.Size = new Size(48, 55);
        label_how.TabIndex = 8;
        label_how.Text = "?";
        label_how.Click += new EventHandler(label_how_Click);
        // pictureBox_check
        pictureBox_check.BackColor = Color.Transparent;
        pictureBox_check.BackgroundImage = Installer_MitaTra.Properties.Resources._checked;
        pictureBox_check.BackgroundImageLayout = ImageLayout.Stretch;
        pictureBox_check.Location = new Point(231, 158);
        pictureBox_check.Name = "pictureBox_check";
        pictureBox_check.Size = new Size(127, 109);
        pictureBox_check.TabIndex = 9;
        pictureBox_check.TabStop = false;
        // uc_finished
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.Controls.Add(pictureBox_check);
        this.Controls.Add(label_how);
        this.Controls.Add(button_exit);
        this.Controls.Add(pictureBox_logo);
        this.Controls.Add(label_comp);
        this.Controls.Add(label_thx);
        this.DoubleBuffered = true;
        this.Name = "uc_finished";
        this.Size = new Size(584, 462);
        ((ISupportInitialize)(pictureBox_logo)).EndInit();
        ((ISupportInitialize)(pictureBox_check)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
       }
// ############################################################################
    }
//##############################################################################
}
