namespace ResistorCalculator.Models {
    /// <summary>
    /// Which rows the divider result keeps: all of them, those whose computed voltage is above or
    /// below its target, or only exact ones. An exact row passes every filter.
    /// </summary>
    internal enum ConfFilterEnum {
        All,
        Large,
        Small,
        Accurate
    }
}
