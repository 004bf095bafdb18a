/*
 * Holds the about text: two lines joined by CR LF.
 */
namespace ResistorCalculator.Common {
    internal static class Strings {
        internal const string ABOUT_TEXT = "ResistorCalculator 电阻计算器\r\n分压电阻计算：从标准阻值中找出给定电压的分压电阻 R1/R2。";
    }
}
