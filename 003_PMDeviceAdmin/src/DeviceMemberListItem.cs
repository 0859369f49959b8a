using System.Runtime.InteropServices;

/// <summary>
/// ToString returns displayName for display. initialCheckedState keeps the checked state given at
/// construction.
/// </summary>
public class DeviceMemberListItem
{
    public unsafe DeviceMemberListItem(string name, CDevice* device, [MarshalAs(UnmanagedType.U1)] bool @checked)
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
    public unsafe CDevice* pDevice;
    public bool initialCheckedState;
}
