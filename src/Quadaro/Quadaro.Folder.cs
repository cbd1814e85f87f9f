/*
 * Keeps the server folder in one static field shared by every method. The folder is either loaded
 * from the current user's registry at start or picked with a folder dialog, and picking also saves
 * it back to the registry. The existence checks then test that folder and its DataServer
 * subfolders. The two listing methods return the .dat files of one numbered userdata or warehouse
 * folder.
 */
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace Quadaro
{
    internal static class Folder
    {
        private static string ServerFolder;

        public static void RegistryOpen(ref TextBox Box)
        {
            RegistryKey Key = Registry.CurrentUser.OpenSubKey(@"Software\Quadaro");
            // A missing key leaves the field and the box as they were.
            if (Key == null) { return; }
            // A value stored as a non-string type would make this cast throw.
            string Saved = (string)Key.GetValue("Server");
            Key.Close();
            if (Saved != null)
            {
                ServerFolder = Saved;
                Box.Text = Saved;
            }
        }

        public static void Select(ref TextBox Box)
        {
            FolderBrowserDialog Dialog = new FolderBrowserDialog();
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                ServerFolder = Dialog.SelectedPath;
                Box.Text = ServerFolder;
                // CreateSubKey opens the key if it already exists, so a later pick overwrites the
                // saved path.
                RegistryKey Key = Registry.CurrentUser.CreateSubKey(@"Software\Quadaro");
                Key.SetValue("Server", ServerFolder);
                Key.Close();
            }
        }

        /// <summary>
        /// Before a folder is loaded or picked the field is null; Directory.Exists returns false
        /// for null, so every check below is then false.
        /// </summary>
        public static bool Server() { return Directory.Exists(ServerFolder); }
        public static bool Dataserver() { return Server() && Directory.Exists(Path.Combine(ServerFolder, "DataServer")); }
        public static bool Dataserver(string Name) { return Server() && Directory.Exists(Path.Combine(ServerFolder, "DataServer", Name)); }
        /// <summary>
        /// Tests DataServer/Name/Number, e.g. DataServer/userdata/7; each overload first requires
        /// the server folder itself to exist.
        /// </summary>
        public static bool Dataserver(string Name, int Number) { return Server() && Directory.Exists(Path.Combine(ServerFolder, "DataServer", Name, Number.ToString())); }

        /// <summary>
        /// Lists only the top level of that folder; subfolders are not searched.
        /// </summary>
        public static string[] Characters(int Number) { return Directory.GetFiles(Path.Combine(ServerFolder, "DataServer", "userdata", Number.ToString()), "*.dat"); }
        public static string[] Warehouses(int Number) { return Directory.GetFiles(Path.Combine(ServerFolder, "DataServer", "warehouse", Number.ToString()), "*.dat"); }
    }
}
