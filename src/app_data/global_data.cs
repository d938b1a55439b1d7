/*
 * Holds the installer's shared state and gives it small file helpers. global_data keeps its
 * settings in static fields, each behind a public get/set property, so every form and step in the
 * process reads and writes the same values. Lizenz_class keeps its own separate set of license and
 * address strings, which start out as placeholders. text_data reads and writes text files with the
 * system default encoding: whole-file read, overwrite and append, plus reading, inserting or
 * replacing a single line by a 1-based line number.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Installer_MitaTra.app_data
{
    /// <summary>
    /// All members are static, so there is one copy of each value for the whole process. The
    /// properties pass values straight to their backing fields with no checks or change
    /// notifications, and the starting values come from the field initializers at the end of the
    /// class.
    /// </summary>
    class global_data
    {
        public static bool accept_agb_public
        {
            get { return accept_agb; }
            set { accept_agb = value; }
        }
        
        public static bool load_screen_public
        {
            get { return load_screen; }
            set { load_screen = value; }
        }
        
        public static string steam_installed_path_public
        {
            get { return steam_installed_path; }
            set { steam_installed_path = value; }
        }
        
        public static bool everything_is_ready_public
        {
            get { return everything_is_ready; }
            set { everything_is_ready = value; }
        }

        /// <summary>
        /// This int and the cache property below both start at 0. Nothing in this class links the
        /// two, so any code that keeps them in step must do it itself.
        /// </summary>
        public static int active_user_control_public
        {
            get { return m_active_user_control; }
            set { m_active_user_control = value; }
        }

        public static int active_user_control_cache_public
        {
            get { return m_active_user_control_cache; }
            set { m_active_user_control_cache = value; }
        }
        
        public static bool install_mitatra_public
        {
            get { return install_mitatra; }
            set { install_mitatra = value; }
        }

        public static bool install_cmd_client_public
        {
            get { return install_cmd_client; }
            set { install_cmd_client = value; }
        }

        public static bool install_smb_public
        {
            get { return install_smb; }
            set { install_smb = value; }
        }
        
        public static bool portable_mode_public
        {
            get { return portable_mode; }
            set { portable_mode = value; }
        }
        
        /// <summary>
        /// Each of these association flags, from df1 to df6, message and dfmex, starts true. Each
        /// one has its own separate field.
        /// </summary>
        public static bool register_df1_file_association_public
        {
            get { return register_df1_file_association; }
            set { register_df1_file_association = value; }
        }
        
        public static bool register_df2_file_association_public
        {
            get { return register_df2_file_association; }
            set { register_df2_file_association = value; }
        }

        public static bool register_df3_file_association_public
        {
            get { return register_df3_file_association; }
            set { register_df3_file_association = value; }
        }

        public static bool register_df4_file_association_public
        {
            get { return register_df4_file_association; }
            set { register_df4_file_association = value; }
        }

        public static bool register_df5_file_association_public
        {
            get { return register_df5_file_association; }
            set { register_df5_file_association = value; }
        }

        public static bool register_df6_file_association_public
        {
            get { return register_df6_file_association; }
            set { register_df6_file_association = value; }
        }

        public static bool register_message_file_association_public
        {
            get { return register_message_file_association; }
            set { register_message_file_association = value; }
        }

        public static bool register_dfmex_file_association_public
        {
            get { return register_dfmex_file_association; }
            set { register_dfmex_file_association = value; }
        }

        public static bool register_context_menue_public
        {
            get { return register_context_menue; }
            set { register_context_menue = value; }
        }
        
        public static bool register_start_menue_public
        {
            get { return register_start_menue; }
            set { register_start_menue = value; }
        }

        public static bool create_desktop_shortcut_public
        {
            get { return create_desktop_shortcut; }
            set { create_desktop_shortcut = value; }
        }

        /// <summary>
        /// Starts false and is only changed by code outside this class, through this setter.
        /// </summary>
        public static bool installation_failed_public
        {
            get { return installation_failed; }
            set { installation_failed = value; }
        }
        
        /// <summary>
        /// Any int is accepted here, including negative values. Nothing in this class enforces a
        /// range.
        /// </summary>
        public static int progress_count_public
        {
            get { return progress_count; }
            set { progress_count = value; }
        }
        
        public static string active_work_protocoll_public
        {
            get { return active_work_protocoll; }
            set { active_work_protocoll = value; }
        }
        
        public static bool system_is_x64_public
        {
            get { return system_is_x64; }
            set { system_is_x64 = value; }
        }

        public static int system_core_number_public
        {
            get { return system_core_number; }
            set { system_core_number = value; }
        }

        public static int system_cpu_speed_public
        {
            get { return system_cpu_speed; }
            set { system_cpu_speed = value; }
        }
        
        public static int system_ram_size_public
        {
            get { return system_ram_size; }
            set { system_ram_size = value; }
        }

        public static string system_os_vers_public
        {
            get { return system_os_vers; }
            set { system_os_vers = value; }
        }

        public static string system_gpu_name_public
        {
            get { return system_gpu_name; }
            set { system_gpu_name = value; }
        }

        /// <summary>
        /// Uses Int64 rather than int, so it can hold values above int's maximum of about 2.1
        /// billion.
        /// </summary>
        public static Int64 system_gpu_size_public
        {
            get { return system_gpu_size; }
            set { system_gpu_size = value; }
        }
        
        /// <summary>
        /// Both this flag and refresh_system_data start false.
        /// </summary>
        public static bool system_ckecked_public
        {
            get { return system_ckecked; }
            set { system_ckecked = value; }
        }
        
        public static bool refresh_system_data_public
        {
            get { return refresh_system_data; }
            set { refresh_system_data = value; }
        }

        /// <summary>
        /// These license and address properties use their own backing fields, separate from the
        /// same-named ones in Lizenz_class. Setting one never changes the other, and these start as
        /// empty strings, while the Lizenz_class ones start with placeholders.
        /// </summary>
        public static string Lizenz_key_public
        {
            get { return Lizenz_key; }
            set { Lizenz_key = value; }
        }

        public static string user_name_public
        {
            get { return user_name; }
            set { user_name = value; }
        }

        public static string address_street_public
        {
            get { return address_street; }
            set { address_street = value; }
        }

        public static string address_plz_public
        {
            get { return address_plz; }
            set { address_plz = value; }
        }

        public static string address_town_public
        {
            get { return address_town; }
            set { address_town = value; }
        }

        public static string address_land_public
        {
            get { return address_land; }
            set { address_land = value; }
        }

        public static string address_email_public
        {
            get { return address_email; }
            set { address_email = value; }
        }

        public static string test_version_public
        {
            get { return test_version; }
            set { test_version = value; }
        }

        public static bool commercial_usage_public
        {
            get { return commercial_usage; }
            set { commercial_usage = value; }
        }

        /// <summary>
        /// Initializers hold the default for every setting. They take effect when the class is
        /// first used, before any property call returns.
        /// </summary>
        private static bool accept_agb = false;
        private static bool load_screen = true;
        private static string steam_installed_path = "";
        private static bool everything_is_ready = false;
        private static int m_active_user_control = 0;
        private static int m_active_user_control_cache = 0;

        /// <summary>
        /// The three install options start true, and portable mode starts false.
        /// </summary>
        private static bool install_mitatra = true;
        private static bool install_cmd_client = true;
        private static bool install_smb = true;
        private static bool portable_mode = false;

        private static bool register_df1_file_association = true;
        private static bool register_df2_file_association = true;
        private static bool register_df3_file_association = true;
        private static bool register_df4_file_association = true;
        private static bool register_df5_file_association = true;
        private static bool register_df6_file_association = true;
        private static bool register_message_file_association = true;
        private static bool register_dfmex_file_association = true;

        /// <summary>
        /// Context menu, start menu and desktop shortcut options start true, installation_failed
        /// starts false, and the progress counter and protocol text start at zero and empty.
        /// </summary>
        private static bool register_context_menue = true;
        private static bool register_start_menue = true;
        private static bool create_desktop_shortcut = true;
        private static bool installation_failed = false;
        private static int progress_count = 0;
        private static string active_work_protocoll = "";

        /// <summary>
        /// The system information fields start at zero, false or empty until code outside this
        /// class sets them.
        /// </summary>
        private static bool system_is_x64 = false;
        private static int system_core_number = 0;
        private static int system_cpu_speed = 0;
        private static int system_ram_size = 0;
        private static string system_os_vers = "";

        private static string system_gpu_name = "";
        private static Int64 system_gpu_size = 0;

        private static bool system_ckecked = false;
        private static bool refresh_system_data = false;


        private static string Lizenz_key = "";
        private static string user_name = "";
        private static string address_street = "";
        private static string address_plz = "";
        private static string address_town = "";
        private static string address_land = "";
        private static string address_email = "";
        private static string test_version = "";
        private static bool commercial_usage = false;

    }

    /// <summary>
    /// Static, like global_data, with its own storage for the license key and address. Reading a
    /// property before any setter runs returns the placeholder values below, not empty strings.
    /// </summary>
    class Lizenz_class
    {
        public static string Lizenz_key_public
        {
            get { return Lizenz_key; }
            set { Lizenz_key = value; }
        }

        public static string user_name_public
        {
            get { return user_name; }
            set { user_name = value; }
        }

        public static string address_street_public
        {
            get { return address_street; }
            set { address_street = value; }
        }

        public static string address_plz_public
        {
            get { return address_plz; }
            set { address_plz = value; }
        }

        public static string address_town_public
        {
            get { return address_town; }
            set { address_town = value; }
        }

        public static string address_land_public
        {
            get { return address_land; }
            set { address_land = value; }
        }

        public static string address_email_public
        {
            get { return address_email; }
            set { address_email = value; }
        }

        /// <summary>
        /// Placeholder defaults that are returned until a setter replaces them.
        /// </summary>
        private static string Lizenz_key = "00000-00000-00000-00000-00000";
        private static string user_name     = "Dark-Fog User";
        private static string address_street = " - ";
        private static string address_plz    = " - ";
        private static string address_town   = " - ";
        private static string address_land   = " - ";
        private static string address_email  = " - ";

    }



    /// <summary>
    /// Each method opens the file, does its work and closes it again within the one call, so no
    /// handle is kept between calls. Reads and writes use Encoding.Default, so a file is read back
    /// correctly only with the same default encoding it was written with.
    /// </summary>
    class text_data
    {
        /// <summary>
        /// A missing file returns an empty string, the same result as an existing empty file.
        /// </summary>
        public static string ReadFile(string sFilename)
        {
            string text = "";
            // existiert die Datei
            if (System.IO.File.Exists(sFilename))
            {
                // Textdatei vollständig auslesen
                StreamReader oStreamReader = new StreamReader(sFilename, System.Text.Encoding.Default);
                text = oStreamReader.ReadToEnd();
                oStreamReader.Close();
            }
            return text;
        }

        /// <summary>
        /// The append argument is false, so an existing file is truncated and an absent one is
        /// created.
        /// </summary>
        public static void WriteFile(string sFilename, string sLines)
        {
            // alle Inhalte in diese Textdatei schreiben
            StreamWriter oStreamWriterImport = new StreamWriter(sFilename, false, System.Text.Encoding.Default);
            oStreamWriterImport.Write(sLines);
            oStreamWriterImport.Close();
        }

        /// <summary>
        /// The append argument is true, so the text goes at the end of the file, or into a new
        /// file. No line break is added, so callers include one in sLines if they need it.
        /// </summary>
        public static void Append(string sFilename, string sLines)
        {
            // alle Inhalte in diese Textdatei schreiben
            StreamWriter oStreamWriterImport = new StreamWriter(sFilename, true, System.Text.Encoding.Default);
            oStreamWriterImport.Write(sLines);
            oStreamWriterImport.Close();
        }

        /// <summary>
        /// iLine is 1-based. Each pass reads one line into text, so when the loop stops, text holds
        /// line iCount. Example: for a file with lines a, b, c and iLine 2, it reads a then b and
        /// returns b.
        /// </summary>
        public static string ReadLine(string sFilename, int iLine)
        {
            string text = "";
            int iCount = 0;
            // existiert die Datei
            if (System.IO.File.Exists(sFilename))
            {
                StreamReader oStreamReader = new StreamReader(sFilename, System.Text.Encoding.Default);
                while (!oStreamReader.EndOfStream && iCount < iLine)
                {
                    iCount++;
                    text = oStreamReader.ReadLine();
                }
                // If the file runs out first, iCount stays below iLine and the result is cleared.
                // Example: 3 lines and iLine 5 stop at iCount 3, so the result is empty. An iLine
                // of 0 or less skips the loop and also returns empty, as does a missing file.
                oStreamReader.Close();
                // Zeile nicht gefunden
                if (iCount < iLine) text = "";
            }
            return text;
        }

        /// <summary>
        /// Rewrites the whole file. It reads all of it, splits it into lines, changes one line
        /// (1-based iLine) and writes everything back. If bReplace is false, sLines is inserted
        /// before the existing line; if true, it replaces that line. iLine must be at least 1,
        /// because 0 would index lines[-1] and throw.
        /// </summary>
        public static void WriteLine(string sFilename, int iLine, string sLines, bool bReplace)
        {
            string text = "";
            string[] sLinesFile = { "\r\n" };
            // existiert die Datei
            if (System.IO.File.Exists(sFilename))
            {
                // Textdatei vollständig auslesen
                StreamReader oStreamReader = new StreamReader(sFilename, System.Text.Encoding.Default);
                text = oStreamReader.ReadToEnd();
                oStreamReader.Close();
            }

            // Splits only on CRLF, so lines separated by a bare LF stay joined. A missing or empty
            // file gives one empty element, and a trailing CRLF gives a final empty element:
            // "a\r\nb\r\n" splits to a, b and an empty string.
            String[] lines = text.Split(sLinesFile, StringSplitOptions.None);

            // Example: lines a, b, c with iLine 2 and bReplace false make lines[1] "X\r\nb". The
            // rejoin below puts CRLF between elements but not after the last one, so the file
            // keeps whether or not it ended with a line break.
            if (lines.Length >= iLine)
            {
                if (bReplace == false)
                    lines[iLine - 1] = sLines + "\r\n" + lines[iLine - 1];
                else
                    lines[iLine - 1] = sLines;

                text = "";
                for (int i = 0; i < lines.Length-1; i++)
                {
                    text = text + lines[i] + "\r\n";
                }
                text = text + lines[lines.Length - 1];                
            }
            else
            {
                for (int i = 0; i < iLine - lines.Length; i++)
                    text = text + "\r\n";

                text = text + sLines;
            }

            // alle Inhalte in diese Textdatei schreiben
            StreamWriter oStreamWriterImport = new StreamWriter(sFilename, false, System.Text.Encoding.Default);
            // The rebuilt text overwrites the file completely, which creates it if it was missing.
            oStreamWriterImport.Write(text);
            oStreamWriterImport.Close();            
        }
    }

}
