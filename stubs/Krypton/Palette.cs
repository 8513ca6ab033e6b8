// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: the palette component and the
// message box.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A shared look given to controls through their Palette property. Its modes are kept; its
    /// check box images are used by KryptonDataGridView.
    /// </summary>
    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container)
        {
            container.Add(this);
        }

        public PaletteMode BasePaletteMode { get; set; }

        public RendererMode BaseRenderMode { get; set; }

        public PaletteImages Images { get; } = new PaletteImages();
    }

    /// <summary>The images of a palette: those of its check boxes.</summary>
    public sealed class PaletteImages
    {
        public CheckImages CheckBox { get; } = new CheckImages(null);
    }

    /// <summary>A message box: the Windows Forms one.</summary>
    public static class KryptonMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
