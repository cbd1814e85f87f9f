/*
 * Sets a progress bar's maximum or value from any thread. Each public setter packs the bar and the
 * value into an argument array. Invoke then runs the matching Invoke method on the thread that
 * owns the bar and waits until it has finished.
 */
using System.Windows.Forms;

namespace Quadaro
{
    internal static class Progress
    {
        /// <summary>
        /// One delegate shape serves both setters, matching the Invoke methods' signatures.
        /// </summary>
        public delegate void InvokeProgressCallBack(ref ProgressBar Bar, int Value);
        public static void Maximum(ref ProgressBar Bar, int Value)
        {
            object[] Arguments = { Bar, Value };
            Bar.Invoke(new InvokeProgressCallBack(InvokeMaximum), Arguments);
        }
        public static void InvokeMaximum(ref ProgressBar Bar, int Value)
        {
            Bar.Maximum = Value;
        }

        public static void Update(ref ProgressBar Bar, int Value)
        {
            object[] Arguments = { Bar, Value };
            Bar.Invoke(new InvokeProgressCallBack(InvokeUpdate), Arguments);
        }
        public static void InvokeUpdate(ref ProgressBar Bar, int Value)
        {
            Bar.Value = Value;
        }
    }
}
