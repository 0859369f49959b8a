/*
 * Pairs a device with its display name and the checked state it had when listed; FrmCCProperties
 * compares that state with the final selection to find what changed.
 */
using System.Runtime.InteropServices;
using Nortalia.PageMaster;

public class DeviceMemberListItem
{
    public DeviceMemberListItem(string name, Device device, [MarshalAs(UnmanagedType.U1)] bool @checked)
    {
        displayName = name;
        pDevice = device;
        initialCheckedState = @checked;
    }

    public override string ToString()
    {
        return displayName;
    }

    public string displayName;
    public Device pDevice;
    public bool initialCheckedState;
}
