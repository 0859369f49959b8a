/*
 * Helpers over native server and service-provider objects, addressed by fixed byte offsets that
 * must match the native layouts. ConstructServer gives a server a new GUID and sets its state int
 * at offset 0 to 0, and ServerSendStep and ServerReceiveStep pick their handler from that int. The
 * GetClsid helpers turn a native 16-byte GUID into System.Guid. ClearServiceList frees each list
 * entry along with its buffers, and the provider helpers create providers, add them to a node
 * chain and look them up by GUID or by name.
 */
using System;
using ATL;

internal unsafe partial class Module1
{
    /// <summary>
    /// Each pass takes an entry from bxf, releases and deletes each non-null buffer in its eight
    /// slots at offsets 8 to 36, then frees the entry; null slots are skipped.
    /// </summary>
    internal static void ClearServiceList(CPMEXServiceList* e)
    {
        CPMEXServiceList* p = (CPMEXServiceList*)((byte*)e + 12);
        // The loop runs while the int at offset 12 is non-zero; nothing in this method changes it,
        // so ending the loop depends on bxf. After the loop the int at offset 32 is set to 1.
        while (*(int*)p != 0)
        {
            ServicelistStru* s = (ServicelistStru*)bxf((CPtrList*)e);
            AtlBuffer* t = *(AtlBuffer**)((byte*)s + 8);
            if (t != null)
            {
                ReleaseStringBuffer(t);
                delete(t);
            }
            AtlBuffer* p0 = *(AtlBuffer**)((byte*)s + 12);
            if (p0 != null)
            {
                ReleaseStringBuffer(p0);
                delete(p0);
            }
            AtlBuffer* p1 = *(AtlBuffer**)((byte*)s + 16);
            if (p1 != null)
            {
                ReleaseStringBuffer(p1);
                delete(p1);
            }
            AtlBuffer* p2 = *(AtlBuffer**)((byte*)s + 20);
            if (p2 != null)
            {
                ReleaseStringBuffer(p2);
                delete(p2);
            }
            AtlBuffer* p3 = *(AtlBuffer**)((byte*)s + 24);
            if (p3 != null)
            {
                ReleaseStringBuffer(p3);
                delete(p3);
            }
            AtlBuffer* p4 = *(AtlBuffer**)((byte*)s + 28);
            if (p4 != null)
            {
                ReleaseStringBuffer(p4);
                delete(p4);
            }
            AtlBuffer* p5 = *(AtlBuffer**)((byte*)s + 32);
            if (p5 != null)
            {
                ReleaseStringBuffer(p5);
                delete(p5);
            }
            AtlBuffer* p6 = *(AtlBuffer**)((byte*)s + 36);
            if (p6 != null)
            {
                ReleaseStringBuffer(p6);
                delete(p6);
            }
            FreeMemory(s);
        }
        *(int*)((byte*)e + 32) = 1;
    }

    /// <summary>
    /// Initialises the server in place and returns the same pointer: a new GUID in bytes 4 to 19,
    /// state 0, three buffers, and false in the bool at offset 32.
    /// </summary>
    internal static CServer* ConstructServer(CServer* e)
    {
        CoCreateGuid((_GUID*)((byte*)e + 4));
        *(int*)e = 0;
        // Each buffer is a 4-byte allocation passed to bmj, or null if @new returned null; the
        // three are stored at offsets 20, 28 and 24, in that order.
        var p = (AtlBuffer*)@new(4u);
        AtlBuffer* first;
        if (p != null)
        {
            first = bmj(p);
        }
        else
        {
            first = null;
        }
        *(AtlBuffer**)((byte*)e + 20) = first;
        var s = (AtlBuffer*)@new(4u);
        AtlBuffer* second;
        if (s != null)
        {
            second = bmj(s);
        }
        else
        {
            second = null;
        }
        *(AtlBuffer**)((byte*)e + 28) = second;
        var t = (AtlBuffer*)@new(4u);
        AtlBuffer* third;
        if (t != null)
        {
            third = bmj(t);
        }
        else
        {
            third = null;
        }
        *(AtlBuffer**)((byte*)e + 24) = third;
        *(bool*)((byte*)e + 32) = false;
        return e;
    }

    /// <summary>
    /// Reads a uint from bytes 0 to 3, ushorts from bytes 4 to 5 and 6 to 7, then bytes 8 to 15 one
    /// at a time, in machine byte order; on a little-endian machine, leading bytes 78 56 34 12 give
    /// a first field of 0x12345678.
    /// </summary>
    internal static System.Guid ServerGetClsid(CServer* e, _GUID* guid)
    {
        var result = new System.Guid(*(uint*)guid,
            *(ushort*)((byte*)guid + 4),
            *(ushort*)((byte*)guid + 6),
            *(byte*)((byte*)guid + 8),
            *(byte*)((byte*)guid + 9),
            *(byte*)((byte*)guid + 10),
            *(byte*)((byte*)guid + 11),
            *(byte*)((byte*)guid + 12),
            *(byte*)((byte*)guid + 13),
            *(byte*)((byte*)guid + 14),
            *(byte*)((byte*)guid + 15)
        );
        return result;
    }

    /// <summary>
    /// The state int at offset 0 selects one of eight handlers for the values 0 to 7; any other
    /// value does nothing, and the state is not changed here.
    /// </summary>
    internal static void ServerSendStep(CServer* e)
    {
        switch (*(int*)e)
        {
            case 0:
                biz(e);
                break;
            case 1:
                bja(e);
                break;
            case 2:
                bjb(e);
                break;
            case 3:
                bjc(e);
                break;
            case 4:
                bjd(e);
                break;
            case 5:
                bje(e);
                break;
            case 6:
                bjf(e);
                break;
            case 7:
                bjg(e);
                break;
        }
    }

    /// <summary>
    /// Same dispatch on the same state int as ServerSendStep, but with the receive handlers.
    /// </summary>
    internal static void ServerReceiveStep(CServer* e)
    {
        switch (*(int*)e)
        {
            case 0:
                bjh(e);
                break;
            case 1:
                bji(e);
                break;
            case 2:
                bjj(e);
                break;
            case 3:
                bjk(e);
                break;
            case 4:
                bjl(e);
                break;
            case 5:
                bjm(e);
                break;
            case 6:
                bjn(e);
                break;
            case 7:
                bjo(e);
                break;
        }
    }

    /// <summary>
    /// Same conversion as ServerGetClsid.
    /// </summary>
    internal static System.Guid ServerListGetClsid(CServerList* e, _GUID* guid)
    {
        var result = new System.Guid(*(uint*)guid,
            *(ushort*)((byte*)guid + 4),
            *(ushort*)((byte*)guid + 6),
            *(byte*)((byte*)guid + 8),
            *(byte*)((byte*)guid + 9),
            *(byte*)((byte*)guid + 10),
            *(byte*)((byte*)guid + 11),
            *(byte*)((byte*)guid + 12),
            *(byte*)((byte*)guid + 13),
            *(byte*)((byte*)guid + 14),
            *(byte*)((byte*)guid + 15)
        );
        return result;
    }

    /// <summary>
    /// Same conversion as ServerGetClsid.
    /// </summary>
    internal static System.Guid ServiceProviderGetClsid(CServiceProvider* e, _GUID* guid)
    {
        var result = new System.Guid(*(uint*)guid,
            *(ushort*)((byte*)guid + 4),
            *(ushort*)((byte*)guid + 6),
            *(byte*)((byte*)guid + 8),
            *(byte*)((byte*)guid + 9),
            *(byte*)((byte*)guid + 10),
            *(byte*)((byte*)guid + 11),
            *(byte*)((byte*)guid + 12),
            *(byte*)((byte*)guid + 13),
            *(byte*)((byte*)guid + 14),
            *(byte*)((byte*)guid + 15)
        );
        return result;
    }

    internal static CServiceProvider* AddServiceProvider(CServiceProviderList* e)
    {
        var p = (CServiceProvider*)@new(44u);
        CServiceProvider* s;
        bool constructed = false;
        try
        {
            if (p != null)
            {
                s = bkb(p);
            }
            else
            {
                s = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(p);
            }
        }
        if (s == null)
        {
            return null;
        }
        bqk((CPtrList*)e, s);
        return s;
    }

    /// <summary>
    /// Walks nodes from the head pointer at offset 4, with each node's next pointer at offset 0 and
    /// its provider at offset 8. Compares the provider's first 16 bytes with the GUID; the first
    /// match in list order wins, and no match gives null.
    /// </summary>
    internal static CServiceProvider* FindServiceProviderByClsid(CServiceProviderList* e, _GUID* guid)
    {
        __POSITION* p = *(__POSITION**)((byte*)e + 4);
        while (p != null)
        {
            __POSITION* node = p;
            p = *(__POSITION**)p;
            CServiceProvider* s = *(CServiceProvider**)((byte*)node + 8);
            bool equal = true;
            for (int i = 0; i < 16; i++)
            {
                if (*((byte*)s + i) != *((byte*)guid + i))
                {
                    equal = false;
                    break;
                }
            }
            if (equal)
            {
                return s;
            }
        }
        return null;
    }

    /// <summary>
    /// Same walk as FindServiceProviderByClsid, matching when bps returns 0 for the provider's
    /// buffer at offset 16 and the name obtained from bmm.
    /// </summary>
    internal static CServiceProvider* FindServiceProviderByName(CServiceProviderList* e, AtlBuffer* csName)
    {
        __POSITION* t = *(__POSITION**)((byte*)e + 4);
        while (t != null)
        {
            var p = (CPtrList.CNode*)t;
            t = *(__POSITION**)t;
            CServiceProvider* s = *(CServiceProvider**)((byte*)p + 8);
            if (bps(*(AtlBuffer**)((byte*)s + 16), bmm((AtlStringBuffer*)csName)) == 0)
            {
                return s;
            }
        }
        return null;
    }

    /// <summary>
    /// Registers blr with _atexit_m so that it runs at exit.
    /// </summary>
    internal static void RegisterAtExit()
    {
        _atexit_m(&blr);
    }
}
