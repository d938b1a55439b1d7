/*
 * Runs the uninstall screen: the user picks what to remove, a BackgroundWorker does the removal,
 * and a timer mirrors its progress onto the controls. The control and the worker never touch each
 * other directly; they talk only through static fields in app_data.global_data. The checkbox
 * handlers write option flags there, the worker reads those flags and writes
 * progress_count_public, active_work_protocoll_public and the failure flag, and timer_design_Tick
 * reads them back on the UI thread. The order matters: the constructor fixes the path and the
 * permission-dependent options, button_deinstall_Click starts the worker once, and
 * everything_is_ready_public is the worker's last write and the timer's signal to finish.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Installer_MitaTra.UC
{
    public partial class uc_deinstallation : UserControl
    {
        /// <summary>
        /// Copy of the last log text shown in richTextBox_log; the timer compares the shared log
        /// string against it so the controls are only refreshed when the worker has appended
        /// something.
        /// </summary>
        string log_cache = "";

        /// <summary>
        /// The target directory is not chosen by the user: it is taken from the running
        /// executable's own folder and stored in global_data, where the worker and the click
        /// handler read it. textBox_path only displays it.
        /// </summary>
        public uc_deinstallation()
        {
            InitializeComponent();
            app_data.global_data.steam_installed_path_public = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            this.textBox_path.Text = app_data.global_data.steam_installed_path_public;
            // Must run after InitializeComponent, because it sets Enabled and Checked on
            // checkboxes that only exist once the designer code has built them.
            set_permission_options(app_data.functions.IsAdministrator());
        }

        /// <summary>
        /// With admin_flag false, the registry-backed options are greyed out and unchecked, and
        /// their global flags are forced to false so the worker skips every registry step. With
        /// admin_flag true, they are enabled, checked and switched on. The message and dfmex flags
        /// are written here even though their checkboxes are not touched.
        /// </summary>
        private void set_permission_options(bool admin_flag)
        {
            if (admin_flag == true)
            {
                this.checkBox_context_menu_master.Enabled = true;
                this.checkBox_df1_file_association.Enabled = true;
                this.checkBox_df2_file_association.Enabled = true;
                this.checkBox_df3_file_association.Enabled = true;
                this.checkBox_df4_file_association.Enabled = true;
                this.checkBox_start_menu_master.Enabled = true;

                // The designer already creates these boxes checked, so these assignments do not
                // change anything and raise no CheckedChanged; the flags below are therefore set
                // explicitly.
                this.checkBox_context_menu_master.Checked = true;
                this.checkBox_df1_file_association.Checked = true;
                this.checkBox_df2_file_association.Checked = true;
                this.checkBox_df3_file_association.Checked = true;
                this.checkBox_df4_file_association.Checked = true;
                this.checkBox_start_menu_master.Checked = true;

                // Writes the flags directly so that global_data matches the boxes no matter what
                // values global_data held before this control was built.
                app_data.global_data.register_start_menue_public = true;
                app_data.global_data.register_context_menue_public = true;
                app_data.global_data.register_df1_file_association_public = true;
                app_data.global_data.register_df2_file_association_public = true;
                app_data.global_data.register_df3_file_association_public = true;
                app_data.global_data.register_df4_file_association_public = true;
                app_data.global_data.register_message_file_association_public = true;
                app_data.global_data.register_dfmex_file_association_public = true;
            }
            else
            {
                this.checkBox_context_menu_master.Enabled = false;
                this.checkBox_df1_file_association.Enabled = false;
                this.checkBox_df2_file_association.Enabled = false;
                this.checkBox_df3_file_association.Enabled = false;
                this.checkBox_df4_file_association.Enabled = false;
                this.checkBox_start_menu_master.Enabled = false;

                // Here the boxes go from checked to unchecked, so each one raises its
                // CheckedChanged handler, which already clears its own flag; the explicit
                // assignments below repeat that and also cover the two flags without a box here.
                this.checkBox_context_menu_master.Checked = false;
                this.checkBox_df1_file_association.Checked = false;
                this.checkBox_df2_file_association.Checked = false;
                this.checkBox_df3_file_association.Checked = false;
                this.checkBox_df4_file_association.Checked = false;
                this.checkBox_start_menu_master.Checked = false;

                app_data.global_data.register_start_menue_public = false;
                app_data.global_data.register_context_menue_public = false;
                app_data.global_data.register_df1_file_association_public = false;
                app_data.global_data.register_df2_file_association_public = false;
                app_data.global_data.register_df3_file_association_public = false;
                app_data.global_data.register_df4_file_association_public = false;
                app_data.global_data.register_message_file_association_public = false;
                app_data.global_data.register_dfmex_file_association_public = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread while the designer-enabled timer ticks, so it is the only place
        /// where worker results reach the controls. It reads fields that the worker thread writes
        /// with no locking.
        /// </summary>
        private void timer_design_Tick(object sender, EventArgs e)
        {
            // A progress change with no new log text is not shown until the next log change,
            // because the progress bar is only updated inside this branch.
            if (app_data.global_data.active_work_protocoll_public != log_cache)
            {
                // ProgressBar.Value throws outside Minimum..Maximum (0..100 by default); the
                // worker only ever writes 0, 10, 50, 75, 80, 90 and 100.
                this.progressBar_state.Value = app_data.global_data.progress_count_public;
                this.richTextBox_log.Text = app_data.global_data.active_work_protocoll_public;

                if (app_data.global_data.everything_is_ready_public == true)
                {
                    this.button_deinstall.Text = "Deinstallation finished.";
                }


                // Moves the caret to the end of the text and scrolls there, so the latest log line
                // stays visible after Text is replaced.
                this.richTextBox_log.SelectionStart = this.richTextBox_log.Text.Length;
                this.richTextBox_log.ScrollToCaret();

                log_cache = app_data.global_data.active_work_protocoll_public;
            }

            // Checked on every tick, not only when the log changed. The flag is cleared first so
            // this branch runs once per worker run.
            if (app_data.global_data.everything_is_ready_public == true)
            {
                app_data.global_data.everything_is_ready_public = false;

                // On success, 3 is written to active_user_control_public, a value read outside
                // this control; this control changes nothing else.
                if (app_data.global_data.installation_failed_public == false)
                {
                    app_data.global_data.active_user_control_public = 3;
                }
                else
                {
                    // On failure, the flag is reset so a retry starts clean, and the button is
                    // re-enabled. The appended error line changes the log, so the next tick's
                    // first branch shows it.
                    app_data.global_data.installation_failed_public = false;
                    button_deinstall.Text = "Retry Deinstallation";
                    button_deinstall.Enabled = true;
                    app_data.global_data.active_work_protocoll_public += "\nERROR: The Deinstallation has failed and needs to be redone. Check the Log for error's.";
                }


            }
        }

        /// <summary>
        /// Runs on a worker thread, so it touches no control and reports only through global_data.
        /// Progress moves in fixed steps: 0, 10, then 50 after files, 75, 80 and 90 after registry
        /// work, and 100 at the end.
        /// </summary>
        private void backgroundWorker_processing_DoWork(object sender, DoWorkEventArgs e)
        {
            app_data.global_data.progress_count_public = 0;



            // Deletion of all Obsolete files
            app_data.global_data.progress_count_public = 10;

            // Failure handling has two levels. Anything thrown outside the inner try blocks, such
            // as by delete_file or set_app_registry_entry, lands in the outer catch and marks the
            // run failed. The start-menu, context-menu and file-type steps catch their own
            // exceptions and only log them. Example: if set_file_assoziation_df3 throws, the log
            // gets an ERROR line, df4 onward still run, installation_failed_public stays false,
            // and the timer still writes 3.
            try
            {
                // Controlled by checkBox_deinstall_dark_fog_main. Choosing Full Deinstallation
                // only disables the group box and changes no flags, so even that mode follows
                // whatever the boxes last held.
                if (app_data.global_data.install_mitatra_public == true)
                {
                    #region delete files
                    // Each log line is appended only after its delete_file call has returned, so
                    // the log shows how far deletion got. A throw skips every later id and all
                    // registry steps, because they sit in the same outer try.
                    app_data.functions.delete_file(1);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App-Exe removed.";

                    app_data.functions.delete_file(2);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "dark_fog_icon ico removed.";

                    app_data.functions.delete_file(3);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "dark_fog_file_icon_level_01 ico removed.";

                    app_data.functions.delete_file(4);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "dark_fog_file_icon_level_02 ico removed.";

                    app_data.functions.delete_file(5);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "dark_fog_file_icon_level_03 ico removed.";

                    app_data.functions.delete_file(6);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "dark_fog_file_icon_level_04 ico removed.";

                    app_data.functions.delete_file(13);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "dark_fog_file_icon_level_05 ico removed.";

                    app_data.functions.delete_file(14);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "dark_fog_file_icon_level_06 ico removed.";

                    app_data.functions.delete_file(11);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "dark_fog_message_icon_basic ico removed.";

                    app_data.functions.delete_file(12);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "dark_fog_message_icon_dfmex ico removed.";

                    app_data.functions.delete_file(7);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "Manual PDF removed.";

                    app_data.functions.delete_file(8);
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "Manual PDF Icon removed.";

                    // App registration is only removed when the process runs as administrator.
                    // Otherwise an Info line is logged and the run is not marked failed.
                    if (app_data.functions.IsAdministrator() == true)
                    {
                        // Unlike the other registry calls, this one is given the install path with
                        // the "\Dark_Fog" sub-path appended.
                        app_data.functions.set_app_registry_entry(false, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered to the windows system.";
                    }
                    else
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "Info: App could not be unregistered to the windows system.";
                    }
                }

                #endregion
                app_data.global_data.progress_count_public = 50;
                #region remove start menu

                // Every registry step needs portable_mode_public off and its own flag on.
                if ((app_data.global_data.portable_mode_public == false) && (app_data.global_data.register_start_menue_public == true))
                {
                    // Local try: a failure here is logged with the full exception text but does
                    // not stop the later steps or mark the run failed.
                    try
                    {
                        // Called with false as the first argument; every set_ call in this method
                        // passes false, and the log line after each one records an unregister.
                        app_data.functions.set_start_menu_entry(false, app_data.global_data.steam_installed_path_public);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered to the start-menu.";
                    }
                    catch (Exception ex)
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: Failed App unregistered to the start-menu." + "\n" + ex.ToString();
                    }
                }

                #endregion
                app_data.global_data.progress_count_public = 75;
                #region remove context menu

                // The same gate as the start-menu step: portable mode off and this step's own flag
                // on.
                if ((app_data.global_data.portable_mode_public == false) && (app_data.global_data.register_context_menue_public == true))
                {
                    try
                    {
                        app_data.functions.set_context_menu_entry(false, app_data.global_data.steam_installed_path_public);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered to the context-menu.";
                    }
                    catch (Exception ex)
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: Failed App unregistered to the context-menu." + "\n" + ex.ToString();
                    }
                }
                #endregion
                app_data.global_data.progress_count_public = 80;
                #region remove file ending references



                // Each file-type step is checked and caught on its own, so any subset of the eight
                // can run, and one failing does not stop the ones after it.
                if ((app_data.global_data.portable_mode_public == false) && (app_data.global_data.register_df1_file_association_public == true))
                {
                    try
                    {
                        app_data.functions.set_file_assoziation_df1(false, app_data.global_data.steam_installed_path_public);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered DF1 file association.";
                    }
                    catch (Exception ex)
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: Failed unregistered DF1 file association." + "\n" + ex.ToString();
                    }
                }

                if ((app_data.global_data.portable_mode_public == false) && (app_data.global_data.register_df2_file_association_public == true))
                {
                    try
                    {
                        app_data.functions.set_file_assoziation_df2(false, app_data.global_data.steam_installed_path_public);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered DF2 file association.";
                    }
                    catch (Exception ex)
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: Failed unregistered DF2 file association." + "\n" + ex.ToString();
                    }
                }

                if ((app_data.global_data.portable_mode_public == false) && (app_data.global_data.register_df3_file_association_public == true))
                {
                    try
                    {
                        app_data.functions.set_file_assoziation_df3(false, app_data.global_data.steam_installed_path_public);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered DF3 file association.";
                    }
                    catch (Exception ex)
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: Failed unregistered DF3 file association." + "\n" + ex.ToString();
                    }
                }

                if ((app_data.global_data.portable_mode_public == false) && (app_data.global_data.register_df4_file_association_public == true))
                {
                    try
                    {
                        app_data.functions.set_file_assoziation_df4(false, app_data.global_data.steam_installed_path_public);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered DF4 file association.";
                    }
                    catch (Exception ex)
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: Failed unregistered DF4 file association." + "\n" + ex.ToString();
                    }
                }


                // The df5 and df6 flags are never set by set_permission_options. Only their
                // checkboxes change them, so until the user toggles those boxes they keep whatever
                // value global_data already had.
                if ((app_data.global_data.portable_mode_public == false) && (app_data.global_data.register_df5_file_association_public == true))
                {
                    try
                    {
                        app_data.functions.set_file_assoziation_df5(false, app_data.global_data.steam_installed_path_public);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered DF5 file association.";
                    }
                    catch (Exception ex)
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: Failed unregistered DF5 file association." + "\n" + ex.ToString();
                    }
                }

                if ((app_data.global_data.portable_mode_public == false) && (app_data.global_data.register_df6_file_association_public == true))
                {
                    try
                    {
                        app_data.functions.set_file_assoziation_df6(false, app_data.global_data.steam_installed_path_public);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered DF6 file association.";
                    }
                    catch (Exception ex)
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: Failed unregistered DF6 file association." + "\n" + ex.ToString();
                    }
                }
                if ((app_data.global_data.portable_mode_public == false) && (app_data.global_data.register_message_file_association_public == true))
                {
                    try
                    {
                        app_data.functions.set_file_assoziation_message(false, app_data.global_data.steam_installed_path_public);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered Massage file association.";
                    }
                    catch (Exception ex)
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: Failed unregistered Message file association." + "\n" + ex.ToString();
                    }
                }

                if ((app_data.global_data.portable_mode_public == false) && (app_data.global_data.register_dfmex_file_association_public == true))
                {
                    try
                    {
                        app_data.functions.set_file_assoziation_dfmex(false, app_data.global_data.steam_installed_path_public);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "App unregistered DFMEX file association.";
                    }
                    catch (Exception ex)
                    {
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: Failed unregistered DFMEX file association." + "\n" + ex.ToString();
                    }
                }

                #endregion
                // Only reached when nothing in the outer try threw; after a failure the progress
                // bar stays at its last milestone until the final 100.
                app_data.global_data.progress_count_public = 90;
            }
            catch (Exception ex)
            {
                // The exception text goes into the log and the failure flag is set, which makes
                // the timer offer a retry instead of moving on.
                app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: File deletion failed!" + "\n" + ex.ToString();
                app_data.global_data.installation_failed_public = true;
            }



            // remove Desktop link
            if (((app_data.global_data.portable_mode_public == false) && (app_data.global_data.create_desktop_shortcut_public == true))
                && (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\Dark-Fog.lnk")))
            {
                // Runs whether or not the outer try failed. It only runs when portable mode is
                // off, create_desktop_shortcut_public is set, and the link exists on the current
                // user's desktop, so a missing link is skipped without an error. Unlike the
                // registry steps, a failed delete here marks the whole run failed.
                try
                {
                    string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    File.Delete(desktopPath + "\\Dark-Fog.lnk");

                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "Shortcut removed.";
                }
                catch
                {
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "ERROR: nShortcut deletion failed!";
                    app_data.global_data.installation_failed_public = true;
                }
            }

            // everything_is_ready_public has to be the last write: the timer acts on it
            // immediately, so every progress and log update must come before it.
            app_data.global_data.progress_count_public = 100;
            // END
            app_data.global_data.everything_is_ready_public = true;
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both, so each handler acts only when
        /// its own button becomes checked. Neither one changes the option flags.
        /// </summary>
        private void radioButton_full_deinstallation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_full_deinstallation.Checked == true)
            {
                this.groupBox_configured_deinstallation.Enabled = false;
            }
        }

        private void radioButton_configured_deinstallation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_configured_deinstallation.Checked == true)
            {
                this.groupBox_configured_deinstallation.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the box into install_mitatra_public, which decides whether the worker deletes
        /// files at all. The designer sets Checked before attaching this handler, so it does not
        /// run at startup and the flag starts with whatever value global_data gives it.
        /// </summary>
        private void checkBox_deinstall_dark_fog_main_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_deinstall_dark_fog_main.Checked == true)
            {
                app_data.global_data.install_mitatra_public = true;
            }
            else
            {
                app_data.global_data.install_mitatra_public = false;
            }
        }

        /// <summary>
        /// Mirrors the box into register_start_menue_public; the worker only reads it when portable
        /// mode is off.
        /// </summary>
        private void checkBox_start_menu_master_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_start_menu_master.Checked == true)
            {
                app_data.global_data.register_start_menue_public = true;
            }
            else
            {
                app_data.global_data.register_start_menue_public = false;
            }
        }

        /// <summary>
        /// Mirrors the box into register_context_menue_public.
        /// </summary>
        private void checkBox_context_menu_master_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_context_menu_master.Checked == true)
            {
                app_data.global_data.register_context_menue_public = true;
            }
            else
            {
                app_data.global_data.register_context_menue_public = false;
            }
        }

        /// <summary>
        /// Mirrors the box into create_desktop_shortcut_public. The shortcut step also needs
        /// portable mode off and the link file to exist.
        /// </summary>
        private void checkBox_desktop_shortcut_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_desktop_shortcut.Checked == true)
            {
                app_data.global_data.create_desktop_shortcut_public = true;
            }
            else
            {
                app_data.global_data.create_desktop_shortcut_public = false;
            }
        }

        /// <summary>
        /// Mirrors the box into register_df1_file_association_public; the df2, df3 and df4 handlers
        /// below follow the same pattern for their own flags.
        /// </summary>
        private void checkBox_df1_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_df1_file_association.Checked == true)
            {
                app_data.global_data.register_df1_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_df1_file_association_public = false;
            }
        }

        private void checkBox_df2_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_df2_file_association.Checked == true)
            {
                app_data.global_data.register_df2_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_df2_file_association_public = false;
            }
        }

        private void checkBox_df3_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_df3_file_association.Checked == true)
            {
                app_data.global_data.register_df3_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_df3_file_association_public = false;
            }
        }

        private void checkBox_df4_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_df4_file_association.Checked == true)
            {
                app_data.global_data.register_df4_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_df4_file_association_public = false;
            }
        }

        /// <summary>
        /// Validates the path stored in global_data, not the text box, so editing textBox_path has
        /// no effect. The button is disabled before RunWorkerAsync, which throws if the worker is
        /// already busy, so a second click cannot start another run until the timer re-enables the
        /// button after a failure.
        /// </summary>
        private void button_deinstall_Click(object sender, EventArgs e)
        {
            if (app_data.global_data.steam_installed_path_public == "")
            {
                MessageBox.Show("You can't start the installation without a Installation-Path.");
            }
            else
            {
                this.button_deinstall.Enabled = false;
                // Appending to the shared log makes the timer notice a change on its next tick,
                // even before the worker has written anything.
                app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\n" + "Setup started";
                this.progressBar_state.Visible = true;

                backgroundWorker_processing.RunWorkerAsync();

                this.button_deinstall.Text = "Deinstallation running...";
            }
        }

        /// <summary>
        /// Opens the manual address through Process.Start, which leaves it to the system's default
        /// handler for that address.
        /// </summary>
        private void label_how_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://downloads.example/manual/client_manual.pdf");
        }

        /// <summary>
        /// Mirrors the box into register_message_file_association_public. set_permission_options
        /// also writes this flag directly.
        /// </summary>
        private void checkBox_message_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_message_file_association.Checked == true)
            {
                app_data.global_data.register_message_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_message_file_association_public = false;
            }
        }

        /// <summary>
        /// Mirrors the box into register_dfmex_file_association_public, which
        /// set_permission_options also writes directly.
        /// </summary>
        private void checkBox_dfmex_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_dfmex_file_association.Checked == true)
            {
                app_data.global_data.register_dfmex_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_dfmex_file_association_public = false;
            }
        }

        /// <summary>
        /// Mirrors the box into register_df5_file_association_public. This handler is the only code
        /// in the control that changes that flag.
        /// </summary>
        private void checkBox_df5_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_df5_file_association.Checked == true)
            {
                app_data.global_data.register_df5_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_df5_file_association_public = false;
            }
        }

        /// <summary>
        /// Mirrors the box into register_df6_file_association_public; as with df5, nothing else in
        /// the control writes it.
        /// </summary>
        private void checkBox_df6_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_df6_file_association.Checked == true)
            {
                app_data.global_data.register_df6_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_df6_file_association_public = false;
            }
        }
    }
}
