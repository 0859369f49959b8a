/*
 * Static helpers that work on native objects through raw pointers, reading and writing fields at
 * fixed byte offsets. They cover a shared, reference-counted string holder, COM pointer creation
 * that raises an error on failure, a marker pair for headered allocations, thin wrappers that send
 * window messages through the handle at offset 32, and dialog and property-page handlers. The
 * data-exchange routines call foo before binding control IDs to member fields. The change handlers
 * pass 1 to ify and set an int flag at offset 144 (140 on the general page), so later code can
 * tell that the page was edited.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fqa(ATL.cf* str1, ATL.cf* str2)
	{
		// Any nonzero result from iap counts as true; str2 is first turned into the form iap
		// expects by iat.
		bool flag = iap(str1, iat((ATL.ck*)str2)) != 0;
		bool result = flag;
		return result;
	}

	internal static unsafe void fxg(CDeviceList* b)
	{
		// Dispatches on the int at offset 44. Cases 0 and 1 also clear the int at offset 36, cases
		// 2 to 4 all pass the int at offset 28 to grk, and any other value does nothing.
		switch (*(int*)((nint)b + 44))
		{
		case 0:
			fxh(b);
			*(int*)((nint)b + 36) = 0;
			break;
		case 1:
			fxi(b, (ATL.cf*)((nint)b + 52));
			*(int*)((nint)b + 36) = 0;
			break;
		case 2:
			grk(*(int*)((nint)b + 28));
			break;
		case 3:
			grk(*(int*)((nint)b + 28));
			break;
		case 4:
			grk(*(int*)((nint)b + 28));
			break;
		}
	}

	internal static unsafe CGroup* fxo(CDeviceList* b, int bLocal)
	{
		// Forwards the int at offset 28, the same field the switch above passes to grk, together
		// with the caller's bLocal flag.
		return grh(*(int*)((nint)b + 28), bLocal);
	}

	internal static unsafe be* fxu(be* b, sbyte* str, IUnknown* pOuter, uint dwClsContext)
	{
		*(int*)b = 0;
		// The pointer slot is zeroed before the call, so if fya fails it cannot leave a stale
		// value in the slot.
		int num = fya(b, str, pOuter, dwClsContext);
		// Every negative result raises an error through _com_issue_error except -2147467262. That
		// code is tolerated, and b is returned in whatever state fya left it.
		if (num < 0 && num != -2147467262)
		{
			_com_issue_error(num);
		}
		return b;
	}

	internal static unsafe void fxv(be* b)
	{
		fyb(b);
	}

	internal static unsafe _Connection* fxw(be* b)
	{
		// Returns the stored pointer without checking it, so the result may be null; fxx below is
		// the checked form.
		return (_Connection*)(*(int*)b);
	}

	internal static unsafe _Connection* fxx(be* b)
	{
		if (*(int*)b == 0)
		{
			// A null stored pointer raises an error here instead of being returned to the caller.
			_com_issue_error(-2147467261);
		}
		return (_Connection*)(*(int*)b);
	}

	internal static unsafe bf* fxy(bf* b, sbyte* str, IUnknown* pOuter, uint dwClsContext)
	{
		*(int*)b = 0;
		// Follows the same pattern as fxu: zero the slot, create, and tolerate only -2147467262
		// among failures.
		int num = fyc(b, str, pOuter, dwClsContext);
		if (num < 0 && num != -2147467262)
		{
			_com_issue_error(num);
		}
		return b;
	}

	internal static unsafe void fxz(bf* b)
	{
		fyd(b);
	}

	internal static unsafe _GUID* fye()
	{
		return fyg();
	}

	internal static unsafe _GUID* fyf()
	{
		return fyh();
	}

	/// <summary>
	/// Undoes _MarkAllocaS: the caller's pointer is 8 bytes past a header whose first uint is the
	/// marker.
	/// </summary>
	internal static unsafe void _freea(void* _Memory)
	{
		if (_Memory != null)
		{
			_Memory = (void*)((nint)_Memory - 8);
			uint num = *(uint*)_Memory;
			// Only blocks tagged with marker 56797 are passed to free; any other marker leaves the
			// block alone, and a null pointer is ignored.
			if (num == 56797u)
			{
				free(_Memory);
			}
		}
	}

	internal static unsafe void* _MarkAllocaS(void* _Ptr, uint _Marker)
	{
		if (_Ptr != null)
		{
			*(uint*)_Ptr = _Marker;
			// Writes the marker into the header, then hands out the address 8 bytes further on.
			// _freea later steps back the same 8 bytes to read the marker.
			_Ptr = (void*)((nint)_Ptr + 8);
		}
		return _Ptr;
	}

	internal static int HRESULT_FROM_WIN32(uint x)
	{
		// Values that are zero or negative as int pass through unchanged; this includes every
		// value with the high bit set. Other values keep their low 16 bits, which are OR'd with
		// 0x70000 and 0x80000000. For example, x = 5 gives 0x80070005, which is -2147024891.
		return (int)(((int)x <= 0) ? x : (((uint)((ushort)x) | 458752u) | 0x80000000u));
	}

	internal static unsafe int fyi(CWordArray* b, ushort newElement)
	{
		// The int at offset 8 is the current element count. It is used as the insert index, so the
		// value is added at the end and its index is returned. For example, with 3 elements the
		// new value goes to index 3 and 3 is returned.
		int num = *(int*)((nint)b + 8);
		idl(b, num, newElement);
		int result = num;
		return result;
	}

	internal static unsafe void fyj(CObject* b)
	{
	}

	internal static unsafe void fyk(CException* b)
	{
		// This reaches only fyj, whose body is empty, so the call has no effect.
		fyj((CObject*)b);
	}

	/// <summary>
	/// Layout used by all the Data_t helpers below: offset 0 holds the wide string, offset 4 a
	/// cached narrow copy, and offset 8 the reference count.
	/// </summary>
	internal static unsafe uint fyo(_bstr_t.Data_t* b)
	{
		// The count is read again after the atomic increment, so the value returned may include
		// increments made by other threads in between.
		InterlockedIncrement((int*)((nint)b + 8));
		uint result = unchecked((uint)(*(int*)((nint)b + 8)));
		return result;
	}

	/// <summary>
	/// Adds a reference to the shared data, if there is any; a holder that stores null is left
	/// alone.
	/// </summary>
	internal static unsafe void fyp(_bstr_t* b)
	{
		if (*(int*)b != 0)
		{
			fyo((_bstr_t.Data_t*)(*(int*)b));
		}
	}

	[SpecialName]
	internal static unsafe _bstr_t* fyq(_bstr_t* b, _bstr_t* s)
	{
		*(int*)b = *(int*)s;
		// After copying the data pointer from s, both holders share one Data_t, so a reference is
		// added to keep the count in step.
		fyp(b);
		return b;
	}

	internal static unsafe sbyte* fys(_bstr_t.Data_t* b)
	{
		// The narrow copy is made lazily, from the wide string, the first time it is requested. It
		// is cached at offset 4, so later calls return the same buffer until fyz frees it.
		if (*(int*)((nint)b + 4) == 0)
		{
			*(int*)((nint)b + 4) = (int)idx(*(int*)b);
		}
		sbyte* result = (sbyte*)(*(int*)((nint)b + 4));
		return result;
	}

	internal static unsafe int fyu(_com_error* b)
	{
		return *(int*)((nint)b + 4);
	}

	internal static unsafe _bstr_t.Data_t* fyv(_bstr_t.Data_t* b, char* s)
	{
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 1;
		*(int*)b = (int)SysAllocString(s);
		// A null result counts as failure only when the input was not null; a null s simply gives
		// an empty holder.
		if (*(int*)b == 0 && s != null)
		{
			_com_issue_error(-2147024882);
		}
		return b;
	}

	internal static unsafe _bstr_t.Data_t* fyv(_bstr_t.Data_t* b, sbyte* s)
	{
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 1;
		*(int*)b = (int)icy(s);
		return b;
	}

	internal static unsafe int fyw(CPtrList* b)
	{
		return *(int*)((nint)b + 12);
	}

	internal static unsafe char** fyx(_bstr_t.Data_t* b)
	{
		return (char**)b;
	}

	internal static unsafe char* fyy(_bstr_t* b)
	{
		// Gives null when the holder stores no data; otherwise it gives the wide string at offset
		// 0 of the shared data.
		int result = *(int*)b != 0 ? (*(int*)fyx((_bstr_t.Data_t*)(*(int*)b))) : 0;
		return (char*)result;
	}

	/// <summary>
	/// Frees both representations: the wide string with SysFreeString and the cached narrow copy
	/// with hzr. Each is skipped when its slot is zero.
	/// </summary>
	internal static unsafe void fyz(_bstr_t.Data_t* b)
	{
		if (*(int*)b != 0)
		{
			SysFreeString(*(int*)b);
		}
		if (*(int*)((nint)b + 4) != 0)
		{
			hzr(*(int*)((nint)b + 4));
		}
	}

	internal static unsafe void fza(_bstr_t.Data_t* b)
	{
		fyz(b);
	}

	internal static unsafe void* fzb(_bstr_t.Data_t* b, uint c)
	{
		fza(b);
		// Bit 1 of c decides whether the Data_t block is deleted as well or only has its strings
		// freed.
		if ((c & 1u) != 0)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe uint fzc(_bstr_t.Data_t* b)
	{
		// When the last reference goes away, the strings are freed and the block is deleted
		// through fzb with flag 1. The returned count lets callers see that it reached zero.
		uint num = (uint)InterlockedDecrement((int*)((nint)b + 8));
		if (num == 0)
		{
			_bstr_t.Data_t* ptr = b;
			if (ptr != null)
			{
				fzb(ptr, 1u);
			}
		}
		return num;
	}

	internal static unsafe void fzd(_bstr_t* b)
	{
		// Releases this holder's reference, then clears the pointer so a second release cannot
		// decrement the count again.
		if (*(int*)b != 0)
		{
			fzc((_bstr_t.Data_t*)(*(int*)b));
			*(int*)b = 0;
		}
	}

	internal static unsafe void fze(_bstr_t* b)
	{
		fzd(b);
	}

	internal static unsafe void* fzf(uint sz)
	{
		return @new(sz);
	}

	internal static unsafe _bstr_t.Data_t* fyv(_bstr_t.Data_t* b, char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
	{
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 1;
		// When fCopy is set and bstr is not null, a new string is made with the same byte length,
		// so embedded content survives the copy. Otherwise the given pointer is stored as it is
		// and becomes owned by this holder.
		if (fCopy && bstr != null)
		{
			*(int*)b = (int)SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
			if (*(int*)b == 0)
			{
				// A failed copy raises an error, so callers never get a holder whose copy silently
				// failed.
				_com_issue_error(-2147024882);
			}
		}
		else
		{
			*(int*)b = (int)bstr;
		}
		return b;
	}

	internal static unsafe CRuntimeClass* fzg()
	{
		return iej();
	}

	internal static unsafe void fzm(CDlgAboutBox* b, CDataExchange* pDX)
	{
		// foo runs first; after it, the three embedded control objects are bound. They sit 84
		// bytes apart, starting at offset 116.
		foo((CWnd*)b, pDX);
		DDX_Control(pDX, 1080, (CWnd*)((nint)b + 116));
		DDX_Control(pDX, 1081, (CWnd*)((nint)b + 200));
		DDX_Control(pDX, 1082, (CWnd*)((nint)b + 284));
	}

	internal static unsafe AFX_MSGMAP* fzn(CDlgAboutBox* b)
	{
		return fzo();
	}

	internal static unsafe HBRUSH__* fzy(CBrush* b)
	{
		// A null brush gives a null handle instead of reading through the pointer.
		return (HBRUSH__*)(b != null ? (*(int*)((nint)b + 4)) : 0);
	}

	internal static unsafe void gae(CDlgChangeService* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Control(pDX, 1002, (CWnd*)((nint)b + 116));
		// The same ID 1002 is bound both as a control object and as text, so the control and the
		// string at offset 200 stay paired.
		DDX_Text(pDX, 1002, (ATL.cf*)((nint)b + 200));
	}

	internal static unsafe AFX_MSGMAP* gaf(CDlgChangeService* b)
	{
		return gag();
	}

	internal static unsafe void gak(CDlgConfigureModem* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Control(pDX, 1, (CWnd*)((nint)b + 116));
		DDX_Control(pDX, 1066, (CWnd*)((nint)b + 200));
		DDX_Control(pDX, 1040, (CWnd*)((nint)b + 284));
		DDX_Text(pDX, 1100, (ATL.cf*)((nint)b + 368));
		// The two combo selections are stored as indexes at offsets 372 and 376. gar and gas treat
		// -1 in either one as "nothing chosen".
		DDX_CBIndex(pDX, 1066, (int*)((nint)b + 372));
		DDX_CBIndex(pDX, 1040, (int*)((nint)b + 376));
	}

	internal static unsafe AFX_MSGMAP* gal(CDlgConfigureModem* b)
	{
		return gam();
	}

	internal static unsafe void gar(CDlgConfigureModem* b)
	{
		// Reads the current control values into the fields before the selection is looked at.
		ibb((CWnd*)b, 1);
		int num = gav((CComboBox*)((nint)b + 284));
		// With no selection the method returns here, and the fields are not written back to the
		// controls.
		if (num == -1)
		{
			return;
		}
		// The selected item's data is treated as a 1-based index into the string list at offset
		// 384. For example, item data 3 looks up position 2.
		__POSITION* pos = iek((CStringList*)((nint)b + 384), unchecked((int)gau((CComboBox*)((nint)b + 284), num)) - 1);
		if (pos != null)
		{
			ibd((ATL.cf*)((nint)b + 368), fqd((CStringList*)((nint)b + 384), pos));
		}
		// Pushes the updated text at offset 368 back to the controls. The control at offset 116 is
		// enabled only when both combo indexes are chosen.
		ibb((CWnd*)b, 0);
		if (((*(int*)((nint)b + 372))) != -1 && ((*(int*)((nint)b + 376))) != -1)
		{
			iba((CWnd*)((nint)b + 116), 1);
		}
	}

	internal static unsafe void gas(CDlgConfigureModem* b)
	{
		ibb((CWnd*)b, 1);
		// Only ever enables the control at offset 116; nothing here disables it again once both
		// indexes are set.
		if (((*(int*)((nint)b + 372))) != -1 && ((*(int*)((nint)b + 376))) != -1)
		{
			iba((CWnd*)((nint)b + 116), 1);
		}
	}

	internal static unsafe uint gau(CComboBox* b, int nIndex)
	{
		// Each combo wrapper sends one message to the window handle at offset 32 and returns
		// SendMessage's result, cast as needed.
		return unchecked((uint)SendMessage(*(int*)((nint)b + 32), 336u, unchecked((uint)nIndex), 0));
	}

	internal static unsafe int gav(CComboBox* b)
	{
		return SendMessage(*(int*)((nint)b + 32), 327u, 0u, 0);
	}

	internal static unsafe int gaw(CComboBox* b, uint nIndex)
	{
		return SendMessage(*(int*)((nint)b + 32), 324u, nIndex, 0);
	}

	internal static unsafe int gax(CComboBox* b, int nStartAfter, sbyte* lpszString)
	{
		return SendMessage(*(int*)((nint)b + 32), 332u, unchecked((uint)nStartAfter), lpszString);
	}

	internal static unsafe int gay(CComboBox* b, int nIndex, uint dwItemData)
	{
		return SendMessage(*(int*)((nint)b + 32), 337u, unchecked((uint)nIndex), unchecked((int)dwItemData));
	}

	internal static unsafe int gaz(CComboBox* b, sbyte* lpszString)
	{
		return SendMessage(*(int*)((nint)b + 32), 323u, 0u, lpszString);
	}

	internal static unsafe void ghf(CWnd* b)
	{
		UpdateWindow(*(int*)((nint)b + 32));
	}

	internal static unsafe void ghj(CDlgDTMFProps* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Text(pDX, 1103, (ATL.cf*)((nint)b + 116));
		DDX_Text(pDX, 1021, (ATL.cf*)((nint)b + 120));
		DDX_Text(pDX, 1107, (ATL.cf*)((nint)b + 124));
		DDX_Text(pDX, 1108, (ATL.cf*)((nint)b + 128));
	}

	internal static unsafe AFX_MSGMAP* ghk(CDlgDTMFProps* b)
	{
		return ghl();
	}

	internal static unsafe void gho(CDlgEditAddressing* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Text(pDX, 1005, (ATL.cf*)((nint)b + 116));
		DDX_Text(pDX, 1016, (ATL.cf*)((nint)b + 120));
	}

	internal static unsafe AFX_MSGMAP* ghp(CDlgEditAddressing* b)
	{
		return ghq();
	}

	internal static unsafe sbyte* _tcschr(sbyte* _s1, uint _c)
	{
		return (sbyte*)_mbschr((byte*)_s1, _c);
	}

	internal static unsafe CRuntimeClass* ghv()
	{
		return iej();
	}

	internal static unsafe void gib(CDlgExportOptions* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_CBString(pDX, 1015, (ATL.cf*)((nint)b + 116));
		DDX_Control(pDX, 1015, (CWnd*)((nint)b + 120));
		DDX_Text(pDX, 1040, (ATL.cf*)((nint)b + 204));
		DDX_Control(pDX, 1, (CWnd*)((nint)b + 208));
	}

	internal static unsafe AFX_MSGMAP* gic(CDlgExportOptions* b)
	{
		return gid();
	}

	internal static unsafe void gif(CDlgExportOptions* b)
	{
		ibb((CWnd*)b, 1);
		checked
		{
			// After reading the control values, the control at offset 208 is enabled when ibe on
			// the string at offset 204 returns nonzero, and disabled otherwise.
			if (ibe((ATL.ck*)((nint)b + 204)) != 0)
			{
				iba((CWnd*)((nint)b + 208), 1);
			}
			else
			{
				iba((CWnd*)((nint)b + 208), 0);
			}
		}
	}

	internal static unsafe int gih(CComboBox* b, int nSelect)
	{
		return SendMessage(*(int*)((nint)b + 32), 334u, unchecked((uint)nSelect), 0);
	}

	internal static unsafe CRuntimeClass* gbc()
	{
		return ifh();
	}

	internal static unsafe AFX_MSGMAP* gbi(CDlgConnector* b)
	{
		return gbj();
	}

	internal static unsafe CRuntimeClass* gbk()
	{
		return igi();
	}

	internal static unsafe void gbq(CDlgConnectorAddressSpace* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Control(pDX, 1153, (CWnd*)((nint)b + 148));
		DDX_Text(pDX, 1015, (ATL.cf*)((nint)b + 232));
		DDX_Radio(pDX, 1004, (int*)((nint)b + 236));
	}

	internal static unsafe AFX_MSGMAP* gbr(CDlgConnectorAddressSpace* b)
	{
		return gbs();
	}

	internal static unsafe void gbz(CDlgConnectorAddressSpace* b)
	{
		// Marks the page as changed: ify receives 1, and the flag at offset 144 records the edit.
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe void gca(CDlgConnectorAddressSpace* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe void gcb(CDlgConnectorAddressSpace* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe int gcd(CListCtrl* b, int nItem)
	{
		return SendMessage(*(int*)((nint)b + 32), 4104u, unchecked((uint)nItem), 0);
	}

	internal static unsafe int gce(CListCtrl* b, __POSITION** pos)
	{
		// A position holds a list index plus 1, so 0 can mean "no more items". The current index
		// is the stored value minus 1.
		uint num = unchecked((uint)(*(int*)pos - 1));
		*(int*)pos = unchecked(gcf(b, unchecked((int)num), 2) + 1);
		return unchecked((int)num);
	}

	internal static unsafe int gcf(CListCtrl* b, int nItem, int nFlags)
	{
		// Only the low 16 bits of nFlags are sent.
		return SendMessage(*(int*)((nint)b + 32), 4108u, unchecked((uint)nItem), unchecked((ushort)((uint)nFlags & 0xFFFFu)));
	}

	internal static unsafe __POSITION* gcg(CListCtrl* b)
	{
		// Starts the walk used by gce: the search begins after index -1, and 1 is added so that an
		// empty result gives a null position.
		return (__POSITION*)(gcf(b, -1, 2) + 1);
	}

	internal static unsafe uint gch(CListCtrl* b)
	{
		return unchecked((uint)SendMessage(*(int*)((nint)b + 32), 4146u, 0u, 0));
	}

	internal static unsafe int gci(CListCtrl* b)
	{
		return SendMessage(*(int*)((nint)b + 32), 4100u, 0u, 0);
	}

	internal static unsafe int gcj(CListCtrl* b, int nItem, sbyte* lpszItem)
	{
		// The short form fills the remaining arguments of the full overload with fixed values:
		// mask 1 and zero for the others.
		return gcj(b, 1u, nItem, lpszItem, 0u, 0u, 0, 0);
	}

	internal static unsafe CRuntimeClass* gcm()
	{
		return igi();
	}

	internal static unsafe void gcs(CDlgConnectorGeneral* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Text(pDX, 1014, (ATL.cf*)((nint)b + 156));
		DDX_Text(pDX, 1013, (ATL.cf*)((nint)b + 160));
		DDX_Text(pDX, 1005, (ATL.cf*)((nint)b + 164));
		DDX_Text(pDX, 1006, (ATL.cf*)((nint)b + 168));
		DDX_Text(pDX, 1012, (ATL.cf*)((nint)b + 172));
		DDX_Text(pDX, 1008, (int*)((nint)b + 176));
		DDX_Check(pDX, 1020, (int*)((nint)b + 180));
		DDX_DateTimeCtrl(pDX, 1021, (ATL.CTime*)((nint)b + 184));
		DDX_Control(pDX, 1021, (CWnd*)((nint)b + 192));
		DDX_Text(pDX, 1003, (ATL.cf*)((nint)b + 276));
		DDX_Control(pDX, 1003, (CWnd*)((nint)b + 280));
		DDX_Text(pDX, 1019, (uint*)((nint)b + 364));
	}

	internal static unsafe AFX_MSGMAP* gct(CDlgConnectorGeneral* b)
	{
		return gcu();
	}

	internal static unsafe int gcy(CDlgConnectorGeneral* b)
	{
		// Passes the address 40 bytes past the object whose pointer is stored at offset 136, then
		// returns ifo's result.
		gcx(b, unchecked(*(int*)((nint)b + 136) + 40));
		return ifo((CPropertyPage*)b);
	}

	internal static unsafe void gda(CDlgConnectorGeneral* b)
	{
		// This page keeps its changed flag at offset 140, not 144.
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 140) = 1;
	}

	internal static unsafe void gdb(CDlgConnectorGeneral* b, tagNMHDR* pNMHDR, int* pResult)
	{
		// The notification data is cast but not used; only the changed state is recorded, and the
		// result is set to 0.
		tagNMDATETIMECHANGE* ptr = (tagNMDATETIMECHANGE*)pNMHDR;
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 140) = 1;
		*pResult = 0;
	}

	internal static unsafe CRuntimeClass* gdg()
	{
		return igi();
	}

	internal static unsafe void gdm(CDlgConnectorLogging* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Control(pDX, 1025, (CWnd*)((nint)b + 136));
		DDX_Control(pDX, 1026, (CWnd*)((nint)b + 220));
		DDX_Control(pDX, 1028, (CWnd*)((nint)b + 304));
		DDX_Control(pDX, 1030, (CWnd*)((nint)b + 388));
		DDX_Control(pDX, 1023, (CWnd*)((nint)b + 472));
		DDX_Control(pDX, 1027, (CWnd*)((nint)b + 556));
		DDX_Control(pDX, 1039, (CWnd*)((nint)b + 640));
		DDX_Control(pDX, 1038, (CWnd*)((nint)b + 724));
		DDX_Control(pDX, 1042, (CWnd*)((nint)b + 808));
		DDX_Control(pDX, 1043, (CWnd*)((nint)b + 892));
		DDX_Control(pDX, 1033, (CWnd*)((nint)b + 976));
		DDX_Control(pDX, 1037, (CWnd*)((nint)b + 1060));
		DDX_Control(pDX, 1032, (CWnd*)((nint)b + 1144));
		DDX_Control(pDX, 1036, (CWnd*)((nint)b + 1228));
		DDX_Control(pDX, 1035, (CWnd*)((nint)b + 1312));
		DDX_Text(pDX, 1030, (ATL.cf*)((nint)b + 1396));
		DDX_Text(pDX, 1023, (ATL.cf*)((nint)b + 1400));
		DDX_Text(pDX, 1027, (ATL.cf*)((nint)b + 1404));
		DDX_Check(pDX, 1034, (int*)((nint)b + 1408));
		DDX_Check(pDX, 1022, (int*)((nint)b + 1448));
		DDX_Check(pDX, 1024, (int*)((nint)b + 1452));
		DDX_CBIndex(pDX, 1033, (int*)((nint)b + 1412));
		DDX_CBIndex(pDX, 1032, (int*)((nint)b + 1416));
		DDX_Check(pDX, 1036, (int*)((nint)b + 1420));
		DDX_Check(pDX, 1038, (int*)((nint)b + 1424));
		DDX_Radio(pDX, 1042, (int*)((nint)b + 1428));
		DDX_Check(pDX, 1035, (int*)((nint)b + 1432));
		ism(pDX, 1037, (int*)((nint)b + 1436));
		ism(pDX, 1039, (int*)((nint)b + 1440));
		DDX_Text(pDX, 1040, (ATL.cf*)((nint)b + 1444));
	}

	internal static unsafe AFX_MSGMAP* gdn(CDlgConnectorLogging* b)
	{
		return gdo();
	}

	internal static unsafe void gdt(CDlgConnectorLogging* b)
	{
		checked
		{
			*(int*)((nint)b + 1464) = 1;
			ibb((CWnd*)b, 1);
			// The check at offset 1408 controls the whole group: when it is clear, all eleven
			// dependent controls are disabled, whatever the other settings are.
			if (*(int*)((nint)b + 1408) != 0)
			{
				iba((CWnd*)((nint)b + 136), 1);
				iba((CWnd*)((nint)b + 388), 1);
				iba((CWnd*)((nint)b + 724), 1);
				iba((CWnd*)((nint)b + 640), 1);
				iba((CWnd*)((nint)b + 976), 1);
				iba((CWnd*)((nint)b + 808), 1);
				iba((CWnd*)((nint)b + 892), 1);
				// When the radio value at offset 1428 is 0, the four controls from offset 1060 to
				// 1312 are disabled. Otherwise the control at offset 1312 is enabled, and the
				// other three follow the check at offset 1432.
				if (*(int*)((nint)b + 1428) == 0)
				{
					iba((CWnd*)((nint)b + 1312), 0);
					iba((CWnd*)((nint)b + 1228), 0);
					iba((CWnd*)((nint)b + 1144), 0);
					iba((CWnd*)((nint)b + 1060), 0);
				}
				else
				{
					iba((CWnd*)((nint)b + 1312), 1);
					if (*(int*)((nint)b + 1432) != 0)
					{
						iba((CWnd*)((nint)b + 1228), 1);
						iba((CWnd*)((nint)b + 1144), 1);
						iba((CWnd*)((nint)b + 1060), 1);
					}
					else
					{
						iba((CWnd*)((nint)b + 1228), 0);
						iba((CWnd*)((nint)b + 1144), 0);
						iba((CWnd*)((nint)b + 1060), 0);
					}
				}
			}
			else
			{
				iba((CWnd*)((nint)b + 136), 0);
				iba((CWnd*)((nint)b + 388), 0);
				iba((CWnd*)((nint)b + 724), 0);
				iba((CWnd*)((nint)b + 640), 0);
				iba((CWnd*)((nint)b + 976), 0);
				iba((CWnd*)((nint)b + 808), 0);
				iba((CWnd*)((nint)b + 892), 0);
				iba((CWnd*)((nint)b + 1312), 0);
				iba((CWnd*)((nint)b + 1228), 0);
				iba((CWnd*)((nint)b + 1144), 0);
				iba((CWnd*)((nint)b + 1060), 0);
			}
			gdu(b);
		}
	}

	internal static unsafe int gdv(CDlgConnectorLogging* b)
	{
		iaq((CDialog*)b);
		// Pushes the field values into the controls first, so the gdt call that follows reads back
		// consistent values when it sets the enabled states.
		ibb((CWnd*)b, 0);
		gdt(b);
		return 1;
	}

	internal static unsafe CRuntimeClass* gdx()
	{
		return igi();
	}

	internal static unsafe void ged(CDlgConnectorModems* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Text(pDX, 1009, (ATL.cf*)((nint)b + 184));
		DDX_Text(pDX, 1010, (ATL.cf*)((nint)b + 188));
		DDX_Control(pDX, 1055, (CWnd*)((nint)b + 192));
		DDX_Control(pDX, 1056, (CWnd*)((nint)b + 276));
		DDX_Control(pDX, 1026, (CWnd*)((nint)b + 360));
		DDX_Control(pDX, 1029, (CWnd*)((nint)b + 444));
	}

	internal static unsafe AFX_MSGMAP* gee(CDlgConnectorModems* b)
	{
		return gef();
	}

	internal static unsafe int geg(CDlgConnectorModems* b)
	{
		iaq((CDialog*)b);
		*(int*)((nint)b + 148) = (int)LoadImageA(AfxGetInstanceHandle(), 147, 1u, 0, 0, 0u);
		*(int*)((nint)b + 152) = (int)LoadImageA(AfxGetInstanceHandle(), 148, 1u, 0, 0, 0u);
		fqj((CButton*)((nint)b + 192), *(int*)((nint)b + 148));
		fqj((CButton*)((nint)b + 276), *(int*)((nint)b + 152));
		// Fills the modem list at offset 156 from three strings taken at offsets 156, 160 and 164
		// of the object whose pointer is stored at offset 136.
		gta((CModemList*)((nint)b + 156), iat(*(int*)((nint)b + 136) + 156), iat(*(int*)((nint)b + 136) + 160), iat(*(int*)((nint)b + 136) + 164));
		geh(b);
		return 1;
	}

	internal static unsafe void gei(CDlgConnectorModems* b)
	{
		ibb((CWnd*)b, 1);
		// The edit controls at offsets 192, 276 and 444 are enabled only while the list box at
		// offset 360 has a selection.
		if (fqr((CListBox*)((nint)b + 360)) != -1)
		{
			iba((CWnd*)((nint)b + 444), 1);
			iba((CWnd*)((nint)b + 192), 1);
			iba((CWnd*)((nint)b + 276), 1);
		}
		else
		{
			iba((CWnd*)((nint)b + 444), 0);
			iba((CWnd*)((nint)b + 192), 0);
			iba((CWnd*)((nint)b + 276), 0);
		}
	}

	internal static unsafe void gej(CDlgConnectorModems* b)
	{
		iam((CWnd*)b);
		// Frees the two image handles loaded by geg after iam has run for the window.
		DestroyIcon(*(int*)((nint)b + 148));
		DestroyIcon(*(int*)((nint)b + 152));
	}

	internal static unsafe void gem(CDlgConnectorModems* b)
	{
		int num = fqr((CListBox*)((nint)b + 360));
		if (num != -1)
		{
			// The selected list item's data is passed on as the ModemStru to act on. After gtd,
			// the page is marked changed and geh refreshes it. With no selection, nothing happens.
			ModemStru* p = fqg((CListBox*)((nint)b + 360), num);
			gtd((CModemList*)((nint)b + 156), p);
			ify((CPropertyPage*)b, 1);
			*(int*)((nint)b + 144) = 1;
			geh(b);
		}
	}

	internal static unsafe void gen(CDlgConnectorModems* b)
	{
		int num = fqr((CListBox*)((nint)b + 360));
		if (num != -1)
		{
			ModemStru* p = fqg((CListBox*)((nint)b + 360), num);
			// Same flow as gem, but the chosen entry is passed to gte.
			gte((CModemList*)((nint)b + 156), p);
			ify((CPropertyPage*)b, 1);
			*(int*)((nint)b + 144) = 1;
			geh(b);
		}
	}

	internal static unsafe void gep(CDlgConnectorModems* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe void geq(CDlgConnectorModems* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe int geu(CListBox* b, uint nIndex)
	{
		return SendMessage(*(int*)((nint)b + 32), 386u, nIndex, 0);
	}

	internal static unsafe CRuntimeClass* gev()
	{
		return igi();
	}

	internal static unsafe void gfb(CDlgConnectorNotification* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Check(pDX, 1025, (int*)((nint)b + 148));
		DDX_Control(pDX, 1026, (CWnd*)((nint)b + 152));
		DDX_Text(pDX, 1026, (ATL.cf*)((nint)b + 236));
		DDX_Control(pDX, 1024, (CWnd*)((nint)b + 240));
		DDX_Text(pDX, 1024, (ATL.cf*)((nint)b + 324));
	}

	internal static unsafe AFX_MSGMAP* gfc(CDlgConnectorNotification* b)
	{
		return gfd();
	}

	internal static unsafe void gfe(CDlgConnectorNotification* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe void gff(CDlgConnectorNotification* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe void gfg(CDlgConnectorNotification* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe void gfk(CEdit* b, uint nMax)
	{
		SendMessage(*(int*)((nint)b + 32), 197u, nMax, 0);
	}

	internal static unsafe CRuntimeClass* gfl()
	{
		return igi();
	}

	internal static unsafe void gfr(CDlgConnectorReminders* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Text(pDX, 1026, (ATL.cf*)((nint)b + 148));
		DDX_Text(pDX, 1027, (ATL.cf*)((nint)b + 152));
		DDX_Check(pDX, 1028, (int*)((nint)b + 156));
		ism(pDX, 1029, (int*)((nint)b + 160));
		DDX_Text(pDX, 1030, (ATL.cf*)((nint)b + 164));
	}

	internal static unsafe AFX_MSGMAP* gfs(CDlgConnectorReminders* b)
	{
		return gft();
	}

	internal static unsafe void gfu(CDlgConnectorReminders* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe void gfv(CDlgConnectorReminders* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe void gfw(CDlgConnectorReminders* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe void gfx(CDlgConnectorReminders* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe void gfy(CDlgConnectorReminders* b)
	{
		ify((CPropertyPage*)b, 1);
		*(int*)((nint)b + 144) = 1;
	}

	internal static unsafe CRuntimeClass* ggb()
	{
		return igi();
	}

	internal static unsafe void ggh(CDlgConnectorServiceProviders* b, CDataExchange* pDX)
	{
		foo((CWnd*)b, pDX);
		DDX_Control(pDX, 1020, (CWnd*)((nint)b + 248));
	}

	internal static unsafe AFX_MSGMAP* ggi(CDlgConnectorServiceProviders* b)
	{
		return ggj();
	}
}
