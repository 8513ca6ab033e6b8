/// <summary>
/// Where a registry finding points; the registry scanners report every finding as System.
/// </summary>
public enum FileLocation
{
    System
}
