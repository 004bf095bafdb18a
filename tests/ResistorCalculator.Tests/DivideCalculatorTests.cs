/*
 * Checks the calculator's result rows as exact strings, mostly for 3.0 V over 2.5 V: single
 * resistors, the 1% set, fixed Vout, series and parallel pairs, the filters and an input with no
 * answer.
 */
using System;
using System.Linq;
using ResistorCalculator.Models;
using Xunit;

namespace ResistorCalculator.Tests {
    public class DivideCalculatorTests {
        // Vout 3.0 V, Vref 2.5 V: R1/R2 = 0.2. R2 = 1.3 wants R1 = 0.26, between E24's 0.24 and 0.27.
        private const string Exact = "R1 = 0.2\tR2 = 1\tVout = 3.0000 V\t误差 = 0.000%";
        /// <summary>
        /// 0.24/1.3 gives a gain of 1.1846, so Vout is 2.9615 V and the error is (2.9615 - 3)/3 =
        /// -1.282%.
        /// </summary>
        private const string Below = "R1 = 0.24\tR2 = 1.3\tVout = 2.9615 V\t误差 = -1.282%";
        private const string Above = "R1 = 0.27\tR2 = 1.3\tVout = 3.0192 V\t误差 = +0.641%";

        /// <summary>
        /// The defaults give 5%, fixed Vref and single resistors, as any mode string other than the
        /// pair one does.
        /// </summary>
        private static string[] Rows(double vout, double vref,
                                     StandardResistor.AccurEnum accur = StandardResistor.AccurEnum._5,
                                     string confFixed = "Vref", string confComb = "仅单电阻",
                                     ConfFilterEnum confFilter = ConfFilterEnum.All) {
            string text = new DivideCalculator().Calculate(vout, vref, accur, confFixed, confComb, confFilter);
            // Skip(1) drops the header line that restates the inputs.
            return text.Split(new[] { "\r\n" }, StringSplitOptions.None).Skip(1).ToArray();
        }

        [Fact]
        public void SingleResistorsGiveTheNeighboursOfTheIdealR1BestFirst() {
            string[] rows = Rows(3.0, 2.5);
            Assert.Equal(Exact, rows[0]);
            // The tabs keep R2 = 1.1 and the like out; an exact R1 replaces the two neighbours, so
            // R2 = 1 has one row.
            Assert.Single(rows, row => row.Contains("\tR2 = 1\t"));
            // Rows sort by the size of the error, so 0.641% comes before 1.282%.
            Assert.True(Array.IndexOf(rows, Above) < Array.IndexOf(rows, Below));
            Assert.Contains(Below, rows);
            // R2 = 4.7 wants 0.94: the neighbour above is 1, in the next decade.
            Assert.Contains("R1 = 1\tR2 = 4.7\tVout = 3.0319 V\t误差 = +1.064%", rows);
        }

        [Fact]
        public void LargeAndSmallKeepTheirSideAndExactRows() {
            string[] large = Rows(3.0, 2.5, confFilter: ConfFilterEnum.Large);
            string[] small = Rows(3.0, 2.5, confFilter: ConfFilterEnum.Small);
            Assert.Contains(Above, large);
            Assert.DoesNotContain(Below, large);
            Assert.Contains(Below, small);
            Assert.DoesNotContain(Above, small);
            Assert.Contains(Exact, large);
            Assert.Contains(Exact, small);
            // 2.5 x (1 + 2.4/7.5) comes out 1e-16 above 3.3: that is noise, and the row stays exact.
            Assert.Contains("R1 = 2.4\tR2 = 7.5\tVout = 3.3000 V\t误差 = 0.000%",
                            Rows(3.3, 2.5, confFilter: ConfFilterEnum.Small));
        }

        [Fact]
        public void OnePercentAddsE96Values() {
            string[] rows = Rows(3.0, 2.5, StandardResistor.AccurEnum._1);
            // 0.261 is E96's 2.61 scaled down, the nearest value above the ideal 0.26.
            Assert.Contains(rows, row => row.StartsWith("R1 = 0.261\tR2 = 1.3\t"));
            Assert.Contains(rows, row => row.Contains("\tR2 = 1.02\t"));
        }

        [Fact]
        public void FixedVoutComputesVref() {
            // With Vout fixed, the row shows Vref = 3.0 / (1 + 0.27/1.3), which is below its 2.5 V
            // target, so the sign is the reverse of the fixed-Vref row.
            Assert.Contains("R1 = 0.27\tR2 = 1.3\tVref = 2.4841 V\t误差 = -0.637%", Rows(3.0, 2.5, confFixed: "Vout"));
        }

        [Fact]
        public void PairsListOnlyExactOnesMadeInSeriesOrParallel() {
            string[] rows = Rows(3.0, 2.5, confComb: "2 串/并", confFilter: ConfFilterEnum.Accurate);
            Assert.All(rows, row => Assert.EndsWith("误差 = 0.000%", row));
            Assert.Contains("R1 = 0.2+0.2\tR2 = 1+1\tVout = 3.0000 V\t误差 = 0.000%", rows);
            // 0.1 over 1//1 = 0.5 also gives the ratio 0.2.
            Assert.Contains("R1 = 0.1\tR2 = 1//1\tVout = 3.0000 V\t误差 = 0.000%", rows);
        }

        [Fact]
        public void VoutBelowVrefGivesTheNoResultLine() {
            // The ratio 2.0/2.5 - 1 = -0.2 is not positive, so no rows are built and only the
            // no-result line follows the header.
            Assert.Equal(new[] { "没有符合条件的结果" }, Rows(2.0, 2.5));
        }
    }
}
