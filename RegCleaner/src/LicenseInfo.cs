using System.Data;

/// <summary>
/// What the last scan found, for the results panel: baj() the registry findings by category,
/// bah() the rows of the file categories.
/// </summary>
public static class LicenseInfo
{
	private static TreeModel tree = new TreeModel();
	private static DataTable extraRows = new DataTable();

	public static TreeModel baj()
	{
		return tree;
	}

	public static DataTable bah()
	{
		return extraRows;
	}
}
