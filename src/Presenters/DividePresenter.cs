using System;
using ResistorCalculator.Models;
using ResistorCalculator.Views;

namespace ResistorCalculator.Presenters {
    /// <summary>
    /// Runs the divider calculation when the view asks for it, on the same thread. Exceptions, such
    /// as a view input that does not parse, go back to the view.
    /// </summary>
    internal class DividePresenter {
        private readonly IDivideView view;
        private readonly DivideCalculator calculator;

        internal DividePresenter(IDivideView view, DivideCalculator calculator) {
            this.view = view;
            this.calculator = calculator;
            view.CalculateRequested += OnCalculateRequested;
        }

        private void OnCalculateRequested(object sender, EventArgs e) {
            view.ResultText = calculator.Calculate(view.Vout, view.Vref, view.Accur, view.ConfFixed, view.ConfComb,
                                                   view.ConfFilter);
        }
    }
}
