using System.Data;

/// <summary>
/// What the last scan found, for the results panel: GetRegistryTree() the registry findings by
/// category, GetFileRows() the rows of the file categories.
/// </summary>
public static class LicenseInfo
{
	private static TreeModel tree = new TreeModel();
	private static DataTable extraRows = new DataTable();

	public static TreeModel GetRegistryTree()
	{
		return tree;
	}

	public static DataTable GetFileRows()
	{
		return extraRows;
	}
}
