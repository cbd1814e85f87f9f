/*
 * Scans numbered character and warehouse folders under the selected server folder on a background
 * thread, gathering item data into one dictionary that is then written to a find log together with
 * the text typed in ItemBox. Run checks the folders, starts Work and locks the inputs. Work resets
 * the counters, runs Characters and then Warehouses over the shared Collector, writes the log and
 * unlocks the inputs. Stop aborts the thread and unlocks them instead.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Threading;
using System.Collections.Generic;

namespace Find
{
    public partial class Find : Form
    {
        /// <summary>
        /// The background scan thread; null until Run first passes CheckFolders, and replaced by a
        /// new thread on each run.
        /// </summary>
        private Thread Worker;

        public Find()
        {
            InitializeComponent();
            Quadaro.Folder.RegistryOpen(ref PathBox);
        }

        private void SelectFolder(object sender, EventArgs e)
        {
            Quadaro.Folder.Select(ref PathBox);
        }

        private void Run(object sender, EventArgs e)
        {
            if (CheckFolders())
            {
                // The thread starts before the controls are locked, but its first UI calls go
                // through Invoke and wait until this handler returns to the message loop, so they
                // cannot overtake the lines below.
                Worker = new Thread(Work);
                Worker.Start();
                Quadaro.UI.EnableButton(ref BrowseButton, false);
                Quadaro.UI.EnableButton(ref CheckButton, false);
                Quadaro.UI.EnableButton(ref StopThread, true);
                // ItemBox is locked because Work reads it twice, before the scans and again for
                // the log, and both reads must see the same text.
                Quadaro.UI.ROText(ref ItemBox, true);
            }
        }

        private void Stop(object sender, EventArgs e)
        {
            // Abort throws in the worker wherever it happens to be; the empty catch covers Stop
            // being pressed when no worker was ever started. The UI call the worker was waiting on
            // is still queued, so it runs before Aborted is logged rather than overwrite it.
            try { Worker.Abort(); Worker.Join(); }
            catch { }
            Application.DoEvents();
            Quadaro.UI.EnableButton(ref BrowseButton, true);
            Quadaro.UI.EnableButton(ref CheckButton, true);
            Quadaro.UI.EnableButton(ref StopThread, false);
            Quadaro.UI.ROText(ref ItemBox, false);
            Quadaro.Log.Update(ref LogBox, "Aborted");
        }

        /// <summary>
        /// Checks the four folders in a fixed order and stops at the first failing check, so the
        /// user sees at most one error box and Run starts nothing.
        /// </summary>
        private bool CheckFolders()
        {
            if (!Quadaro.Folder.Server())
            {
                MessageBox.Show("The server folder doesn't exist", "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!Quadaro.Folder.Dataserver())
            {
                MessageBox.Show("The dataserver folder doesn't exist", "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!Quadaro.Folder.Dataserver("userdata"))
            {
                MessageBox.Show("The userdata folder doesn't exist", "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!Quadaro.Folder.Dataserver("warehouse"))
            {
                MessageBox.Show("The warehouse folder doesn't exist", "Error !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void Work()
        {
            // Runs on the worker thread, so every control access goes through the Quadaro.UI
            // helpers that marshal onto the UI thread; touching a control directly here would
            // raise a cross-thread exception.
            Quadaro.Log.Update(ref LogBox, "Started");
            // Filled by both scans through ref and then handed to WriteFind; it starts empty on
            // every run.
            var Collector = new Dictionary<string, ArrayList>();
            Quadaro.UI.UpdateText(ref CharactersBox, "0");
            Quadaro.UI.UpdateText(ref ItemsBox, "0");
            Quadaro.UI.UpdateText(ref WarehousesBox, "0");
            // Set before either scan starts, so both passes see the same value.
            Quadaro.Exclude.Exclusive = Quadaro.UI.GetText(ref ItemBox);
            // Find items in the characters
            Characters(ref Collector);
            // Find items in the warehouses
            Warehouses(ref Collector);
            Quadaro.Log.Update(ref LogBox, "Writing find log");
            Quadaro.Log.WriteFind("Find", Quadaro.UI.GetText(ref ItemBox), ref Collector);
            Quadaro.Log.Update(ref LogBox, "Done");
            Quadaro.UI.EnableButton(ref BrowseButton, true);
            Quadaro.UI.EnableButton(ref CheckButton, true);
            Quadaro.UI.EnableButton(ref StopThread, false);
            Quadaro.UI.ROText(ref ItemBox, false);
        }

        /// <summary>
        /// Visits userdata folders 0 to 255, skipping any that the Dataserver check rejects. A file
        /// whose read or parse throws is skipped silently: Count does not grow but SubFolder does,
        /// so the folder bar still fills. With three files where the second throws, Count rises by
        /// 2 and SubFolder ends at 3.
        /// </summary>
        private void Characters(ref Dictionary<string, ArrayList> Collector)
        {
            Quadaro.Log.Update(ref LogBox, "Collecting item IDs in character files");
            string[] Files;
            string Content, Character;
            // Work sets ItemsBox to "0" first, so the item total starts from zero.
            int Folder = 0, Count = 0, Items = int.Parse(Quadaro.UI.GetText(ref ItemsBox));
            while (Folder < 256)
            {
                if (Quadaro.Folder.Dataserver("userdata", Folder))
                {
                    Files = Quadaro.Folder.Characters(Folder);
                    // The per-folder bar is rescaled to this folder's file count, replacing the
                    // designer's maximum of 256.
                    Quadaro.Progress.Maximum(ref CharactersFolderProgress, Files.Length);
                    int SubFolder = 0;
                    foreach (var File in Files)
                    {
                        try
                        {
                            Content = Quadaro.FileReader.OpenBinary(File);
                            Character = Path.GetFileNameWithoutExtension(File);
                            Items = Items + Quadaro.Inventory.Parse(Character, Content, ref Collector);
                            Count++;
                        }
                        catch (Exception)
                        {
                        }
                        SubFolder++;
                        Quadaro.UI.UpdateText(ref CharactersBox, Count.ToString());
                        Quadaro.UI.UpdateText(ref ItemsBox, Items.ToString());
                        Quadaro.Progress.Update(ref CharactersFolderProgress, SubFolder);
                    }
                }
                Folder++;
                // Folder is incremented before the update, so after folder 255 the bar shows 256,
                // its designer maximum.
                Quadaro.Progress.Update(ref CharactersProgress, Folder);
            }
        }

        private void Warehouses(ref Dictionary<string, ArrayList> Collector)
        {
            Quadaro.Log.Update(ref LogBox, "Collecting item IDs in warehouses files");
            string[] Files;
            string Content, Warehouse;
            // Count restarts at zero, but Items is seeded from ItemsBox, which still holds the
            // characters total; 120 found in characters plus 30 here shows 150.
            int Folder = 0, Count = 0, Items = int.Parse(Quadaro.UI.GetText(ref ItemsBox));
            while (Folder < 256)
            {
                if (Quadaro.Folder.Dataserver("warehouse", Folder))
                {
                Files = Quadaro.Folder.Warehouses(Folder);
                Quadaro.Progress.Maximum(ref WarehousesFolderProgress, Files.Length);
                int SubFolder = 0;
                    foreach (var File in Files)
                    {
                        try
                        {
                            Content = Quadaro.FileReader.OpenBinary(File);
                            Warehouse = Path.GetFileNameWithoutExtension(File);
                            Items = Items + Quadaro.Warehouse.Parse(Warehouse, Content, ref Collector);
                            Count++;
                        }
                        catch (Exception)
                        {
                        }
                        SubFolder++;
                        Quadaro.UI.UpdateText(ref WarehousesBox, Count.ToString());
                        Quadaro.UI.UpdateText(ref ItemsBox, Items.ToString());
                        Quadaro.Progress.Update(ref WarehousesFolderProgress, SubFolder);
                    }
                }
                Folder++;
                Quadaro.Progress.Update(ref WarehousesProgress, Folder);
            }
        }

        /// <summary>
        /// Show comes first so the hidden form is visible again before its state returns to Normal.
        /// </summary>
        private void TrayRestore(object sender, MouseEventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            
        }

        /// <summary>
        /// Runs on every Resize, but only a minimize hides the form, leaving the tray icon as the
        /// way back.
        /// </summary>
        private void TrayMinimize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == this.WindowState)
            {
                Hide();
            }
        }
    }
}
