/*
 * Pairs a group with its display name and its checked state when listed; ToString returns the
 * name, which is what a list shows for the item.
 */
using System.Runtime.InteropServices;
using Nortalia.PageMaster;

public class GroupMemberListItem
{
    public GroupMemberListItem(string name, Group group, [MarshalAs(UnmanagedType.U1)] bool @checked)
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
    public Group pGroup;
    public bool initialCheckedState;
}
