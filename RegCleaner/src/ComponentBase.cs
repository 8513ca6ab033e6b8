/*
 * Abstract base for scan components that stores a main form, an exclusion list and a
 * removable-media flag through get/set pairs, exposes a public item list and registry node, and
 * leaves display text, name and refresh to subclasses.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

public abstract class ComponentBase
{
	/// <summary>
	/// This stays null until SetMainForm is called.
	/// </summary>
	private MainForm mainForm;
	/// <summary>
	/// Stays null until SetExclusionList is called.
	/// </summary>
	private string exclusionList;
	private bool scanRemovableMedia;

	public abstract string GetText();

	public abstract string GetName();

	public abstract void Refresh();

	public List<string> Items = new List<string>();
	public RegistryNode Store = new RegistryNode();

	protected ComponentBase()
	{
	}

	public MainForm GetMainForm()
	{
		return this.mainForm;
	}

	public void SetMainForm(MainForm value)
	{
		this.mainForm = value;
	}

	public string GetExclusionList()
	{
		return this.exclusionList;
	}

	public void SetExclusionList(string value)
	{
		this.exclusionList = value;
	}

	public bool GetScanRemovableMedia()
	{
		return this.scanRemovableMedia;
	}

	public void SetScanRemovableMedia(bool value)
	{
		this.scanRemovableMedia = value;
	}

	public override string ToString()
	{
		// Shows GetText's result, and throws if it returns null.
		return (string)this.GetText().Clone();
	}
}
