using System.Drawing;

namespace ResistorCalculator.Properties {
    internal static class Resources {
        /// <summary>
        /// The divider picture. Resources/divide.png is a blank placeholder: the art is missing.
        /// </summary>
        internal static Bitmap IMG_DIVIDE =>
            new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("IMG_DIVIDE.png"));
    }
}
