namespace DeepClean
{
    /// <summary>
    /// One thing a scanner found: a file, a credential, the DNS cache, a drive's free space. The
    /// item list shows Description and Size; DeleteTarget removes the thing itself and reports
    /// whether it is gone.
    /// </summary>
    public interface IItem
    {
        Size Size { get; }

        bool IsExcluded { get; set; }

        bool IsDeleted { get; set; }

        string Description { get; }

        int ImageIndex { get; set; }

        bool DeleteTarget(bool wipeFreeSpace);
    }
}
