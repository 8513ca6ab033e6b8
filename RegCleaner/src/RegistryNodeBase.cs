using System.Collections.Generic;

/// <summary>
/// A node of the scan result tree: its children and its parent.
/// </summary>
public abstract class RegistryNodeBase
{
	private readonly List<RegistryNodeBase> children = new List<RegistryNodeBase>();
	private RegistryNodeBase parent;

	public IList<RegistryNodeBase> Items()
	{
		return children;
	}

	public RegistryNodeBase GetParent()
	{
		return parent;
	}

	public void Add(RegistryNodeBase child)
	{
		child.parent = this;
		children.Add(child);
	}
}
