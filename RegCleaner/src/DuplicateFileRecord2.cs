/// <summary>
/// Copies one parent files row's id, parent id, path and size into plain public fields.
/// </summary>
sealed class DuplicateFileRecord2
{
    public uint Id;
    public uint ParentId;
    public string Path;
    public long Size;

    public DuplicateFileRecord2(RegCleaner.DsDuplicates.ParentFilesRow p)
    {
        Id = p.Id;
        ParentId = p.ParentId;
        Path = p.Path;
        Size = p.SizeL;
    }
}
