using System;
using System.IO;
using System.Windows.Forms;

namespace Installer_MitaTra
{
    /// <summary>
    /// The setup's one window. It hosts the work page of this run and moves on to uc_finished when
    /// that page sets active_user_control_public to 3.
    /// </summary>
    public partial class form_main : Form
    {
        private UC.uc_finished uc_finished_page;
        private bool removal_run;

        public form_main()
        {
            InitializeComponent();

            // A client in the working folder marks a removal run, the rule uc_finished states.
            removal_run = File.Exists(@".\Dark_Fog.exe");
            // Created now, because a removal deletes the client that uc_finished looks for.
            uc_finished_page = new UC.uc_finished();

            if (removal_run)
            {
                show_page(new UC.uc_deinstallation());
            }
            else
            {
                show_page(new UC.uc_installation());
            }
        }

        private void show_page(UserControl page)
        {
            this.Controls.Clear();
            this.Controls.Add(page);
        }

        /// <summary>
        /// An install run asks for the terms once the window is up. Progress and log of the
        /// installation page stay hidden until they are accepted; refusing them ends the setup.
        /// </summary>
        private void form_main_Shown(object sender, EventArgs e)
        {
            if (!removal_run && !app_data.global_data.accept_agb_public)
            {
                if (MessageBox.Show("Do you accept the terms and conditions (AGB) of Dark-Fog?", "Dark-Fog Setup", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    app_data.global_data.accept_agb_public = true;
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void timer_active_user_control_Tick(object sender, EventArgs e)
        {
            if (app_data.global_data.active_user_control_public != app_data.global_data.active_user_control_cache_public)
            {
                app_data.global_data.active_user_control_cache_public = app_data.global_data.active_user_control_public;
                if (app_data.global_data.active_user_control_public == 3)
                {
                    show_page(uc_finished_page);
                }
            }
        }
    }
}
