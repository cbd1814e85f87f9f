/*
 * Drives the Find window through xUnit. Each test opens the form, reaches its private controls by
 * reflection and pumps the message loop while the background scan runs. Tests that need a saved
 * server folder swap it into the registry and restore it afterwards. Fake server trees of .dat
 * records are built in temporary folders. Whether the window is shown is checked on the X display
 * with the xdotool program.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Find.Tests
{
    public class FindTests
    {
        /// <summary>
        /// Reads a private instance field of the form by name; a wrong name makes GetField return
        /// null and the call then throws.
        /// </summary>
        private static T Control<T>(Find Form, string Name)
        {
            return (T)typeof(Find).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        private static Find Open()
        {
            var Form = new Find();
            Form.Show();
            // Lets the form finish its load and first paint before the test touches it.
            Application.DoEvents();
            return Form;
        }

        /// <summary>
        /// Pumps window messages until Until holds or Seconds pass, then reports a final check.
        /// Pump(() =&gt; false, n) therefore just lets the form and its worker run for n seconds.
        /// </summary>
        private static bool Pump(Func<bool> Until, int Seconds)
        {
            var Clock = Stopwatch.StartNew();
            while (!Until() && Clock.Elapsed.TotalSeconds < Seconds)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
            return Until();
        }

        /// <summary>
        /// Writes Place.dat under DataServer from "id=name" records, e.g. "101=Short Sword". Each
        /// record becomes a 4-byte id and a 32-byte zero-padded ASCII name, so "0=" gives an empty
        /// slot.
        /// </summary>
        private static void WriteDat(string Server, string Place, params string[] Records)
        {
            string File = Path.Combine(Server, "DataServer", Place + ".dat");
            Directory.CreateDirectory(Path.GetDirectoryName(File));
            var Bytes = new List<byte>();
            foreach (var Record in Records)
            {
                // Splitting into at most two parts keeps any '=' inside the name.
                string[] Parts = Record.Split(new[] { '=' }, 2);
                Bytes.AddRange(BitConverter.GetBytes(uint.Parse(Parts[0])));
                var Name = new byte[32];
                // A name longer than 32 bytes makes CopyTo throw.
                Encoding.ASCII.GetBytes(Parts[1]).CopyTo(Name, 0);
                Bytes.AddRange(Name);
            }
            System.IO.File.WriteAllBytes(File, Bytes.ToArray());
        }

        private static string TempFolder()
        {
            string Folder = Path.Combine(Path.GetTempPath(), "find-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            return Folder;
        }

        private static bool OnScreen()
        {
            // xdotool exits with 0 only if a visible window title matches this pattern, whose dots
            // are escaped.
            return Xdotool("search --onlyvisible --name \"^Find items 1\\.0\\.1\"");
        }

        private static bool Xdotool(string Arguments)
        {
            var Run = Process.Start(new ProcessStartInfo("xdotool", Arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // Draining standard output before WaitForExit keeps a full pipe from stalling the
            // child process.
            Run.StandardOutput.ReadToEnd();
            Run.WaitForExit();
            return Run.ExitCode == 0;
        }

        // Saves Server as Browse does, runs Test, then puts back what the registry held.
        private static void WithSavedServer(string Server, Action Test)
        {
            RegistryKey Key = Registry.CurrentUser.CreateSubKey(@"Software\Quadaro");
            object Before = Key.GetValue("Server");
            Key.SetValue("Server", Server);
            try { Test(); }
            finally
            {
                // DeleteValue with false does not throw when the value is already absent.
                if (Before == null) { Key.DeleteValue("Server", false); } else { Key.SetValue("Server", Before); }
                Key.Close();
            }
        }

        [Fact]
        public void StartShowsTheWindowWithItsIconsAndStopDisabled()
        {
            var Form = Open();
            // The form's title doubles as the pattern OnScreen searches for.
            Assert.Equal("Find items 1.0.1 - by Quadaro :)", Form.Text);
            Assert.NotNull(Form.Icon);
            var Tray = Control<NotifyIcon>(Form, "TrayIcon");
            Assert.NotNull(Tray.Icon);
            Assert.True(Tray.Visible);
            Assert.False(Control<Button>(Form, "StopThread").Enabled);
            Form.Close();
        }

        [Fact]
        public void MinimisingHidesAndATrayDoubleClickRestores()
        {
            var Form = Open();
            // Minimised through the window manager, as its minimise button does; the window's
            // state on screen is read from the X display.
            Assert.True(Xdotool("search --sync --onlyvisible --name \"^Find items 1\\.0\\.1\" windowminimize"));
            Assert.True(Pump(() => !Form.Visible && !OnScreen(), 5));
            var Tray = Control<NotifyIcon>(Form, "TrayIcon");
            // NotifyIcon has no public way to raise a double-click, so its protected handler is
            // invoked as a user's click would.
            typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Tray, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Assert.True(Pump(() => Form.WindowState == FormWindowState.Normal && OnScreen(), 5));
            Form.Close();
        }

        [Fact]
        public void TheSavedServerFolderShowsAtStart()
        {
            string Server = TempFolder();
            WithSavedServer(Server, () =>
            {
                var Form = Open();
                Assert.Equal(Server, Control<TextBox>(Form, "PathBox").Text);
                Form.Close();
            });
        }

        [Fact]
        public void CheckStopsWithItsMessageForEachMissingFolder()
        {
            // Gone is deleted at once so the first case has no server folder at all.
            string Gone = TempFolder(), Server = TempFolder();
            Directory.Delete(Gone);
            // Each case is the server path, a subfolder to create and the expected message.
            // Folders accumulate: "" leaves Server empty, then DataServer is created, then
            // userdata, so each case has exactly one more level than the last.
            var Cases = new[]
            {
                new[] { Gone, null, "The server folder doesn't exist" },
                new[] { Server, "", "The dataserver folder doesn't exist" },
                new[] { Server, "DataServer", "The userdata folder doesn't exist" },
                new[] { Server, "DataServer/userdata", "The warehouse folder doesn't exist" },
            };
            foreach (var Case in Cases)
            {
                if (Case[1] != null) { Directory.CreateDirectory(Path.Combine(Case[0], Case[1])); }
                WithSavedServer(Case[0], () =>
                {
                    var Form = Open();
                    string Message = null;
                    // PerformClick blocks while the message box is modal; this timer still ticks
                    // inside that modal loop, reads the box's text and closes it.
                    var Closer = new System.Windows.Forms.Timer { Interval = 50 };
                    Closer.Tick += (Sender, Args) =>
                    {
                        foreach (Form Box in Application.OpenForms)
                        {
                            if (Box.GetType().Name != "MessageBoxForm") { continue; }
                            // The message text is read from a private field of the runtime's
                            // message box form.
                            Message = (string)Box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box);
                            Box.Close();
                            Closer.Stop();
                            return;
                        }
                    };
                    Closer.Start();
                    Control<Button>(Form, "CheckButton").PerformClick();
                    Closer.Dispose();
                    Assert.Equal(Case[2], Message);
                    // Gives any worker a second to write; an empty log shows the check stopped
                    // before scanning.
                    Pump(() => false, 1);
                    Assert.Equal("", Control<TextBox>(Form, "LogBox").Text);
                    Assert.True(Control<Button>(Form, "CheckButton").Enabled);
                    Form.Close();
                });
            }
        }

        private static string SmallServer()
        {
            string Server = TempFolder();
            // Aldric holds two Short Swords around an empty slot.
            WriteDat(Server, "userdata/3/Aldric", "101=Short Sword", "0=", "101=Short Sword");
            WriteDat(Server, "userdata/7/Brenna", "300=Long SWORD of Dawn", "205=Oak Shield");
            WriteDat(Server, "warehouse/0/aldric", "300=Long SWORD of Dawn");
            // Three bytes are not a whole number of 36-byte records, so parsing this file throws.
            File.WriteAllBytes(Path.Combine(Server, "DataServer", "userdata", "7", "Broken.dat"), new byte[] { 1, 2, 3 });
            return Server;
        }

        private static string[] LogLines(Find Form)
        {
            var Lines = new List<string>();
            foreach (var Line in Control<TextBox>(Form, "LogBox").Lines)
            {
                // Drops each line's prefix up to "] "; a line without it loses only its first
                // character.
                if (Line != "") { Lines.Add(Line.Substring(Line.IndexOf("] ") + 2)); }
            }
            return Lines.ToArray();
        }

        [Fact]
        public void TheScanCountsTheItemsAndWritesTheFindLog()
        {
            WithSavedServer(SmallServer(), () =>
            {
                var Form = Open();
                Control<TextBox>(Form, "ItemBox").Text = "SWOR";
                Control<Button>(Form, "CheckButton").PerformClick();
                // The worker logs Done, then frees the buttons and the item box last.
                Assert.True(Pump(() => Array.IndexOf(LogLines(Form), "Done") >= 0 && !Control<TextBox>(Form, "ItemBox").ReadOnly, 60));
                Assert.Equal(new[] { "Started", "Collecting item IDs in character files", "Collecting item IDs in warehouses files", "Writing find log", "Done" }, LogLines(Form));
                // Broken.dat sits in userdata/7 yet the expected count is 2.
                Assert.Equal("2", Control<TextBox>(Form, "CharactersBox").Text);
                Assert.Equal("1", Control<TextBox>(Form, "WarehousesBox").Text);
                // Searching "SWOR" ignores case. Aldric's two Short Swords, Brenna's Long SWORD of
                // Dawn and aldric's warehouse sword make 4; Oak Shield and the empty slot are not
                // counted.
                Assert.Equal("4", Control<TextBox>(Form, "ItemsBox").Text);
                Assert.Equal(256, Control<ProgressBar>(Form, "CharactersProgress").Value);
                Assert.Equal(256, Control<ProgressBar>(Form, "WarehousesProgress").Value);
                // The log file is named after the form, Find.log, in the startup folder; each
                // item's holders list characters before warehouses.
                Assert.Equal(new[] { "Item: SWOR", "Short Sword: Aldric, Aldric", "Long SWORD of Dawn: Brenna, aldric (warehouse)" },
                    File.ReadAllLines(Path.Combine(Application.StartupPath, "Find.log")));
                Assert.True(Control<Button>(Form, "CheckButton").Enabled);
                Assert.False(Control<Button>(Form, "StopThread").Enabled);
                Form.Close();
            });
        }

        [Fact]
        public void StopAbortsTheScan()
        {
            WithSavedServer(SmallServer(), () =>
            {
                var Form = Open();
                Control<Button>(Form, "CheckButton").PerformClick();
                // Stop is pressed only once the worker has logged Started, so there is a scan to
                // abort.
                Assert.True(Pump(() => Array.IndexOf(LogLines(Form), "Started") >= 0, 10));
                Control<Button>(Form, "StopThread").PerformClick();
                Pump(() => false, 3);
                string[] Lines = LogLines(Form);
                // Aborted must be the last line, and the controls must be freed as after a normal
                // finish.
                Assert.Equal("Aborted", Lines[Lines.Length - 1]);
                Assert.DoesNotContain("Done", Lines);
                Assert.True(Control<Button>(Form, "CheckButton").Enabled);
                Assert.True(Control<Button>(Form, "BrowseButton").Enabled);
                Assert.False(Control<Button>(Form, "StopThread").Enabled);
                Form.Close();
            });
        }

        [Fact]
        public void AnEmptyItemMatchesEveryItemButEmptySlotsAndABrokenFileThrows()
        {
            string Server = TempFolder();
            WriteDat(Server, "userdata/0/Cora", "101=Short Sword", "0=", "205=Oak Shield");
            // The content is expected as hex text, two characters a byte, which is what
            // Inventory.Parse takes.
            string Content = Quadaro.FileReader.OpenBinary(Path.Combine(Server, "DataServer", "userdata", "0", "Cora.dat"));
            var Collector = new Dictionary<string, ArrayList>();
            // The filter is reset because it is static and shared across tests.
            Quadaro.Exclude.Exclusive = "";
            // IndexOf of an empty string returns 0, so both named items match while the id-0 slot
            // is skipped.
            Assert.Equal(2, Quadaro.Inventory.Parse("Cora", Content, ref Collector));
            Assert.Equal(new[] { "Short Sword", "Oak Shield" }, Collector.Keys);
            // Dropping one byte's two hex characters leaves a length that is not a multiple of 72,
            // which throws.
            Assert.ThrowsAny<Exception>(() => Quadaro.Inventory.Parse("Cora", Content.Substring(2), ref Collector));
        }
    }
}
