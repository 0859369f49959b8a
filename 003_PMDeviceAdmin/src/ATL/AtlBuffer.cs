/*
 * Native 4-byte struct handled through pointers; CopyFrom passes the target and source to
 * Module1.bmj, and Release passes the buffer to Module1.ReleaseStringBuffer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace ATL
{
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct AtlBuffer
    {
        [SpecialName]
        public static void CopyFrom(AtlBuffer* e, AtlBuffer* p)
        {
            Module1.bmj(e, p);
        }

        [SpecialName]
        public static void Release(AtlBuffer* e)
        {
            Module1.ReleaseStringBuffer(e);
        }
    }
}
