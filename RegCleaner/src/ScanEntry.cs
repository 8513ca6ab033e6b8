/// <summary>
/// Holds three values that Update sets together. GetItemName returns the category, GetItemPath the
/// datakey and GetItemSize the position. Until Update is called they are empty strings and 0.
/// </summary>
public sealed class ScanEntry
{
    #region Fields

    string m_Category = string.Empty;
    string m_Datakey = string.Empty;
    int m_Position = 0;

    #endregion

    #region Constructor

    public ScanEntry()
    {
    }

    #endregion

    #region Methods

    public void Update(string category, string datakey, int position)
    {
        m_Category = category;
        m_Datakey = datakey;
        m_Position = position;
    }
    public string GetItemName()
    {
        return m_Category;
    }
    public string GetItemPath()
    {
        return m_Datakey;
    }
    public int GetItemSize()
    {
        return m_Position;
    }

    #endregion
}
