using System;
using System.Windows.Forms;

namespace ResistorCalculator.Common {
    internal static class ControlExtensions {
        /// <summary>
        /// Runs the action on the control's UI thread.
        /// </summary>
        internal static void InvokeOnUIThread(this Control control, Action action) {
            if (control.InvokeRequired) {
                control.Invoke(action);
            } else {
                action();
            }
        }

        /// <summary>
        /// Puts the caret at the start of the text and scrolls there.
        /// </summary>
        internal static void ScrollToStart(this TextBox textBox) {
            textBox.Select(0, 0);
            textBox.ScrollToCaret();
        }
    }
}
