/// <summary>
/// A control and one of its child controls, as the LINQ queries over CleanupPanel's group panels
/// pair them. Only CleanupPanel's static delegate slots name it, and none of them is assigned.
/// </summary>
public sealed class ControlPair<TParent, TChild>
{
}
