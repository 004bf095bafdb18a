using System;
using System.Windows.Forms;
using ResistorCalculator.Controls;

namespace ResistorCalculator {
    internal static class Program {
        [STAThread]
        private static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainForm());
        }

        /// <summary>
        /// One window that holds the divider panel. It passes its keys to the panel, so Return
        /// calculates and Escape goes back to Vout from anywhere, and focuses Vout when shown.
        /// </summary>
        internal static Form CreateMainForm() {
            var divideControl = new DivideControl { Dock = DockStyle.Fill };
            var form = new Form { Text = "分压电阻计算", ClientSize = divideControl.Size, KeyPreview = true };
            form.Controls.Add(divideControl);
            form.KeyDown += divideControl.OnKeyDown;
            form.Shown += divideControl.OnFocus;
            return form;
        }
    }
}
