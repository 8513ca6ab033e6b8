// Stand-in for the Shell automation types (the "Microsoft Shell Controls and Automation" interop,
// namespace Shell32) that RecycleBinCleaner reaches the recycle bin through. Windows' Shell is a
// host that is not rebuilt here: these are the interfaces its objects are used through, with the
// members the project's files touch, and nothing implements them.
using System.Collections;

namespace Shell32
{
    public interface Folder
    {
        FolderItems Items();
    }

    public interface FolderItems : IEnumerable
    {
    }

    public interface FolderItem
    {
        string Path { get; }

        bool IsFolder { get; }

        bool IsLink { get; }

        int Size { get; }

        string Type { get; }

        object GetFolder { get; }
    }

    public interface FolderItem2 : FolderItem
    {
    }
}
