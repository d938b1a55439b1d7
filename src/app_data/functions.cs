/*
 * Installs and removes the Dark_Fog program on Windows. copy_out_to writes embedded resources and
 * a copy of the running installer into a Dark_Fog folder under
 * global_data.steam_installed_path_public, and delete_file removes them. Each set_* method takes a
 * flag that creates its entries when true and removes them when false: file associations and a
 * context-menu entry under HKEY_CLASSES_ROOT, Start Menu shortcuts in the user profile, and an
 * Uninstall entry under HKEY_LOCAL_MACHINE. The registry values are built from app_destination, so
 * they only reach the copied files when app_destination names that folder.
 * get_existing_installation_directory reads back the InstallLocation written by
 * set_app_registry_entry, and IsAdministrator reports whether the process runs as an
 * administrator, which the HKLM writes normally need.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Installer_MitaTra.Properties;
using Microsoft.Win32;
using System.Security.Principal;

namespace Installer_MitaTra.app_data
{
    /// <summary>
    /// All members are static and the class has no fields. The state it shares lives in
    /// global_data: steam_installed_path_public is the base of the file and shortcut paths, and
    /// active_work_protocoll_public is a log text that set_start_menu_entry appends lines to.
    /// </summary>
    class functions
    {

        /// <summary>
        /// Deletes subkey and everything beneath it from key. With throwOnMissingSubKey false, a
        /// missing subkey is a quiet no-op. With true, the call goes straight to
        /// RegistryKey.DeleteSubKeyTree, which throws ArgumentException when the subkey does not
        /// exist.
        /// </summary>
        public static void DeleteSubKeyTree(RegistryKey key, string subkey, bool throwOnMissingSubKey)
        {
            // OpenSubKey returns null for an absent subkey, and that null is the existence test
            // here.
            if (!throwOnMissingSubKey && key.OpenSubKey(subkey) == null)
                return;

		    key.DeleteSubKeyTree(subkey);
        }

        //write files
        public static void copy_out_to(int file_id)
        {

            // Writes the one item chosen by file_id into steam_installed_path_public +
            // "\Dark_Fog\", and an id with no branch writes nothing. WriteAllBytes creates or
            // overwrites the file but not its folder, so a missing Dark_Fog directory throws
            // DirectoryNotFoundException, which nothing here catches. Example: id 3 with base
            // "C:\Games" writes C:\Games\Dark_Fog\dark_fog_file_icon_level_01.ico.
            if (file_id == 1)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\Dark_Fog.exe", Resources.dark_fog_exe);
            }
            if (file_id == 2)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_icon.ico", Resources.dark_fog_icon_ico);
            }
            if (file_id == 3)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_file_icon_level_01.ico", Resources.dark_fog_file_icon_level_01_ico);
            }
            if (file_id == 4)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_file_icon_level_02.ico", Resources.dark_fog_file_icon_level_02_ico);
            }
            if (file_id == 5)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_file_icon_level_03.ico", Resources.dark_fog_file_icon_level_03_ico);
            }
            if (file_id == 6)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_file_icon_level_04.ico", Resources.dark_fog_file_icon_level_04_ico);
            }
            if (file_id == 7)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\Dark_Fog_Client_Manual.pdf", Resources.Dark_Fog_Client_Manual_pdf);
            }
            if (file_id == 8)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\DFP_PDF_icon.ico", Resources.DFP_PDF_icon_ico);
            }
            if (file_id == 9)
            {

                // File.Copy below is called without the overwrite flag and throws IOException if
                // the target exists, so uninstall.exe and the interop DLL from an earlier install
                // are deleted first.
                if (File.Exists(global_data.steam_installed_path_public + "\\Dark_Fog\\uninstall.exe"))
                {
                    File.Delete(global_data.steam_installed_path_public + "\\Dark_Fog\\uninstall.exe");
                }
                if (File.Exists(global_data.steam_installed_path_public + "\\Dark_Fog\\Interop.IWshRuntimeLibrary.dll"))
                {
                    File.Delete(global_data.steam_installed_path_public + "\\Dark_Fog\\Interop.IWshRuntimeLibrary.dll");
                }
                // Copies the running installer itself as uninstall.exe, the program that the
                // UninstallString in set_app_registry_entry points at. Both files are taken from
                // the installer's own folder, whatever the current working directory is.
                File.Copy(System.Reflection.Assembly.GetExecutingAssembly().Location, global_data.steam_installed_path_public + "\\Dark_Fog\\uninstall.exe");
                // The interop DLL goes next to uninstall.exe because set_start_menu_entry uses
                // IWshRuntimeLibrary types, and the copied program carries that same code.
                File.Copy(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Interop.IWshRuntimeLibrary.dll", global_data.steam_installed_path_public + "\\Dark_Fog\\Interop.IWshRuntimeLibrary.dll");
            }
            if (file_id == 10)
            {
                // File.Create returns an open FileStream. Closing it at once releases the handle
                // and leaves an empty portable.mode file, truncating one that already exists.
                File.Create(global_data.steam_installed_path_public + "\\Dark_Fog\\portable.mode").Close();
            }
            if (file_id == 11)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_message_icon_level_basic.ico", Resources.dark_fog_message_icon_level_basic_ico);
            }
            if (file_id == 12)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_message_icon_level_dfmex.ico", Resources.dark_fog_message_icon_level_dfmex_ico);
            }
            if (file_id == 13)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_file_icon_level_05.ico", Resources.dark_fog_file_icon_level_05_ico);
            }
            if (file_id == 14)
            {
                File.WriteAllBytes(global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_file_icon_level_06.ico", Resources.dark_fog_file_icon_level_06_ico);
            }
        }
        //delete  files
        public static void delete_file(int file_id)
        {

            // Removes the file chosen by file_id, using copy_out_to's ids for the resource files.
            // Paths are built directly under steam_installed_path_public with no "\Dark_Fog"
            // segment. For example, id 1 with base "C:\Games\Dark_Fog" deletes
            // C:\Games\Dark_Fog\Dark_Fog.exe. Ids 9 and 10, and any other id without a branch, do
            // nothing. File.Delete does not throw for a missing file, but it throws if the folder
            // is missing or the file is in use.
            if (file_id == 1)
            {
                File.Delete(global_data.steam_installed_path_public + "\\Dark_Fog.exe");
            }
            if (file_id == 2)
            {
                File.Delete(global_data.steam_installed_path_public + "\\dark_fog_icon.ico");
            }
            if (file_id == 3)
            {
                File.Delete(global_data.steam_installed_path_public + "\\dark_fog_file_icon_level_01.ico");
            }
            if (file_id == 4)
            {
                File.Delete(global_data.steam_installed_path_public + "\\dark_fog_file_icon_level_02.ico");
            }
            if (file_id == 5)
            {
                File.Delete(global_data.steam_installed_path_public + "\\dark_fog_file_icon_level_03.ico");
            }
            if (file_id == 6)
            {
                File.Delete(global_data.steam_installed_path_public + "\\dark_fog_file_icon_level_04.ico");
            }
            if (file_id == 7)
            {
                File.Delete(global_data.steam_installed_path_public + "\\Dark_Fog_Client_Manual.pdf");
            }
            if (file_id == 8)
            {
                File.Delete(global_data.steam_installed_path_public + "\\DFP_PDF_icon.ico");
            }
            if (file_id == 11)
            {
                File.Delete(global_data.steam_installed_path_public + "\\dark_fog_message_icon_level_basic.ico");
            }
            if (file_id == 12)
            {
                File.Delete(global_data.steam_installed_path_public + "\\dark_fog_message_icon_level_dfmex.ico");
            }
            if (file_id == 13)
            {
                File.Delete(global_data.steam_installed_path_public + "\\dark_fog_file_icon_level_05.ico");
            }
            if (file_id == 14)
            {
                File.Delete(global_data.steam_installed_path_public + "\\dark_fog_file_icon_level_06.ico");
            }
        }
        //regsiter/unregsiter fileassozations
        public static void set_file_assoziation_df1(Boolean create_assoziation, string app_destination)
        {
            // With create_assoziation true, three HKEY_CLASSES_ROOT keys are written. The
            // extension key's default value names prog_id, prog_id\shell\open\command holds the
            // launch command, and prog_id\DefaultIcon holds the icon. Windows follows the chain
            // from extension to ProgID, so both keys are needed. CreateSubKey opens an existing
            // key and SetValue overwrites, so creating twice leaves the same values.
            string file_association = ".df1";
            string prog_id = "Dark-Fog-Crypt-File-LVL1";

            if (create_assoziation == true)
            {

                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(file_association).SetValue("", prog_id, Microsoft.Win32.RegistryValueKind.String);
                // Example: app_destination "C:\Games\Dark_Fog" stores
                // C:\Games\Dark_Fog\Dark_Fog.exe "%1" with a trailing space, and the shell
                // replaces %1 with the opened file's path. As ExpandString, any %VAR% in the text
                // is expanded when read.
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\shell\\open\\command").SetValue("", app_destination + "\\Dark_Fog.exe \"%1\" ", Microsoft.Win32.RegistryValueKind.ExpandString);
                // The ",0" suffix selects the first icon in the named file, here the one
                // copy_out_to writes with id 3.
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\DefaultIcon").SetValue("", app_destination + "\\dark_fog_file_icon_level_01.ico ,0 ", Microsoft.Win32.RegistryValueKind.ExpandString);
            }
            else
            {

                // RegistryKey.DeleteSubKeyTree(string) throws ArgumentException when the key is
                // missing, and this method has no catch, so removing an association that was never
                // created throws to the caller.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(file_association);
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(prog_id);
            }
        }

        public static void set_file_assoziation_df2(Boolean create_assoziation, string app_destination)
        {
            // Same three-key layout and removal behaviour as set_file_assoziation_df1, for .df2,
            // with the icon copy_out_to writes as id 4.
            string file_association = ".df2";
            string prog_id = "Dark-Fog-Crypt-File-LVL2";

            if (create_assoziation == true)
            {

                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(file_association).SetValue("", prog_id, Microsoft.Win32.RegistryValueKind.String);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\shell\\open\\command").SetValue("", app_destination + "\\Dark_Fog.exe \"%1\" ", Microsoft.Win32.RegistryValueKind.ExpandString);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\DefaultIcon").SetValue("", app_destination + "\\dark_fog_file_icon_level_02.ico ,0 ", Microsoft.Win32.RegistryValueKind.ExpandString);
            }
            else
            {

                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(file_association);
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(prog_id);
            }
        }

        public static void set_file_assoziation_df3(Boolean create_assoziation, string app_destination)
        {
            // Same layout as set_file_assoziation_df1, for .df3, with the icon written by
            // copy_out_to id 5. Removal throws if either key is absent.
            string file_association = ".df3";
            string prog_id = "Dark-Fog-Crypt-File-LVL3";

            if (create_assoziation == true)
            {

                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(file_association).SetValue("", prog_id, Microsoft.Win32.RegistryValueKind.String);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\shell\\open\\command").SetValue("", app_destination + "\\Dark_Fog.exe \"%1\" ", Microsoft.Win32.RegistryValueKind.ExpandString);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\DefaultIcon").SetValue("", app_destination + "\\dark_fog_file_icon_level_03.ico ,0 ", Microsoft.Win32.RegistryValueKind.ExpandString);
            }
            else
            {

                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(file_association);
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(prog_id);
            }
        }

        public static void set_file_assoziation_df4(Boolean create_assoziation, string app_destination)
        {
            // Same layout as set_file_assoziation_df1, for .df4, with the icon written by
            // copy_out_to id 6.
            string file_association = ".df4";
            string prog_id = "Dark-Fog-Crypt-File-LVL4";

            if (create_assoziation == true)
            {

                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(file_association).SetValue("", prog_id, Microsoft.Win32.RegistryValueKind.String);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\shell\\open\\command").SetValue("", app_destination + "\\Dark_Fog.exe \"%1\" ", Microsoft.Win32.RegistryValueKind.ExpandString);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\DefaultIcon").SetValue("", app_destination + "\\dark_fog_file_icon_level_04.ico ,0 ", Microsoft.Win32.RegistryValueKind.ExpandString);
            }
            else
            {

                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(file_association);
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(prog_id);
            }
        }

        public static void set_file_assoziation_df5(Boolean create_assoziation, string app_destination)
        {
            // Same layout as set_file_assoziation_df1, for .df5. Its icon is written by
            // copy_out_to id 13, not 7, since ids 7 and 8 are the manual and its icon.
            string file_association = ".df5";
            string prog_id = "Dark-Fog-Crypt-File-LVL5";

            if (create_assoziation == true)
            {

                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(file_association).SetValue("", prog_id, Microsoft.Win32.RegistryValueKind.String);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\shell\\open\\command").SetValue("", app_destination + "\\Dark_Fog.exe \"%1\" ", Microsoft.Win32.RegistryValueKind.ExpandString);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\DefaultIcon").SetValue("", app_destination + "\\dark_fog_file_icon_level_05.ico ,0 ", Microsoft.Win32.RegistryValueKind.ExpandString);
            }
            else
            {

                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(file_association);
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(prog_id);
            }
        }

        public static void set_file_assoziation_df6(Boolean create_assoziation, string app_destination)
        {
            // Same layout as set_file_assoziation_df1, for .df6, with the icon written by
            // copy_out_to id 14.
            string file_association = ".df6";
            string prog_id = "Dark-Fog-Crypt-File-LVL6";

            if (create_assoziation == true)
            {

                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(file_association).SetValue("", prog_id, Microsoft.Win32.RegistryValueKind.String);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\shell\\open\\command").SetValue("", app_destination + "\\Dark_Fog.exe \"%1\" ", Microsoft.Win32.RegistryValueKind.ExpandString);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\DefaultIcon").SetValue("", app_destination + "\\dark_fog_file_icon_level_06.ico ,0 ", Microsoft.Win32.RegistryValueKind.ExpandString);
            }
            else
            {

                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(file_association);
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(prog_id);
            }
        }

        public static void set_file_assoziation_message(Boolean create_assoziation, string app_destination)
        {
            // Same layout as set_file_assoziation_df1, for .message files, with the icon written
            // by copy_out_to id 11.
            string file_association = ".message";
            string prog_id = "Dark-Fog-Crypt-Message-Basic";

            if (create_assoziation == true)
            {

                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(file_association).SetValue("", prog_id, Microsoft.Win32.RegistryValueKind.String);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\shell\\open\\command").SetValue("", app_destination + "\\Dark_Fog.exe \"%1\" ", Microsoft.Win32.RegistryValueKind.ExpandString);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\DefaultIcon").SetValue("", app_destination + "\\dark_fog_message_icon_level_basic.ico ,0 ", Microsoft.Win32.RegistryValueKind.ExpandString);
            }
            else
            {

                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(file_association);
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(prog_id);
            }
        }

        public static void set_file_assoziation_dfmex(Boolean create_assoziation, string app_destination)
        {
            // Same layout as set_file_assoziation_df1, for .dfmex files, with the icon written by
            // copy_out_to id 12. As with the others, removal lets exceptions reach the caller.
            string file_association = ".dfmex";
            string prog_id = "Dark-Fog-Crypt-Message-Extanded";

            if (create_assoziation == true)
            {

                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(file_association).SetValue("", prog_id, Microsoft.Win32.RegistryValueKind.String);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\shell\\open\\command").SetValue("", app_destination + "\\Dark_Fog.exe \"%1\" ", Microsoft.Win32.RegistryValueKind.ExpandString);
                Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(prog_id + "\\DefaultIcon").SetValue("", app_destination + "\\dark_fog_message_icon_level_dfmex.ico ,0 ", Microsoft.Win32.RegistryValueKind.ExpandString);
            }
            else
            {

                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(file_association);
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(prog_id);
            }
        }

        public static void set_start_menu_entry(Boolean create_assoziation, string app_destination)
        {

            // ApplicationData is the current user's roaming profile folder, so the shortcuts go
            // into that user's Start Menu, not the all-users one.
            string appdatapath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            try
            {
                if (create_assoziation == true)
                {
                    // CreateDirectory does nothing if the folder already exists, so a reinstall
                    // passes this step. Save below needs the folder to exist.
                    System.IO.Directory.CreateDirectory(appdatapath + "\\Microsoft\\Windows\\Start Menu\\Programs\\IT-Eldera");
                    //Shortcut to app
                    IWshRuntimeLibrary.WshShellClass wshShell = new IWshRuntimeLibrary.WshShellClass();
                    // CreateShortcut only builds the shortcut object in memory, and nothing is
                    // written to disk until Save is called.
                    IWshRuntimeLibrary.IWshShortcut app_shortcut = wshShell.CreateShortcut(appdatapath + "\\Microsoft\\Windows\\Start Menu\\Programs\\IT-Eldera\\Dark-Fog.lnk") as IWshRuntimeLibrary.IWshShortcut;

                    // Create a shortcut 
                    app_shortcut.IconLocation = global_data.steam_installed_path_public + "\\Dark_Fog\\dark_fog_icon.ico";
                    // Target and icon come from global_data.steam_installed_path_public plus
                    // "\Dark_Fog", not from app_destination, so they match where copy_out_to ids 1
                    // and 2 wrote the program and its icon.
                    app_shortcut.TargetPath = global_data.steam_installed_path_public + "\\Dark_Fog\\Dark_Fog.exe";
                    app_shortcut.Save();
                    // Each successful Save appends one line to the shared log, so a full run adds
                    // two "Shortcut created." lines.
                    global_data.active_work_protocoll_public = global_data.active_work_protocoll_public + "\n" + "Shortcut created.";

                    //Shortcut to manaual
                    IWshRuntimeLibrary.IWshShortcut manual_shortcut = wshShell.CreateShortcut(appdatapath + "\\Microsoft\\Windows\\Start Menu\\Programs\\IT-Eldera\\Dark-Fog Manual.lnk") as IWshRuntimeLibrary.IWshShortcut;

                    // Create a shortcut 
                    manual_shortcut.IconLocation = global_data.steam_installed_path_public + "\\Dark_Fog\\DFP_PDF_icon.ico";
                    // Points at the manual and its PDF icon, which copy_out_to writes as ids 7 and
                    // 8.
                    manual_shortcut.TargetPath = global_data.steam_installed_path_public + "\\Dark_Fog\\Dark_Fog_Client_Manual.pdf";
                    manual_shortcut.Save();
                    global_data.active_work_protocoll_public = global_data.active_work_protocoll_public + "\n" + "Shortcut created.";
                }
                else
                {
                    // Both .lnk files are deleted before the folder because Directory.Delete
                    // without the recursive flag throws IOException on a non-empty folder.
                    File.Delete(appdatapath + "\\Microsoft\\Windows\\Start Menu\\Programs\\IT-Eldera\\Dark-Fog Manual.lnk");
                    File.Delete(appdatapath + "\\Microsoft\\Windows\\Start Menu\\Programs\\IT-Eldera\\Dark-Fog.lnk");
                    System.IO.Directory.Delete(appdatapath + "\\Microsoft\\Windows\\Start Menu\\Programs\\IT-Eldera");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including from the COM shortcut calls, is shown in a message box
                // and swallowed. Steps after the failing one are skipped, and the caller cannot
                // tell that anything failed.
                MessageBox.Show(ex.ToString());
            }
        }

        public static void set_context_menu_entry(Boolean create_assoziation, string app_destination)
        {
            // "*" under HKEY_CLASSES_ROOT applies to every file type, so the entry appears in the
            // context menu of all files. file_association names the entry's key: the menu text and
            // the Icon value sit on it, and the command sits on its child.
            string file_association = @"*\shell\DarkFog";
            string document_command = @"*\shell\DarkFog\command";

            if (create_assoziation == true)
            {
                RegistryKey key = null;
                RegistryKey key2 = null;
                try
                {
                    // CreateSubKey opens the key if it already exists, so running this again just
                    // rewrites the same values.
                    key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(file_association);
                    if (key != null)
                        key.SetValue("", "En/Decrypt with Dark-Fog");
                    // Unlike the file associations, the command is stored as a plain String, not
                    // ExpandString. The shell still replaces %1 with the path of the clicked file.
                    key2 = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(document_command);
                    if (key2 != null)
                        key2.SetValue("", app_destination + "\\Dark_Fog.exe \"%1\" ");
                    key2 = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(file_association);
                    if (key2 != null)
                        key2.SetValue("Icon", app_destination + "\\dark_fog_icon.ico");
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                try
                {
                    // The child command key goes first because RegistryKey.DeleteSubKey throws
                    // InvalidOperationException on a key that still has subkeys. Each key is
                    // opened only to test that it exists, then closed before it is deleted.
                    RegistryKey key2 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(document_command);
                    if (key2 != null)
                    {
                        key2.Close();
                        Microsoft.Win32.Registry.ClassesRoot.DeleteSubKey(document_command);
                    }
                    // A missing key skips its branch, so removing an entry that was never created
                    // passes quietly, unlike the file-association methods.
                    key2 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(file_association);
                    if (key2 != null)
                    {
                        key2.Close();
                        Microsoft.Win32.Registry.ClassesRoot.DeleteSubKey(file_association);
                    }
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Returns true only when the current Windows identity is in the built-in Administrators
        /// role. Under UAC, a non-elevated process reports false even for an admin account. The
        /// using block disposes the identity once the check is done.
        /// </summary>
        public static bool IsAdministrator()
        {
            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                WindowsPrincipal p = new WindowsPrincipal(identity);
                return p.IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        public static void set_app_registry_entry(Boolean create_assoziation, string app_destination)
        {
            // This path is relative to HKEY_LOCAL_MACHINE and is the key Windows reads to list the
            // program among installed apps, under the key name DarkFog.
            string uninstall_key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\DarkFog";

            if (create_assoziation == true)
            {
                RegistryKey key = null;
                try
                {
                    // Writing under HKLM normally needs administrator rights. Without them,
                    // CreateSubKey throws, the catch shows the error, and no entry is left. Each
                    // repeated CreateSubKey reopens the same key, so all values land on one key.
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(uninstall_key);
                    if (key != null)
                        key.SetValue("DisplayIcon", app_destination + "\\Dark_Fog.exe");
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(uninstall_key);
                    if (key != null)
                        key.SetValue("DisplayName", "Dark-Fog");
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(uninstall_key);
                    if (key != null)
                        key.SetValue("DisplayVersion", "3.50");
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(uninstall_key);
                    // InstallLocation is stored with a trailing backslash, which
                    // get_existing_installation_directory relies on when it cuts off the last 10
                    // characters.
                    if (key != null)
                        key.SetValue("InstallLocation", app_destination + "\\");
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(uninstall_key);
                    if (key != null)
                        key.SetValue("Publisher", "IT-Eldera");
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(uninstall_key);
                    // This matches the uninstall.exe that copy_out_to id 9 writes, when
                    // app_destination equals steam_installed_path_public + "\Dark_Fog".
                    if (key != null)
                        key.SetValue("UninstallString", app_destination + "\\uninstall.exe");
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(uninstall_key);
                    // The remaining values are DWORDs set on the key opened last. VersionMajor 3
                    // and VersionMinor 50 mirror the DisplayVersion text "3.50". NoModify and
                    // NoRepair set to 1 hide the Modify and Repair options in the
                    // installed-programs list.
                    if (key != null)
                        key.SetValue("Language", 0, Microsoft.Win32.RegistryValueKind.DWord);
                    if (key != null)
                        key.SetValue("NoModify", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    if (key != null)
                        key.SetValue("NoRepair", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    if (key != null)
                        key.SetValue("VersionMajor", 3, Microsoft.Win32.RegistryValueKind.DWord);
                    if (key != null)
                        key.SetValue("VersionMinor", 50, Microsoft.Win32.RegistryValueKind.DWord);
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.ToString());
                }
            }
            else
            {

                try
                {
                    // Deletes the whole DarkFog key. If the key is missing, DeleteSubKeyTree
                    // throws ArgumentException, which is shown in a message box.
                    Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(uninstall_key);
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.ToString());
                }
            }
        }

        public static String get_existing_installation_directory()
        {
            // Returns the install folder's parent in one of three forms. It is null when the
            // Uninstall key does not exist, since Registry.GetValue gives null then, and "0" when
            // the read or the string cast throws; otherwise it is the trimmed path. The initial ""
            // is always overwritten, so callers must check for both null and "0".
            string path_directory = "";
            try
            {
                path_directory = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\DarkFog", @"InstallLocation", RegistryValueOptions.None);
            }
            catch
            {
                path_directory = "0";
            }

            if(path_directory != null && path_directory != "0")
            {
                // Removes 10 characters, the length of "\Dark_Fog\". Example: "C:\Games\Dark_Fog\"
                // has 18 characters, so Substring(0, 8) returns "C:\Games". A stored value shorter
                // than 10 characters makes Substring throw ArgumentOutOfRangeException, which is
                // outside the try and reaches the caller.
                path_directory = path_directory.Substring(0, path_directory.Length - 10);
            }

            return path_directory;
        }
    }
}
