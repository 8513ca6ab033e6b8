using System.Configuration;
using Setup;

/// <summary>
/// The licence as MainForm read it. A registered copy needs renewal when the back office no
/// longer accepts its key; an unregistered copy never does. The purchase link is the appSettings
/// key "BuyLink" of the program's configuration file.
/// </summary>
public sealed class ProductLicense
{
	public ProductLicense()
	{
		NeedsRenewal = SettingsStore.GetRegged() && !new BackOffice(Mutual.RegisteredKey).CheckKey(Mutual.RegisteredKey, false);
		BuyLink = ConfigurationManager.AppSettings["BuyLink"];
	}

	public bool NeedsRenewal { get; }

	public string BuyLink { get; }
}
