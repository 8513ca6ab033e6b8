// Stand-in for ObjectListView (BrightIdeasSoftware), which no package registry here serves. Own
// code written from the callers in RegCleaner: only the types and members they use, on a plain
// Windows Forms ListViewItem.
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>A row of an ObjectListView: the model object it shows is RowObject.</summary>
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; }
    }
}
