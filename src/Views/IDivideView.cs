using System;
using ResistorCalculator.Models;

namespace ResistorCalculator.Views {
    /// <summary>
    /// What the divider presenter reads from and writes to its panel.
    /// </summary>
    internal interface IDivideView {
        double Vout { get; }
        double Vref { get; }
        StandardResistor.AccurEnum Accur { get; }
        string ConfFixed { get; }
        string ConfComb { get; }
        ConfFilterEnum ConfFilter { get; }
        string ResultText { set; }

        event EventHandler CalculateRequested;
    }
}
