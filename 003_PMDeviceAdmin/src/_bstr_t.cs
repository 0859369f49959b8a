/*
 * Native 4-byte handle struct: AddRefCopy shares a handle and increments the value 8 bytes past
 * it, while ReleaseRef hands the handle to azp.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 4)]internal struct _bstr_t
{
    [SpecialName]
    public static unsafe void AddRefCopy(_bstr_t* e, _bstr_t* p)
    {
        int num = *(int*)p;
        *(int*)e = num;
        if (num != 0)
        {
            Module1.InterlockedIncrement(num + 8);
        }
    }

    [SpecialName]
    public static unsafe void ReleaseRef(_bstr_t* e)
    {
        uint num = (uint)(*(int*)e);
        if (num != 0U)
        {
            // The field is zeroed afterwards, so a second ReleaseRef, or one on a zero handle,
            // does nothing.
            Module1.azp(num);
            *(int*)e = 0;
        }
    }
}
