/*
 * Appends progress lines to the log box, keeping the newest in view, and writes the search result
 * to a log file beside the program.
 */
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Quadaro
{
    internal static class Log
    {
        public static void Update(ref TextBox Box, string Text)
        {
            UI.UpdateText(ref Box, Text, true, true);
            UI.ScrollText(ref Box);
        }

        public static void WriteFind(string Name, string Item, ref Dictionary<string, ArrayList> Collector)
        {
            // Overwrites Name.log. Each line after the item is a name and its holders joined by
            // commas, with duplicates kept, e.g. "Short Sword: Aldric, Aldric".
            StreamWriter Writer = new StreamWriter(Path.Combine(Application.StartupPath, Name + ".log"), false);
            Writer.WriteLine("Item: " + Item);
            foreach (var Found in Collector)
            {
                Writer.WriteLine(Found.Key + ": " + string.Join(", ", Found.Value.ToArray()));
            }
            Writer.Close();
        }
    }
}
