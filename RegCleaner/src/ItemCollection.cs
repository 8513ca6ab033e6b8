using System.Collections.ObjectModel;

/// <summary>
/// The registry findings RegistryHelper.ProcessItems deletes.
/// </summary>
public sealed class ItemCollection : Collection<RegistryNode>
{
}
