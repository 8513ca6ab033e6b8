using System.Drawing;

namespace Setup
{
    /// <summary>
    /// The product's label (its name and its maker's) and the factors by which a page or dialog
    /// scales the coordinates of its design to the size it has now.
    /// </summary>
    public sealed class LabelSetup
    {
        public const string LabelName = "Registry Cleaner";
        public const string LabelNameNoSpace = "RegistryCleaner";
        public const string CompanyName = "RegCleaner Software";
        public const string CompanyNameNoSpace = "RegCleanerSoftware";

        /// <summary>
        /// The size the pages are designed at; a caller that gives no design size means this one.
        /// </summary>
        private static readonly Size PageSize = new Size(900, 567);

        /// <summary>
        /// RelativeX and RelativeY are actual / design: at the design size both are 1, and a page
        /// shown 1.5 times as wide gets RelativeX 1.5.
        /// </summary>
        public LabelSetup(Size actual, Size? design = null)
        {
            Size reference = design ?? PageSize;
            RelativeX = (float)actual.Width / reference.Width;
            RelativeY = (float)actual.Height / reference.Height;
        }

        public float RelativeX { get; }

        public float RelativeY { get; }
    }
}
