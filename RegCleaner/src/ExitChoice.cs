/// <summary>
/// How the user left the expiry dialog.
/// </summary>
public enum ExitChoice
{
	Cancel,
	Activate,
	Purchase,
	Deactivate,
	Developer
}
