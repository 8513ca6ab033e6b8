/*
 * Tree node for a registry location, optionally bound to one value whose contents are read once at
 * construction, with a tri-state check mark kept consistent across the tree. Setting a node's
 * state pushes it down to all descendants, then recomputes each ancestor from its children,
 * stopping at a node that carries an alias. ToString shows the alias when set, otherwise the root
 * and subkey path.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Setup;

public sealed class RegistryNode : RegistryNodeBase
{
    private string name = string.Empty;
    private CheckState checkState = CheckState.Checked;
    private string valueName = string.Empty;
    private string registryValue = string.Empty;
    private string alias = string.Empty;
    public readonly string Root = string.Empty;
    public readonly string SubKey = string.Empty;
    public RegistryNode(string name, string root, string subKey, string valueName)
    {
        this.name = name;
        Root = root;
        SubKey = subKey;
        // Without a value name, or when the key cannot be opened, the stored value stays an empty
        // string.
        if (!string.IsNullOrEmpty(valueName))
        {
            this.valueName = valueName;
            RegistryKey key = Setup.Mutual.RegOpenKey(root, subKey);
            if (key != null)
            {
                registryValue = Setup.Mutual.RegConvertXValueToString(key, valueName);
            }
        }
    }
    public RegistryNode()
    {
        alias = string.Empty;
        name = string.Empty;
        valueName = string.Empty;
    }
    public CheckState GetCheckState()
    {
        return checkState;
    }
    public void SetCheckState(CheckState value)
    {
        ApplyCheckState(value, true, true);
    }
    private void ApplyCheckState(CheckState state, bool propagateDown, bool propagateUp)
    {
        this.checkState = state;
        // Indeterminate is never pushed down, so children keep their own states. Children are told
        // not to propagate up, because this node settles its parent itself once they are set.
        if (propagateDown && this.checkState != CheckState.Indeterminate)
        {
            foreach (var item in Items())
            {
                var child = (RegistryNode)item;
                child.ApplyCheckState(this.checkState, true, false);
            }
        }
        // A node with an alias ends the upward pass, so its parent is not recomputed.
        if (propagateUp && IsAliasEmpty())
        {
            (GetParent() as RegistryNode).UpdateFromChildren();
        }
    }
    private void UpdateFromChildren()
    {
        // Result is the first child's state when every child agrees, otherwise Indeterminate:
        // Checked, Checked gives Checked; Checked, Unchecked gives Indeterminate; no children
        // leaves Indeterminate.
        var state = CheckState.Indeterminate;
        for (int i = 0; i < Items().Count; i++)
        {
            var child = Items()[i] as RegistryNode;
            var childState = child.GetCheckState();
            if (i == 0)
            {
                state = childState;
                continue;
            }
            else if (state != childState)
            {
                state = CheckState.Indeterminate;
                break;
            }
        }
        // No downward pass here, so recomputing never overwrites the children that produced the
        // state, while the upward pass moves on to the next ancestor.
        ApplyCheckState(state, false, true);
    }
    public bool IsAliasEmpty()
    {
        return string.IsNullOrEmpty(alias);
    }
    public string GetName()
    {
        return name;
    }
    public string GetValueName()
    {
        return valueName;
    }
    public string GetAlias()
    {
        return alias;
    }
    public void SetAlias(string value)
    {
        this.alias = value;
    }
    public string GetRegistryValue()
    {
        return registryValue;
    }
    public string BuildDisplayName()
    {
        string displayName;
        // Root "HKCU" with SubKey "Software\App" gives "HKCU\Software\App"; a subkey without a
        // root gives an empty string.
        if (!string.IsNullOrEmpty(Root) && !string.IsNullOrEmpty(SubKey))
        {
            displayName = string.Format(@"{0}\{1}", Root, SubKey);
        }
        else if (!string.IsNullOrEmpty(Root))
        {
            displayName = Root;
        }
        else
        {
            displayName = string.Empty;
        }
        return displayName;
    }
    public override string ToString()
    {
        string internalInfo;
        if (IsAliasEmpty())
        {
            internalInfo = string.Copy(BuildDisplayName());
        }
        else
        {
            internalInfo = string.Copy(GetAlias());
        }
        return internalInfo;
    }
}
