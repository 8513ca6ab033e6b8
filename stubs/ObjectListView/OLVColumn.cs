// Stand-in for ObjectListView (BrightIdeasSoftware), which no package registry here serves. Own
// code written from the callers in RegCleaner: only the types and members they use, on a plain
// Windows Forms ColumnHeader.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A column of an ObjectListView: its cell shows the model's AspectName property or field, or
    /// what its AspectGetter gives; the model's ImageAspectName property gives the row's image (an
    /// index or a key of the image list).
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }

        /// <summary>Gives the cell's value from the model; when set, AspectName is not read.</summary>
        public AspectGetterDelegate AspectGetter { get; set; }

        public string ImageAspectName { get; set; }

        /// <summary>Kept: a ListView cell has no padding of its own.</summary>
        public Rectangle? CellPadding { get; set; }

        internal string GetText(object model)
        {
            return (AspectGetter != null ? AspectGetter(model) : Read(model, AspectName))?.ToString() ?? string.Empty;
        }

        internal object GetImage(object model)
        {
            return Read(model, ImageAspectName);
        }

        /// <summary>The value of the model's named public property or field, or null.</summary>
        internal static object Read(object model, string propertyName)
        {
            if (model == null || string.IsNullOrEmpty(propertyName))
            {
                return null;
            }
            PropertyInfo property = model.GetType().GetProperty(propertyName);
            if (property != null)
            {
                return property.GetValue(model, null);
            }
            return model.GetType().GetField(propertyName)?.GetValue(model);
        }
    }
}
