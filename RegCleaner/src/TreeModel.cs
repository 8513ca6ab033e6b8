using System.Collections.Generic;

/// <summary>
/// The result tree of a registry scan: one node per category, the findings below it.
/// </summary>
public sealed class TreeModel
{
	private readonly List<RegistryNodeBase> entities = new List<RegistryNodeBase>();

	public IList<RegistryNodeBase> Entities()
	{
		return entities;
	}
}
