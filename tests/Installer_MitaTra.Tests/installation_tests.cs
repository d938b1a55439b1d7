using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Installer_MitaTra.app_data;
using Installer_MitaTra.UC;
using Microsoft.Win32;
using Xunit;

namespace Installer_MitaTra.Tests
{
    public class installation_tests
    {
        /// <summary>
        /// "..." picked target, then "Start Installation": the worker, then the timer's tick.
        /// </summary>
        internal static void run(uc_installation page, string target)
        {
            // The page takes its target folder from this shared setting, so it must be set before
            // the worker runs.
            global_data.steam_installed_path_public = target;
            // Calling the worker handler directly runs it to the end on the test thread, so no
            // wait is needed before the tick. Sender and event arguments are passed as null.
            test_folder.call(page, "backgroundWorker_installation_DoWork", null, null);
            // The tick carries the worker's results onto the page, such as the progress bar and
            // the log.
            test_folder.call(page, "timer_current_state_Tick", null, EventArgs.Empty);
        }

        static string command_of(string prog_id)
        {
            // A missing key gives "", so the DoesNotContain checks also hold when a ProgID was
            // never registered.
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(prog_id + "\\shell\\open\\command");
            return key == null ? "" : (string)key.GetValue("");
        }

        [Fact]
        public void system_install_writes_files_entries_and_shortcuts()
        {
            using (test_folder folder = new test_folder())
            {
                string target = Path.Combine(folder.path, "apps");
                string app = target + "\\Dark_Fog";
                // The working folder is not the setup's own, and uninstall.exe is still made.
                uc_installation page = new uc_installation();
                run(page, target);

                foreach (string file in new[] { "Dark_Fog.exe", "dark_fog_icon.ico", "dark_fog_file_icon_level_06.ico", "dark_fog_message_icon_level_dfmex.ico", "Dark_Fog_Client_Manual.pdf", "DFP_PDF_icon.ico", "uninstall.exe", "Interop.IWshRuntimeLibrary.dll" })
                    Assert.True(File.Exists(app + "\\" + file), file);
                // Only the length is compared. The uninstaller must match the running setup's own
                // assembly in size.
                Assert.Equal(new FileInfo(typeof(form_main).Assembly.Location).Length, new FileInfo(app + "\\uninstall.exe").Length);

                Assert.Equal(target, functions.get_existing_installation_directory());
                Assert.Equal("Dark-Fog-Crypt-File-LVL3", Registry.ClassesRoot.OpenSubKey(".df3").GetValue(""));
                // The opened file's path is one argument, spaces and all.
                Assert.Equal(app + "\\Dark_Fog.exe \"%1\" ", command_of("Dark-Fog-Crypt-File-LVL3"));
                // Compared exactly, so the space after ",0" is part of the expected value.
                Assert.Equal(app + "\\dark_fog_file_icon_level_03.ico ,0 ", Registry.ClassesRoot.OpenSubKey("Dark-Fog-Crypt-File-LVL3\\DefaultIcon").GetValue(""));
                Assert.Equal("En/Decrypt with Dark-Fog", Registry.ClassesRoot.OpenSubKey("*\\shell\\DarkFog").GetValue(""));
                Assert.Equal(app + "\\Dark_Fog.exe \"%1\" ", Registry.ClassesRoot.OpenSubKey("*\\shell\\DarkFog\\command").GetValue(""));
                Assert.Contains("TargetPath=" + app + "\\Dark_Fog.exe", test_folder.shortcut(test_folder.start_menu_folder + "\\Dark-Fog.lnk"));
                Assert.Contains("TargetPath=" + app + "\\Dark_Fog_Client_Manual.pdf", test_folder.shortcut(test_folder.start_menu_folder + "\\Dark-Fog Manual.lnk"));
                Assert.Contains("IconLocation=" + app + "\\dark_fog_icon.ico", test_folder.shortcut(test_folder.desktop_shortcut));

                Assert.Equal(100, test_folder.control<ProgressBar>(page, "progressBar_state").Value);
                Assert.Contains("Uninstaller created.", test_folder.control<RichTextBox>(page, "richTextBox_log").Text);
                // 3 is the value the form's timer turns into the finished page.
                Assert.Equal(3, global_data.active_user_control_public);

                // A second start finds the recorded folder.
                Assert.Equal(target, test_folder.control<TextBox>(new uc_installation(), "textBox_path").Text);
            }
        }

        [Fact]
        public void portable_install_writes_only_the_client_and_its_flag()
        {
            using (test_folder folder = new test_folder())
            {
                string target = Path.Combine(folder.path, "stick");
                uc_installation page = new uc_installation();
                test_folder.control<RadioButton>(page, "radioButton_portabile_installation").Checked = true;
                run(page, target);

                // Ordinal order puts the capital "D" before "p". Because the list is exact, any
                // extra file fails the test.
                Assert.Equal(new[] { "Dark_Fog.exe", "portable.mode" }, Directory.GetFiles(target + "\\Dark_Fog").Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
                // Portable mode records no installation folder.
                Assert.NotEqual(target, functions.get_existing_installation_directory());
                // The association is not pointed at the portable folder either.
                Assert.DoesNotContain(target, command_of("Dark-Fog-Crypt-File-LVL1"));
                Assert.DoesNotContain(target, test_folder.shortcut(test_folder.start_menu_folder + "\\Dark-Fog.lnk"));
                Assert.DoesNotContain(target, test_folder.shortcut(test_folder.desktop_shortcut));
                Assert.Equal(3, global_data.active_user_control_public);
            }
        }

        [Fact]
        public void unticked_boxes_skip_their_steps()
        {
            using (test_folder folder = new test_folder())
            {
                string target = Path.Combine(folder.path, "apps");
                uc_installation page = new uc_installation();
                test_folder.control<CheckBox>(page, "checkBox_df1_file_association").Checked = false;
                test_folder.control<CheckBox>(page, "checkBox_desktop_shortcut").Checked = false;
                run(page, target);

                Assert.DoesNotContain(target, command_of("Dark-Fog-Crypt-File-LVL1"));
                // Only the unticked association is skipped. LVL2 is still written.
                Assert.Contains(target, command_of("Dark-Fog-Crypt-File-LVL2"));
                Assert.DoesNotContain(target, test_folder.shortcut(test_folder.desktop_shortcut));
                Assert.Contains(target, test_folder.shortcut(test_folder.start_menu_folder + "\\Dark-Fog.lnk"));
            }
        }

        [Fact]
        public void without_administrator_rights_the_registry_boxes_are_disabled_and_cleared()
        {
            using (new test_folder())
            {
                uc_installation page = new uc_installation();
                // Passing false runs the page as it would be without administrator rights.
                test_folder.call(page, "set_permission_options", false);

                foreach (string box in new[] { "start_menu_master", "context_menu_master", "df1_file_association", "df2_file_association", "df3_file_association", "df4_file_association", "df5_file_association", "df6_file_association", "message_file_association", "dfmex_file_association" })
                {
                    CheckBox check_box = test_folder.control<CheckBox>(page, "checkBox_" + box);
                    Assert.False(check_box.Enabled, box);
                    Assert.False(check_box.Checked, box);
                }
                // The desktop shortcut box stays usable.
                Assert.True(test_folder.control<CheckBox>(page, "checkBox_desktop_shortcut").Enabled);
                // The shared flags are cleared as well, not just the boxes.
                Assert.False(global_data.register_start_menue_public || global_data.register_context_menue_public
                    || global_data.register_df1_file_association_public || global_data.register_df2_file_association_public
                    || global_data.register_df3_file_association_public || global_data.register_df4_file_association_public
                    || global_data.register_df5_file_association_public || global_data.register_df6_file_association_public
                    || global_data.register_message_file_association_public || global_data.register_dfmex_file_association_public);
            }
        }

        [Fact]
        public void failed_install_logs_the_error_and_offers_a_retry()
        {
            using (test_folder folder = new test_folder())
            {
                // A file where the folder should go can't hold Dark_Fog.
                string target = Path.Combine(folder.path, "occupied");
                // An empty file at the target path makes creating the app folder fail.
                File.WriteAllText(target, "");
                uc_installation page = new uc_installation();
                global_data.steam_installed_path_public = target;
                // This starts the worker in the background and waits up to 10 s for it to report
                // ready.
                test_folder.click(page, "button_install_Click");
                test_folder.call(page, "timer_current_state_Tick", null, EventArgs.Empty);
                test_folder.call(page, "timer_current_state_Tick", null, EventArgs.Empty);

                string log = test_folder.control<RichTextBox>(page, "richTextBox_log").Text;
                Assert.Contains("ERROR: App-Folder creation failed!", log);
                Assert.Contains("ERROR: The Installation has failed", log);
                Button button = test_folder.control<Button>(page, "button_install");
                Assert.Equal("Retry Installation", button.Text);
                Assert.True(button.Enabled);
                // The page does not move on to the finished page.
                Assert.NotEqual(3, global_data.active_user_control_public);
                // The failure flag is back to false after the failure is shown, so a retry starts
                // from a clean state.
                Assert.False(global_data.installation_failed_public);
            }
        }
    }
}
