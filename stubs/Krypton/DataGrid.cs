// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: the data grid and its check box
// column.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A DataGridView. Where its Palette has check box images, the cells of its
    /// KryptonDataGridViewCheckBoxColumns are drawn with them.
    /// </summary>
    public class KryptonDataGridView : DataGridView
    {
        public KryptonPalette Palette { get; set; }

        public PaletteMode PaletteMode { get; set; }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || Palette == null || e.RowIndex < 0 || e.ColumnIndex < 0
                || !(Columns[e.ColumnIndex] is KryptonDataGridViewCheckBoxColumn))
            {
                return;
            }
            bool isChecked = e.Value is bool value && value;
            Image image = Palette.Images.CheckBox.Pick(isChecked, !ReadOnly && !Columns[e.ColumnIndex].ReadOnly, false, false);
            if (image == null)
            {
                return;
            }
            e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            Rectangle cell = e.CellBounds;
            e.Graphics.DrawImage(image, cell.X + (cell.Width - image.Width) / 2, cell.Y + (cell.Height - image.Height) / 2,
                image.Width, image.Height);
            e.Handled = true;
        }
    }

    /// <summary>A check box column of a KryptonDataGridView.</summary>
    public class KryptonDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
    }
}
