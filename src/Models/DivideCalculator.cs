using System;
using System.Collections.Generic;
using System.Linq;

namespace ResistorCalculator.Models {
    /// <summary>
    /// Finds standard resistor pairs for a feedback divider, Vout = Vref x (1 + R1/R2): R1 from Vout
    /// to the reference node, R2 from there to ground. Values are normalized: R2 is built from
    /// values between 1 and 10, and the pair is scaled together by 10^n in use.
    /// </summary>
    internal class DivideCalculator {
        /// <summary>
        /// A relative error below this is floating-point noise: the row is exact.
        /// </summary>
        private const double Noise = 1e-9;

        private const string NoResult = "没有符合条件的结果";

        /// <summary>
        /// One resistor of a base value, or two of that value in series (+) or in parallel (//).
        /// </summary>
        private class Part {
            internal double Base;
            internal string Join;

            internal double Value => Join == "+" ? Base * 2 : Join == "//" ? Base / 2 : Base;
            internal string Label => Join == null ? Show(Base) : Show(Base) + Join + Show(Base);

            internal Part Scale(double scale) {
                return new Part { Base = Base * scale, Join = Join };
            }
        }

        /// <summary>
        /// The result text: a line that restates the inputs and the formula, then one line a row,
        /// smallest error first, or a line that says there is no result.
        /// </summary>
        internal string Calculate(double vout, double vref, StandardResistor.AccurEnum accur, string confFixed,
                                  string confComb, ConfFilterEnum confFilter) {
            bool fixedVref = confFixed == "Vref";
            double target = fixedVref ? vout : vref;
            double ratio = vout / vref - 1;
            // 2 串/并 combines E24 values only: the panel forces 5% in that mode.
            Part[] parts = confComb == "2 串/并"
                ? Parts(StandardResistor.E24, new[] { null, "+", "//" })
                : Parts(StandardResistor.Series(accur), new string[] { null });
            var rows = from r2 in parts
                       from r1 in R1Near(parts, r2.Value * ratio)
                       let gain = 1 + r1.Value / r2.Value
                       let computed = fixedVref ? vref * gain : vout / gain
                       let relative = (computed - target) / target
                       let error = Math.Abs(relative) < Noise ? 0 : relative
                       where confFilter == ConfFilterEnum.All || error == 0
                             || confFilter == ConfFilterEnum.Large && error > 0
                             || confFilter == ConfFilterEnum.Small && error < 0
                       orderby Math.Abs(error)
                       select $"R1 = {r1.Label}\tR2 = {r2.Label}\t{(fixedVref ? "Vout" : "Vref")} = {computed:0.0000} V\t"
                              + $"误差 = {error:+0.000%;-0.000%;0.000%}";
            List<string> lines = ratio > 0 && !double.IsInfinity(ratio) ? rows.ToList() : new List<string>();
            if (lines.Count == 0) lines.Add(NoResult);
            lines.Insert(0, $"Vout = {vout} V，Vref = {vref} V，固定 {confFixed}：Vout = Vref × (1 + R1/R2)");
            return string.Join("\r\n", lines);
        }

        private static Part[] Parts(double[] series, string[] joins) {
            return (from v in series from how in joins select new Part { Base = v, Join = how }).ToArray();
        }

        /// <summary>
        /// R1 from the parts at any power of ten: every one that hits the ideal value exactly, else
        /// the nearest below it and the nearest above it.
        /// </summary>
        private static IEnumerable<Part> R1Near(Part[] parts, double ideal) {
            int decade = (int)Math.Floor(Math.Log10(ideal));
            List<Part> scaled = (from k in Enumerable.Range(decade - 1, 3)
                                 from p in parts
                                 select p.Scale(Math.Pow(10, k))).OrderBy(p => p.Value).ToList();
            List<Part> exact = scaled.Where(p => Math.Abs(p.Value / ideal - 1) < Noise).ToList();
            if (exact.Count > 0) return exact;
            return new[] { scaled.Last(p => p.Value < ideal), scaled.First(p => p.Value > ideal) };
        }

        /// <summary>
        /// A resistance as it is written: the decimal conversion drops the noise of scaling.
        /// </summary>
        private static string Show(double value) {
            return ((decimal)value).ToString();
        }
    }
}
