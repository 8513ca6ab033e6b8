// Stand-in for ObjectListView (BrightIdeasSoftware), which no package registry here serves. Own
// code written from the callers in RegCleaner: only the types and members they use.
namespace BrightIdeasSoftware
{
    /// <summary>Gives the value a column's cell shows for a row's model.</summary>
    public delegate object AspectGetterDelegate(object rowObject);
}
