// Stand-in for ObjectListView (BrightIdeasSoftware), which no package registry here serves. Own
// code written from the callers in RegCleaner: only the types and members they use, on a plain
// Windows Forms ListView.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A ListView in details view over model objects: each row is an OLVListItem for one object,
    /// its cells read through the OLVColumns, its check box from the CheckedAspectName property.
    /// </summary>
    public class ObjectListView : ListView
    {
        public ObjectListView()
        {
            View = View.Details;
        }

        /// <summary>What a right click on the header offers.</summary>
        public enum ColumnSelectBehaviour
        {
            None
        }

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();

        /// <summary>The model's bool property that gives each row's check box.</summary>
        public string CheckedAspectName { get; set; }

        /// <summary>Kept: selected rows take the ListView's own colours.</summary>
        public Color HighlightBackgroundColor { get; set; }

        /// <summary>Kept: selected rows take the ListView's own colours.</summary>
        public Color HighlightForegroundColor { get; set; }

        /// <summary>Kept: a ListView has no select-all key of its own.</summary>
        public bool SelectAllOnControlA { get; set; }

        /// <summary>Kept: a ListView offers no column menu.</summary>
        public bool SelectColumnsOnRightClick { get; set; }

        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }

        /// <summary>The index of the first selected row, or -1.</summary>
        public int SelectedIndex => SelectedIndices.Count > 0 ? SelectedIndices[0] : -1;

        /// <summary>The model of the first selected row, or null.</summary>
        public object SelectedObject => SelectedItems.Count > 0 ? ((OLVListItem)SelectedItems[0]).RowObject : null;

        public void AddObject(object model)
        {
            AddObjects(new[] { model });
        }

        /// <summary>Appends a row for each model.</summary>
        public void AddObjects(ICollection models)
        {
            BeginUpdate();
            foreach (object model in models)
            {
                Items.Add(MakeItem(model));
            }
            EndUpdate();
        }

        /// <summary>Removes every row and its model.</summary>
        public void ClearObjects()
        {
            Items.Clear();
        }

        /// <summary>Replaces the rows with one for each model.</summary>
        public void SetObjects(ICollection models)
        {
            ClearObjects();
            AddObjects(models);
        }

        /// <summary>Removes the row of the model, if there is one.</summary>
        public void RemoveObject(object model)
        {
            foreach (OLVListItem item in Items)
            {
                if (Equals(item.RowObject, model))
                {
                    Items.Remove(item);
                    return;
                }
            }
        }

        private OLVListItem MakeItem(object model)
        {
            OLVListItem item = new OLVListItem(model);
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn column = Columns[i] as OLVColumn;
                string text = column?.GetText(model) ?? string.Empty;
                if (i == 0)
                {
                    item.Text = text;
                }
                else
                {
                    item.SubItems.Add(text);
                }
                object image = column?.GetImage(model);
                if (image is int index)
                {
                    item.ImageIndex = index;
                }
                else if (image is string key)
                {
                    item.ImageKey = key;
                }
            }
            if (CheckBoxes && !string.IsNullOrEmpty(CheckedAspectName))
            {
                item.Checked = OLVColumn.Read(model, CheckedAspectName) is bool isChecked && isChecked;
            }
            return item;
        }
    }
}
