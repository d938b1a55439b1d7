/*
 * Runs the installer's setup page, where the user picks system or portable mode, chooses menu
 * entries, a desktop shortcut and file type links, sets a target folder and starts the install.
 * Each choice is written straight into static flags on app_data.global_data.
 * backgroundWorker_installation_DoWork reads those flags on a worker thread while it copies files
 * and registers entries under the chosen folder's Dark_Fog subfolder. The worker reports back only
 * through shared fields: a log string, a progress number and ready/failed flags.
 * timer_current_state_Tick polls those fields on the UI thread to refresh the log, the progress
 * bar and the install button, then ends the run or offers a retry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Installer_MitaTra.UC
{
    public partial class uc_installation : UserControl
    {
        /// <summary>
        /// Holds the log text last copied into richTextBox_log, so the timer can tell a new log
        /// entry from an unchanged one and skip redrawing. It starts empty, so the first non-empty
        /// log triggers a refresh.
        /// </summary>
        private String log_cache = "";

        public uc_installation()
        {
            // InitializeComponent must run first, because set_permission_options and the path code
            // below write to the controls it creates.
            InitializeComponent();

            // Unlocks or locks the system-wide options, depending on whether the process runs with
            // administrator rights.
            set_permission_options(app_data.functions.IsAdministrator());

            String get_steam_folder_cache = app_data.functions.get_existing_installation_directory();
            // Both "0" and null mean no existing directory was found. The install button then
            // stays disabled until a folder is picked with button_select_path.
            if (get_steam_folder_cache != "0" && get_steam_folder_cache != null)
            {
                // A found directory becomes the install root right away, so the user can start
                // without opening the folder dialog.
                app_data.global_data.steam_installed_path_public = get_steam_folder_cache;
                button_install.Enabled = true;
                textBox_path.Text = app_data.global_data.steam_installed_path_public;
            }
            else
            {
                button_install.Enabled = false;
            }
        }


        #region FUNCTIONS
        /// <summary>
        /// Puts the start menu, context menu and file type link boxes into one shared state and
        /// mirrors that state into the matching global_data flags. The explicit flag writes matter
        /// in the admin case: the designer already checks every box, so setting Checked = true
        /// changes nothing and fires no CheckedChanged handler to update the flags. In the
        /// non-admin case, unchecking does fire the handlers, which write the same false values
        /// again. The desktop shortcut box and its flag are not touched here.
        /// </summary>
        private void set_permission_options(Boolean admin_flag)
        {
            if (admin_flag)
            {
                checkBox_context_menu_master.Enabled = true;
                checkBox_df1_file_association.Enabled = true;
                checkBox_df2_file_association.Enabled = true;
                checkBox_df3_file_association.Enabled = true;
                checkBox_df4_file_association.Enabled = true;
                checkBox_df5_file_association.Enabled = true;
                checkBox_df6_file_association.Enabled = true;
                checkBox_start_menu_master.Enabled = true;

                checkBox_context_menu_master.Checked = true;
                checkBox_df1_file_association.Checked = true;
                checkBox_df2_file_association.Checked = true;
                checkBox_df3_file_association.Checked = true;
                checkBox_df4_file_association.Checked = true;
                checkBox_df5_file_association.Checked = true;
                checkBox_df6_file_association.Checked = true;
                checkBox_message_file_association.Checked = true;
                checkBox_dfmex_file_association.Checked = true;

                checkBox_message_file_association.Enabled = true;
                checkBox_dfmex_file_association.Enabled = true;
                checkBox_start_menu_master.Checked = true;

                app_data.global_data.register_start_menue_public = true;
                app_data.global_data.register_context_menue_public = true;
                app_data.global_data.register_df1_file_association_public = true;
                app_data.global_data.register_df2_file_association_public = true;
                app_data.global_data.register_df3_file_association_public = true;
                app_data.global_data.register_df4_file_association_public = true;
                app_data.global_data.register_df5_file_association_public = true;
                app_data.global_data.register_df6_file_association_public = true;
                app_data.global_data.register_message_file_association_public = true;
                app_data.global_data.register_dfmex_file_association_public = true;
            }
            else
            {
                // Without administrator rights these boxes are greyed out and cleared, so none of
                // these options can be chosen.
                checkBox_context_menu_master.Enabled = false;
                checkBox_df1_file_association.Enabled = false;
                checkBox_df2_file_association.Enabled = false;
                checkBox_df3_file_association.Enabled = false;
                checkBox_df4_file_association.Enabled = false;
                checkBox_df5_file_association.Enabled = false;
                checkBox_df6_file_association.Enabled = false;
                checkBox_start_menu_master.Enabled = false;

                checkBox_context_menu_master.Checked = false;
                checkBox_df1_file_association.Checked = false;
                checkBox_df2_file_association.Checked = false;
                checkBox_df3_file_association.Checked = false;
                checkBox_df4_file_association.Checked = false;
                checkBox_df5_file_association.Checked = false;
                checkBox_df6_file_association.Checked = false;
                checkBox_message_file_association.Checked = false;
                checkBox_dfmex_file_association.Checked = false;

                checkBox_message_file_association.Enabled = false;
                checkBox_dfmex_file_association.Enabled = false;
                checkBox_start_menu_master.Checked = false;

                // Forcing the flags to false keeps DoWork from attempting these registrations.
                // DoWork checks rights itself only for the app registry entry.
                app_data.global_data.register_start_menue_public = false;
                app_data.global_data.register_context_menue_public = false;
                app_data.global_data.register_df1_file_association_public = false;
                app_data.global_data.register_df2_file_association_public = false;
                app_data.global_data.register_df3_file_association_public = false;
                app_data.global_data.register_df4_file_association_public = false;
                app_data.global_data.register_df5_file_association_public = false;
                app_data.global_data.register_df6_file_association_public = false;
                app_data.global_data.register_message_file_association_public = false;
                app_data.global_data.register_dfmex_file_association_public = false;
            }
        }
        #endregion

        #region INTERFACE EVENTS
        /// <summary>
        /// Runs on the UI thread on every timer tick; the designer enables the timer without
        /// setting Interval, so the Timer default applies. Nothing is redrawn until
        /// accept_agb_public is true, and then only when the log text differs from log_cache.
        /// </summary>
        private void timer_current_state_Tick(object sender, EventArgs e)
        {
            if (app_data.global_data.accept_agb_public)
            {
                if (app_data.global_data.active_work_protocoll_public != log_cache)
                {
                    // The progress bar is updated only together with a log change, so a progress
                    // step with no new log line shows at the next change. DoWork sets values from
                    // 0 to 100, which fits the bar's default range.
                    progressBar_state.Value = app_data.global_data.progress_count_public;
                    richTextBox_log.Text = app_data.global_data.active_work_protocoll_public;

                    if (app_data.global_data.everything_is_ready_public)
                    {
                        // On the final tick of a failed run, this text is replaced in the same
                        // tick by "Retry Installation" in the completion branch below.
                        button_install.Text = "Installation finished.";
                    }

                    // Moving the caret to the end and scrolling keeps the newest log line in view.
                    // Storing the text afterwards stops the same log from being redrawn on the
                    // next tick.
                    richTextBox_log.SelectionStart = richTextBox_log.Text.Length;
                    richTextBox_log.ScrollToCaret();
                    log_cache = app_data.global_data.active_work_protocoll_public;
                }
            }

            // The flag is reset at once, so this completion branch runs only once per installation
            // run even though the timer keeps ticking.
            if (app_data.global_data.everything_is_ready_public)
            {
                app_data.global_data.everything_is_ready_public = false;
                if (!app_data.global_data.installation_failed_public)
                {
                    // On success, the only action here is setting the shared active control value
                    // to 3.
                    app_data.global_data.active_user_control_public = 3;
                }
                else
                {
                    // Clearing the failed flag lets a retried run start clean, and re-enabling the
                    // button lets button_install_Click start the worker again. The appended error
                    // line makes the log differ from log_cache, so a later tick displays it.
                    app_data.global_data.installation_failed_public = false;
                    button_install.Text = "Retry Installation";
                    button_install.Enabled = true;
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nERROR: The Installation has failed and needs to be redone. Check the Installation-Log for error's or the installation-path.";
                }

            }

        }

        /// <summary>
        /// Runs on the BackgroundWorker thread, so it touches no controls and reports only through
        /// global_data. It appends lines to the log string and sets progress_count_public at fixed
        /// milestones: 0, 10, 50, 75, 80, 90 and 100. It sets installation_failed_public on errors
        /// and finally sets everything_is_ready_public. Every target path is the chosen folder plus
        /// the Dark_Fog subfolder.
        /// </summary>
        private void backgroundWorker_installation_DoWork(object sender, DoWorkEventArgs e)
        {
            app_data.global_data.progress_count_public = 0;
            //1. Create App Directory
            try
            {
                // A failure here is logged and flagged but does not stop the run; the later steps
                // still run and may fail in turn.
                System.IO.Directory.CreateDirectory(app_data.global_data.steam_installed_path_public+"\\Dark_Fog");
                app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nApp-Folder created.";

            }
            catch
            {
                app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nERROR: App-Folder creation failed!";
                app_data.global_data.installation_failed_public = true;
            }

            //Initial Progress 10%
            app_data.global_data.progress_count_public = 10;


            // This try block covers the copying and all registrations. The first exception skips
            // every remaining step in it, leaves progress at the last milestone reached and puts
            // the full exception text into the log.
            try
            {
                // When install_mitatra_public is false, no files are copied, but the registration
                // steps after this block still run.
                if (app_data.global_data.install_mitatra_public) //App installation selected:
                {
                    //Install Application
                    app_data.functions.copy_out_to(1);  //Application
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nApp-Exe created.";

                    // In system mode, the supporting files and the uninstaller are copied. In
                    // portable mode, only the flag file is added next to the exe.
                    if (!app_data.global_data.portable_mode_public)
                    {                        //Install Supporting Files
                        app_data.functions.copy_out_to(2); //dark_fog_icon.ico
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\ndark_fog_icon ico created.";
                        app_data.functions.copy_out_to(3);  //dark_fog_file_icon_level_01.ico
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\ndark_fog_file_icon_level_01 ico created.";
                        app_data.functions.copy_out_to(4);  //dark_fog_file_icon_level_02.ico
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\ndark_fog_file_icon_level_02 ico created.";
                        app_data.functions.copy_out_to(5);  //dark_fog_file_icon_level_03.ico
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\ndark_fog_file_icon_level_03 ico created.";
                        app_data.functions.copy_out_to(6); //dark_fog_file_icon_level_04.ico
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\ndark_fog_file_icon_level_04 ico created.";
                        app_data.functions.copy_out_to(13); //dark_fog_file_icon_level_05.ico
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\ndark_fog_file_icon_level_05 ico created.";
                        app_data.functions.copy_out_to(14); //dark_fog_file_icon_level_06.ico
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\ndark_fog_file_icon_level_06 ico created.";

                        app_data.functions.copy_out_to(11);  //dark_fog_file_icon_message_basic.ico
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nndark_fog_file_icon_message_basic Icon created.";
                        app_data.functions.copy_out_to(12);  //dark_fog_file_icon_message_extanded.ico
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nnndark_fog_file_icon_message_extanded created.";

                        app_data.functions.copy_out_to(7); //Manual PDF
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nManual PDF created.";
                        app_data.functions.copy_out_to(8);  //Manual PDF Icon
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nManual PDF Icon created.";

                        //Install Deinstaller
                        app_data.functions.copy_out_to(9);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nUninstaller created.";


                        //Register the App with windows registry
                        if (app_data.functions.IsAdministrator())
                        {
                            // Only a process with administrator rights writes the app registry
                            // entry. Without rights, the step is logged as info and does not mark
                            // the run as failed.
                            app_data.functions.set_app_registry_entry(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                            app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nApp registered to the windows system.";
                        }
                        else
                        {
                            app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nInfo: App could not be registered to the windows system.";
                        }
                    }
                    else
                    {
                        //Create a file which has the flag that the app should be started in portabile mode
                        app_data.functions.copy_out_to(10);
                        app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nPortabile Mode Flag created.";
                    }
                }
                //Progress 50%
                app_data.global_data.progress_count_public = 50;

                /*If the user selected to do so
                    1. Add the App to the start menu entries.*/
                if (!app_data.global_data.portable_mode_public && app_data.global_data.register_start_menue_public)
                {
                    // Every registration below is skipped in portable mode, whatever its flag
                    // says. Disabling groupBox_full_installation only greys the boxes out and
                    // leaves their flags as they were, so this check is what keeps them out.
                    app_data.functions.set_start_menu_entry(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                }

                //Progress 75%
                app_data.global_data.progress_count_public = 75;

                /*If the user selected to do so
                    2. Add the App to the system context menu entries.*/
                if (!app_data.global_data.portable_mode_public && app_data.global_data.register_context_menue_public)
                {
                    app_data.functions.set_context_menu_entry(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                }

                //Progress 80%
                app_data.global_data.progress_count_public = 80;

                /*If user have selected to do so, register file type association.*/
                if (!app_data.global_data.portable_mode_public && app_data.global_data.register_df1_file_association_public)
                {
                    // Each file type link is checked and registered on its own, in the order df1
                    // to df6, then message, then dfmex.
                    app_data.functions.set_file_assoziation_df1(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                }
                if (!app_data.global_data.portable_mode_public && app_data.global_data.register_df2_file_association_public)
                {
                    app_data.functions.set_file_assoziation_df2(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                }
                if (!app_data.global_data.portable_mode_public && app_data.global_data.register_df3_file_association_public)
                {
                    app_data.functions.set_file_assoziation_df3(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                }
                if (!app_data.global_data.portable_mode_public && app_data.global_data.register_df4_file_association_public)
                {
                    app_data.functions.set_file_assoziation_df4(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                }
                if (!app_data.global_data.portable_mode_public && app_data.global_data.register_df5_file_association_public)
                {
                    app_data.functions.set_file_assoziation_df5(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                }
                if (!app_data.global_data.portable_mode_public && app_data.global_data.register_df6_file_association_public)
                {
                    app_data.functions.set_file_assoziation_df6(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                }
                if (!app_data.global_data.portable_mode_public && app_data.global_data.register_message_file_association_public)
                {
                    app_data.functions.set_file_assoziation_message(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                }
                if (!app_data.global_data.portable_mode_public && app_data.global_data.register_dfmex_file_association_public)
                {
                    app_data.functions.set_file_assoziation_dfmex(true, app_data.global_data.steam_installed_path_public + "\\Dark_Fog");
                }

                // Progress reaches 90 only when no exception has left the try block.
                app_data.global_data.progress_count_public = 90;
            }
            catch (Exception ex)
            {
                app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nERROR: File extraction failed!\r\n" + ex.ToString();
                app_data.global_data.installation_failed_public = true;
            }


            //Create Desktop Shortcut if user has selected so.
            if (!app_data.global_data.portable_mode_public && app_data.global_data.create_desktop_shortcut_public)
            {
                // The desktop shortcut has its own try block, so it is attempted even when the
                // copy block above failed.
                try
                {
                    // Set the shortcut path to the user's desktop folder
                    string desktopFolderPath = Environment.GetFolderPath(
                    Environment.SpecialFolder.DesktopDirectory);

                    // Create a reference to the WshShell object
                    IWshRuntimeLibrary.WshShell windowsScriptShell =
                        new IWshRuntimeLibrary.WshShellClass();

                    // Create a shortcut on the desktop folder
                    IWshRuntimeLibrary.IWshShortcut shortcut =
                        (IWshRuntimeLibrary.IWshShortcut)windowsScriptShell.CreateShortcut(
                        desktopFolderPath + "\\Dark-Fog.lnk");
                    // Set the targetpath and icon for the shortcut
                    shortcut.IconLocation = app_data.global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_icon.ico";
                    // The link is placed in the current user's desktop folder and points at the
                    // exe and icon inside the Dark_Fog subfolder.
                    shortcut.TargetPath = app_data.global_data.steam_installed_path_public + "\\Dark_Fog\\Dark_Fog.exe";

                    // Save the file to the shortcut
                    shortcut.Save();

                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nShortcut created.";

                }
                catch
                {
                    // A shortcut failure marks the whole run as failed, so the tick handler will
                    // offer a retry.
                    app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nERROR: nShortcut creation failed!";
                    app_data.global_data.installation_failed_public = true;
                }
            }


            //Progress 100%
            app_data.global_data.progress_count_public = 100;
            // Set last, even after failures; timer_current_state_Tick reads
            // installation_failed_public to choose between finishing and offering a retry.
            app_data.global_data.everything_is_ready_public = true;
        }
        /// <summary>
        /// Opens a folder dialog that starts at C:\. Cancelling leaves the path and the button
        /// state unchanged.
        /// </summary>
        private void button_select_path_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FBD_steam_path = new FolderBrowserDialog();
            FBD_steam_path.Description = "Please select the installation folder for the Dark-Fog App.";
            FBD_steam_path.SelectedPath = @"C:\";
            DialogResult result = FBD_steam_path.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                // On OK, the chosen folder becomes the install root and the install button is
                // enabled.
                app_data.global_data.steam_installed_path_public = FBD_steam_path.SelectedPath;
                button_install.Enabled = true;
                // textBox_path only displays the path; this control never reads back text typed
                // into it.
                textBox_path.Text = app_data.global_data.steam_installed_path_public;
            }
        }
        /// <summary>
        /// Starts the worker in the background. Only the empty string is rejected here; the button
        /// itself stays disabled until the constructor or the folder dialog has set a path.
        /// </summary>
        private void button_install_Click(object sender, EventArgs e)
        {
            if (app_data.global_data.steam_installed_path_public == "")
            {
                MessageBox.Show("You can't start the installation without a Installation-Path.");
            }
            else
            {
                // Disabling the button first stops a second click from calling RunWorkerAsync
                // while the worker is busy, which BackgroundWorker rejects with an
                // InvalidOperationException. The button stays disabled until the tick handler
                // re-enables it after a failed run.
                button_install.Enabled = false;
                // The appended line changes the log, so the next tick shows it once
                // accept_agb_public is true.
                app_data.global_data.active_work_protocoll_public = app_data.global_data.active_work_protocoll_public + "\nSetup started";
                progressBar_state.Visible = true;
                backgroundWorker_installation.RunWorkerAsync();
                button_install.Text = "Installation running...";
            }
        }

        /// <summary>
        /// Both mode radio buttons sit directly on this control, so they exclude each other.
        /// CheckedChanged fires for the one turning on and the one turning off, and the Checked
        /// test lets only the newly selected one act.
        /// </summary>
        private void radioButton_full_installation_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_full_installation.Checked)
            {
                groupBox_full_installation.Enabled = true;
                groupBox_portabile_installation.Enabled = false;
                // Clearing portable_mode_public lets DoWork run the system install steps chosen by
                // the checkboxes.
                app_data.global_data.portable_mode_public = false;

            }
        }

        private void radioButton_portabile_installation_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_portabile_installation.Checked)
            {
                // Disabling the full group greys out its checkboxes without clearing them; DoWork
                // skips those options through portable_mode_public instead.
                groupBox_full_installation.Enabled = false;
                groupBox_portabile_installation.Enabled = true;
                app_data.global_data.portable_mode_public = true;
            }
        }

        /// <summary>
        /// Mirrors the box into the flag DoWork reads before adding a start menu entry;
        /// set_permission_options also writes this flag directly.
        /// </summary>
        private void checkBox_start_menu_master_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_start_menu_master.Checked)
            {
                app_data.global_data.register_start_menue_public = true;
            }
            else
            {
                app_data.global_data.register_start_menue_public = false;
            }
        }

        /// <summary>
        /// Mirrors the box into the flag DoWork reads before adding the context menu entry.
        /// </summary>
        private void checkBox_context_menu_master_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_context_menu_master.Checked)
            {
                app_data.global_data.register_context_menue_public = true;
            }
            else
            {
                app_data.global_data.register_context_menue_public = false;
            }
        }

        /// <summary>
        /// This handler is the only writer of create_desktop_shortcut_public in this control.
        /// DoWork reads the flag after the copy block, outside portable mode.
        /// </summary>
        private void checkBox_desktop_shortcut_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_desktop_shortcut.Checked)
            {
                app_data.global_data.create_desktop_shortcut_public = true;
            }
            else
            {
                app_data.global_data.create_desktop_shortcut_public = false;
            }
        }

        /// <summary>
        /// Each file type handler copies its box's state into the matching flag. DoWork registers
        /// that link only when the flag is true and portable mode is off.
        /// </summary>
        private void checkBox_df1_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_df1_file_association.Checked)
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
            if (checkBox_df2_file_association.Checked)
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
            if (checkBox_df3_file_association.Checked)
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
            if (checkBox_df4_file_association.Checked)
            {
                app_data.global_data.register_df4_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_df4_file_association_public = false;
            }
        }

        /// <summary>
        /// Controls whether DoWork registers the message file type link.
        /// </summary>
        private void checkBox_message_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_message_file_association.Checked)
            {
                app_data.global_data.register_message_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_message_file_association_public = false;
            }
        }

        /// <summary>
        /// Controls whether DoWork registers the dfmex file type link.
        /// </summary>
        private void checkBox_dfmex_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_dfmex_file_association.Checked)
            {
                app_data.global_data.register_dfmex_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_dfmex_file_association_public = false;
            }
        }

        /// <summary>
        /// Same pattern as the df1 to df4 handlers, for the df5 link.
        /// </summary>
        private void checkBox_df5_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_df5_file_association.Checked)
            {
                app_data.global_data.register_df5_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_df5_file_association_public = false;
            }
        }

        /// <summary>
        /// Same pattern as the df1 to df4 handlers, for the df6 link.
        /// </summary>
        private void checkBox_df6_file_association_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_df6_file_association.Checked)
            {
                app_data.global_data.register_df6_file_association_public = true;
            }
            else
            {
                app_data.global_data.register_df6_file_association_public = false;
            }
        }
        #endregion
    }
}
