/*
 * Drives the real main window from Program.CreateMainForm and checks the divider panel through its
 * named child controls. The tests cover Return calculating, Escape refocusing Vout, edits clearing
 * the result, pair mode locking the options, an input error shown as text and the decimal box's
 * key filter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ResistorCalculator.Controls;
using ResistorCalculator.Models;
using Xunit;

// The tests create WinForms controls: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ResistorCalculator.Tests {
    public class DivideControlTests : IDisposable {
        /// <summary>
        /// Each test gets a fresh window, because xUnit constructs the class once per test, and
        /// Dispose closes it.
        /// </summary>
        private readonly Form form = Program.CreateMainForm();
        private readonly DivideControl panel;

        public DivideControlTests() {
            // Show raises Shown, which focuses Vout through the panel, and makes the controls
            // visible so that Focused can be true.
            form.Show();
            panel = form.Controls.OfType<DivideControl>().Single();
        }

        public void Dispose() {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control {
            // Searches all nested controls; Single fails the test if a name is missing or
            // repeated.
            return (T)form.Controls.Find(name, true).Single();
        }

        private string Result => Find<TextBox>("textBox_Divide_result").Text;

        private void Press(Keys key) {
            // Calls the handler that the form's KeyDown is wired to, without a real key message.
            panel.OnKeyDown(form, new KeyEventArgs(key));
        }

        [Fact]
        public void ReturnCalculatesTheTypedInputs() {
            Find<TextBox>("textBox_Divide_Vout").Text = "5";
            Find<TextBox>("textBox_Divide_Vref").Text = "1.25";
            Press(Keys.Return);
            // The expected text also pins the panel's defaults: 5%, fixed Vref, single resistors
            // and all rows.
            Assert.Equal(new DivideCalculator().Calculate(5, 1.25, StandardResistor.AccurEnum._5, "Vref", "仅单电阻",
                                                          ConfFilterEnum.All), Result);
        }

        [Fact]
        public void EscapeGoesBackToVout() {
            // Escape is checked after a Return, not only against the focus that Shown gave Vout.
            Press(Keys.Return);
            Press(Keys.Escape);
            Assert.True(Find<TextBox>("textBox_Divide_Vout").Focused);
        }

        [Fact]
        public void EditingAnInputOrAnOptionClearsTheResult() {
            Press(Keys.Return);
            Find<TextBox>("textBox_Divide_Vref").Text = "2.4";
            Assert.Equal("", Result);
            Press(Keys.Return);
            Assert.NotEqual("", Result);
            Find<RadioButton>("radioButton_Divide_Accur1").Checked = true;
            Assert.Equal("", Result);
        }

        [Fact]
        public void PairModeForcesFivePercentWithoutFiltersUntilSingleModeComesBack() {
            var accur1 = Find<RadioButton>("radioButton_Divide_Accur1");
            var filters = new[] { "All", "Large", "Small" }
                .Select(name => Find<RadioButton>("radioButton_Divide_Filter_" + name)).ToList();
            accur1.Checked = true;
            Find<RadioButton>("radioButton_Divide_Comb_2R").Checked = true;
            Assert.True(Find<RadioButton>("radioButton_Divide_Accur5").Checked);
            Assert.False(accur1.Enabled);
            Assert.All(filters, filter => Assert.False(filter.Enabled || filter.Checked));
            // With every filter button off, the panel reports the exact-only filter.
            Assert.Equal(ConfFilterEnum.Accurate, panel.ConfFilter);
            Find<RadioButton>("radioButton_Divide_Comb_1R").Checked = true;
            Assert.True(accur1.Enabled);
            Assert.All(filters, filter => Assert.True(filter.Enabled));
            Assert.True(filters[0].Checked);
        }

        [Fact]
        public void AnEmptyVoutShowsWhyItIsNotCalculated() {
            Find<TextBox>("textBox_Divide_Vout").Text = "";
            Press(Keys.Return);
            // The expected message comes from the framework itself, so the test holds in any UI
            // culture.
            Assert.Equal(Assert.Throws<FormatException>(() => double.Parse("")).Message, Result);
        }

        [Fact]
        public void DecimalTextBoxRefusesALetterAndASecondPoint() {
            var box = new TypingBox { Text = "3.0" };
            box.Select(3, 0);
            Assert.False(box.Accepts('a'));
            // The caret sits after "3.0" with nothing selected, so the text would keep its point.
            Assert.False(box.Accepts('.'));
            Assert.True(box.Accepts('5'));
            box.SelectAll();
            // With all of the text selected, the typed point would replace the old one.
            Assert.True(box.Accepts('.'));
        }

        /// <summary>
        /// Subclasses only to reach the protected OnKeyPress; Handled set to true means the key was
        /// refused.
        /// </summary>
        private class TypingBox : DecimalTextBox {
            internal bool Accepts(char c) {
                var e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return !e.Handled;
            }
        }
    }
}
