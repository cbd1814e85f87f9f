/*
 * Lets the worker thread read and change form controls by passing each access to Control.Invoke.
 * Invoke runs the matching Invoke* method on the control's UI thread and blocks the caller until
 * that method finishes, and GetText gets its value back as Invoke's return. When called from the
 * UI thread itself, Invoke runs the method directly, so the form's event handlers use the same
 * helpers. Each wrapper packs its arguments into an object array for its delegate.
 */
using System.Windows.Forms;
using System;

namespace Quadaro
{
    internal static class UI
    {

        public delegate void InvokeTextCallBack(ref TextBox Box, string Text);
        public static void UpdateText(ref TextBox Box, string Text)
        {
            object[] Arguments = { Box, Text };
            Box.Invoke(new InvokeTextCallBack(InvokeText), Arguments);
        }
        /// <summary>
        /// Appending reads the box and writes it back in two separate Invoke calls; existing text
        /// "a" plus "b" becomes "ab" followed by a newline.
        /// </summary>
        public static void UpdateText(ref TextBox Box, string Text, bool Line)
        {
            // Line mode appends to the current text instead of replacing it.
            if (Line) { Text = GetText(ref Box) + Text + Environment.NewLine; }
            UpdateText(ref Box, Text);
        }
        public static void UpdateText(ref TextBox Box, string Text, bool Line, bool Date)
        {
            // The stamp is added before the line is appended, so it lands at the start of the new
            // line, as in "[time] Done".
            if (Date) { Text = "[" + DateTime.Now.ToString() + "] " + Text; }
            UpdateText(ref Box, Text, Line);
        }
        public static void InvokeText(ref TextBox Box, string Text)
        {
            Box.Text = Text;
        }

        public delegate void InvokeScrollCallBack(ref TextBox Box);
        public static void ScrollText(ref TextBox Box)
        {
            Box.Invoke(new InvokeScrollCallBack(InvokeScroll), Box);
        }
        /// <summary>
        /// Moving the caret to the end and scrolling to it keeps the newest text in view.
        /// </summary>
        public static void InvokeScroll(ref TextBox Box)
        {
            Box.SelectionStart = Box.Text.Length;
            Box.ScrollToCaret();
            Box.Refresh();
        }

        public delegate string InvokeGetTextCallBack(ref TextBox Box);
        public static string GetText(ref TextBox Box)
        {
            object[] Arguments = { Box };
            return Box.Invoke(new InvokeGetTextCallBack(InvokeGetText), Arguments).ToString();
        }
        public static string InvokeGetText(ref TextBox Box)
        {
            return Box.Text;
        }

        public delegate void InvokeROTextCallBack(ref TextBox Box, bool RO);
        public static void ROText(ref TextBox Box, bool RO)
        {
            object[] Arguments = { Box, RO };
            Box.Invoke(new InvokeROTextCallBack(InvokeROText), Arguments);
        }
        public static void InvokeROText(ref TextBox Box, bool RO)
        {
            Box.ReadOnly = RO;
        }

        public delegate void InvokeButtonCallBack(ref Button Button, bool Enable);
        public static void EnableButton(ref Button Button, bool Enable)
        {
            object[] Arguments = { Button, Enable };
            Button.Invoke(new InvokeButtonCallBack(InvokeButton), Arguments);
        }
        public static void InvokeButton(ref Button Button, bool Enable)
        {
            Button.Enabled = Enable;
        }

        public delegate void InvokePickerCallBack(ref DateTimePicker Picker, bool Enable);
        public static void EnablePicker(ref DateTimePicker Picker, bool Enable)
        {
            object[] Arguments = { Picker, Enable };
            Picker.Invoke(new InvokePickerCallBack(InvokePicker), Arguments);
        }
        public static void InvokePicker(ref DateTimePicker Picker, bool Enable)
        {
            Picker.Enabled = Enable;
        }

    }
}
