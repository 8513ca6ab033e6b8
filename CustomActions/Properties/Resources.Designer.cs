using System.Drawing;
using System.Resources;

namespace CustomActions.Properties
{
    /// <summary>
    /// The dialog's images and icon, read from Resources.resx (files in Resources/).
    /// </summary>
    internal class Resources
    {
        internal static ResourceManager ResourceManager { get; } = new ResourceManager("CustomActions.Properties.Resources", typeof(Resources).Assembly);

        internal static Icon icon_register_fix => (Icon)ResourceManager.GetObject("icon_register_fix");

        internal static Bitmap WarningNoCircle => (Bitmap)ResourceManager.GetObject("WarningNoCircle");

        internal static Bitmap bullet_dark => (Bitmap)ResourceManager.GetObject("bullet_dark");

        internal static Bitmap exclamation => (Bitmap)ResourceManager.GetObject("exclamation");

        internal static Bitmap buttonoff => (Bitmap)ResourceManager.GetObject("buttonoff");

        internal static Bitmap buttonover => (Bitmap)ResourceManager.GetObject("buttonover");

        internal static Bitmap buttonhover => (Bitmap)ResourceManager.GetObject("buttonhover");

        internal static Bitmap wizard_background => (Bitmap)ResourceManager.GetObject("wizard_background");
    }
}
