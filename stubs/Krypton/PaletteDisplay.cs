// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: `Values` (the control's text) and
// the small translations from the state objects to Windows Forms properties that the controls share.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The `Values` of a control: its text, which is the control's own Text.</summary>
    public sealed class ContentValues
    {
        private readonly Control owner;

        public ContentValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get => owner.Text;
            set => owner.Text = value;
        }
    }

    /// <summary>Shows a state's values through the Windows Forms properties that can show them.</summary>
    internal static class PaletteDisplay
    {
        /// <summary>Font and colour of the text, where set.</summary>
        internal static void ApplyText(Control control, Font font, Color color)
        {
            if (font != null)
            {
                control.Font = font;
            }
            if (!color.IsEmpty)
            {
                control.ForeColor = color;
            }
        }

        /// <summary>The text alignment for TextH/TextV; an unset axis keeps the current one.</summary>
        internal static ContentAlignment Align(PaletteText text, ContentAlignment current)
        {
            // ContentAlignment is one bit: bit = column + 4 * row, each axis 0 near, 1 centre, 2 far.
            int bit = 0;
            while ((1 << bit) != (int)current)
            {
                bit++;
            }
            int column = Axis(text.TextH, bit % 4);
            int row = Axis(text.TextV, bit / 4);
            return (ContentAlignment)(1 << (column + 4 * row));
        }

        private static int Axis(PaletteRelativeAlign align, int current)
        {
            return align == PaletteRelativeAlign.Near ? 0 : align == PaletteRelativeAlign.Center ? 1 : current;
        }

        /// <summary>How a background image fills the control for an image style.</summary>
        internal static ImageLayout Layout(PaletteImageStyle style)
        {
            switch (style)
            {
                case PaletteImageStyle.Stretch:
                    return ImageLayout.Stretch;
                case PaletteImageStyle.CenterMiddle:
                    return ImageLayout.Center;
                default:
                    return ImageLayout.Tile;
            }
        }
    }
}
