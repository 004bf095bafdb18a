using System.Windows.Forms;

namespace ResistorCalculator.Controls {
    /// <summary>
    /// A text box that lets only a decimal number be typed: digits, one decimal point and editing
    /// keys such as Backspace. A point typed over a selection that holds the point is let in.
    /// </summary>
    internal class DecimalTextBox : TextBox {
        protected override void OnKeyPress(KeyPressEventArgs e) {
            char c = e.KeyChar;
            e.Handled = !(char.IsControl(c) || c >= '0' && c <= '9'
                          || c == '.' && !Text.Remove(SelectionStart, SelectionLength).Contains("."));
            base.OnKeyPress(e);
        }
    }
}
