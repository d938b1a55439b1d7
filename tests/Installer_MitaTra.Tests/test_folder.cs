using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Installer_MitaTra.app_data;

namespace Installer_MitaTra.Tests
{
    /// <summary>
    /// A temporary working folder for one test, with the shared settings as a fresh start of the
    /// setup has them. The test command points HOME and MONO_REGISTRY_PATH at a temporary folder,
    /// so the machine's own registry and home stay untouched.
    /// </summary>
    class test_folder : IDisposable
    {
        public readonly string path;
        private readonly string old_directory = Environment.CurrentDirectory;

        public test_folder()
        {
            path = Path.Combine(Path.GetTempPath(), "dark_fog_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            Environment.CurrentDirectory = path;
            // Windows always has a desktop folder; a fresh home here may not.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));

            global_data.steam_installed_path_public = "";
            global_data.accept_agb_public = true;
            global_data.portable_mode_public = false;
            global_data.install_mitatra_public = true;
            global_data.create_desktop_shortcut_public = true;
            global_data.register_df5_file_association_public = true;
            global_data.register_df6_file_association_public = true;
            global_data.everything_is_ready_public = false;
            global_data.installation_failed_public = false;
            global_data.active_work_protocoll_public = "";
            global_data.active_user_control_public = 0;
            global_data.active_user_control_cache_public = 0;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = old_directory;
            Directory.Delete(path, true);
        }

        public static object call(object page, string method, params object[] args)
        {
            return page.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, args);
        }

        /// <summary>
        /// A click on a page's start button, then the wait for the worker it starts.
        /// </summary>
        public static void click(object page, string handler)
        {
            call(page, handler, null, EventArgs.Empty);
            SpinWait.SpinUntil(() => global_data.everything_is_ready_public, 10000);
        }

        public static T control<T>(object page, string name)
        {
            return (T)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        }

        /// <summary>
        /// The shortcut text at a path, as the shell stand-in saved it, or "" when there is none.
        /// </summary>
        public static string shortcut(string link)
        {
            return File.Exists(link) ? File.ReadAllText(link) : "";
        }

        public static string start_menu_folder
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\Windows\\Start Menu\\Programs\\IT-Eldera"; }
        }

        public static string desktop_shortcut
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\Dark-Fog.lnk"; }
        }
    }
}
