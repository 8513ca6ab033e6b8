// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: the panel and the form.
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A plain Panel (the files test for this exact type to find the option groups).</summary>
    public class KryptonPanel : Panel
    {
    }

    /// <summary>A Form; its palette mode and StateCommon (border, caption) are kept.</summary>
    public class KryptonForm : Form
    {
        public KryptonForm()
        {
            StateCommon = new PaletteFormState(null);
        }

        public PaletteMode PaletteMode { get; set; }

        public PaletteFormState StateCommon { get; }
    }
}
