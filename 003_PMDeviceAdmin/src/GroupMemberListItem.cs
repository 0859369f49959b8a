using System.Runtime.InteropServices;

/// <summary>
/// ToString returns displayName, which a list shows as the item's text. initialCheckedState keeps
/// the checked state from creation.
/// </summary>
public class GroupMemberListItem
{
    public unsafe GroupMemberListItem(string name, CGroup* group, [MarshalAs(UnmanagedType.U1)] bool @checked)
    {
        displayName = name;
        pGroup = group;
        initialCheckedState = @checked;
    }

    public override string ToString()
    {
        return displayName;
    }

    public string displayName;
    public unsafe CGroup* pGroup;
    public bool initialCheckedState;
}
