/*
 * Runtime support for a mixed native and managed module, plus native-layout helpers for a device
 * administration UI. The first group tracks module startup and unload through interlocked
 * counters, progress fields and flags. A GCHandle slot inside a native object holds the error text
 * that startup failures report. A reference-counted monitor object guards the exit-callback
 * tables. The second group reads and writes fields at fixed byte offsets in native objects:
 * check-box state, device lists and groups, reference-counted `_bstr_t` data and variants, and
 * property-page data exchange. It also includes PIN parsing and a directory lookup for each
 * device.
 */
#define TRACE

using System;
using System.Diagnostics;
using System.DirectoryServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSafeForManagedCode()
	{
		// `uint.MaxValue` in the DllMain reason means no DllMain call is in progress. A set
		// vcclrit reason also allows managed code. Otherwise managed code is refused only while
		// the DllMain reason is 0 or 1.
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
	}

	internal static unsafe int KeepAliveCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		// True either when `ash()` holds and `gb` is still unset, or when `asi()` holds, `gd` is
		// unset and native startup is still uninitialized. `DomainExitCallback` clears these
		// flags, so the check can succeed again after an exit.
		return (ash() && !gb) || (asi() && !gd && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	/// <summary>
	/// Each Reset helper puts one flag or progress field back to its starting value. It does
	/// nothing else.
	/// </summary>
	internal static void ResetRegisteredFlag()
	{
		ft = 0;
	}

	internal static void ResetExitingFlag()
	{
		fj = 0;
	}

	internal static void ResetInitializingFlag()
	{
		fo = false;
	}

	internal static void ResetProcessProgress()
	{
		fw = b.Progress.State.NotStarted;
	}

	internal static void ResetDomainProgress()
	{
		fr = b.Progress.State.NotStarted;
	}

	internal static void ResetNativeProgress()
	{
		fz = b.Progress.State.NotStarted;
	}

	internal static void ResetModuleProgress()
	{
		fm = b.Progress.State.NotStarted;
	}

	internal static unsafe void InitializeDefaultDomain(b.LanguageSupport* e)
	{
		// The message is stored before the call. If `ask()` throws, a catch that reads
		// `GetHandleMessage` reports the step that actually failed.
		SetHandleMessage((d*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		ask();
	}

	[DebuggerStepThrough]
	internal static unsafe void RegisterUnloadEvents(b.LanguageSupport* e)
	{
		SetHandleMessage((d*)e, "The C++ module failed to load during registration for the unload events.\n");
		blz(new EventHandler(OnDomainUnload));
	}

	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// After the exit callback, `gb` and `gd` are cleared. `_cexit` runs only when `gh` is set, and
	/// the native startup state is reset to uninitialized so startup can run again.
	/// </summary>
	internal static unsafe int DomainExitCallback(void* cookie)
	{
		_exit_callback();
		gb = false;
		if (gh)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			gh = false;
		}
		gd = false;
		return 0;
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void OnDomainUnload(object source, EventArgs arguments)
	{
		// Nothing runs unless `ft` is nonzero. The exchange on `fj` lets only the first unload
		// through, until `ResetExitingFlag` sets it back to 0.
		if (ft != 0)
		{
			if (Interlocked.Exchange(ref fj, 1) == 0)
			{
				// The zero test is taken before the exit callback runs. `atb()` runs only for the
				// caller whose decrement brought `ge` to zero.
				bool flag = Interlocked.Decrement(ref ge) == 0;
				_app_exit_callback();
				if (flag)
				{
					atb();
				}
			}
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal static unsafe void CleanupAfterFailure(b.LanguageSupport* e, Exception innerException)
	{
		// Undoes the increment `InitializeModule` made, then follows the same teardown as unload.
		// If teardown itself throws, both that exception and the original are handed to `bly`.
		try
		{
			bool flag = Interlocked.Decrement(ref ge) == 0;
			RunAppExitCallback();
			if (flag)
			{
				atb();
			}
		}
		catch (Exception ex)
		{
			bly(innerException, ex);
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal static unsafe void InitializeModule(b.LanguageSupport* e)
	{
		// `flag` records whether `ge` was incremented, so the catch undoes the count only when it
		// was actually taken.
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleMessage((d*)e, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// The increment and setting `flag` sit in a finally block of a constrained region,
				// so no asynchronous abort can land between them and leave the count and the flag
				// out of step.
				Interlocked.Increment(ref ge);
				flag = true;
			}
			asy(e);
		}
		catch (Exception ex)
		{
			if (flag)
			{
				CleanupAfterFailure(e, ex);
			}
			// Always rethrows through `blw` with the message last stored in the handle slot,
			// whether or not cleanup ran.
			blw(GetHandleMessage((d*)e), ex);
		}
	}

	internal static unsafe b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* e)
	{
		AllocateHandle((d*)e);
		return e;
	}

	internal static unsafe void DestroyLanguageSupport(b.LanguageSupport* e)
	{
		FreeHandle((d*)e);
	}

	[DebuggerStepThrough]
	internal static unsafe d* AllocateHandle(d* e)
	{
		// The handle starts with a null target. `SetHandleMessage` later fills it, and
		// `FreeHandle` must release it.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)e = intPtr.ToPointer();
		return e;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(d* e)
	{
		// The handle is read back from the first four bytes of the object and is freed. The slot
		// is then zeroed so a stale handle is not reused.
		IntPtr intPtr = new IntPtr(*(int*)e);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*(int*)e = 0;
	}

	[DebuggerStepThrough]
	internal static unsafe d* SetHandleMessage(d* e, string t)
	{
		IntPtr intPtr = new IntPtr(*(int*)e);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Target = t;
		return e;
	}

	internal static unsafe string GetHandleMessage(d* e)
	{
		IntPtr intPtr = new IntPtr(*(int*)e);
		GCHandle gchandle = (GCHandle)intPtr;
		return (string)gchandle.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe ValueType GetLockHandle()
	{
		// When `go` is null, no handle has been stored and null is returned. Otherwise the stored
		// pointer is turned back into a GCHandle and boxed.
		if (go != null)
		{
			IntPtr intPtr = new IntPtr(go);
			return (ValueType)GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockCreated()
	{
		return ato() != null;
	}

	[DebuggerStepThrough]
	internal static unsafe void AddLockReference()
	{
		// The first caller creates the monitor object and resets the count to 0. The increment
		// below then makes the count 1, so each call adds exactly one reference.
		if (!IsLockCreated())
		{
			object obj = new object();
			go = null;
			atn(obj);
			gp = 0;
		}
		gp++;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnterLock()
	{
		bool result = false;
		// When no lock object exists, the monitor is not entered and false is returned. `ExitLock`
		// behaves the same way.
		if (IsLockCreated())
		{
			Monitor.Enter(ato());
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ExitLock()
	{
		bool result = false;
		if (IsLockCreated())
		{
			Monitor.Exit(ato());
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AcquireLock()
	{
		AddLockReference();
		return IsLockCreated();
	}

	[DebuggerStepThrough]
	internal static void ReleaseLockReference()
	{
		// When the last reference is released, `atp()` runs.
		gp--;
		if (gp == 0)
		{
			atp();
		}
	}

	[DebuggerStepThrough]
	internal static unsafe int _initatexit_m()
	{
		bool flag = true;
		int result = 0;
		if (AcquireLock() == flag)
		{
			// 128 bytes hold 32 four-byte entries, matching the capacity of 32 stored in `gl`. The
			// begin and end pointers start equal, which marks the table as empty. Both are stored
			// in encoded form.
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			gm = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			gn = gm;
			gl = 32u;
			// Returns 1 only when the lock was obtained. The app-domain variant below returns 1
			// even when it was not.
			result = 1;
		}
		return result;
	}

	[DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain()
	{
		bool flag = true;
		if (AcquireLock() == flag)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(b.ThisModule).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle module = GetThisModuleHandle();
		// The value passed in is used as a metadata method token of this module, not as an
		// address. It is resolved to a method handle, and that method's native entry point is
		// returned.
		RuntimeMethodHandle method = module.ResolveMethodHandle((int)methodToken);
		IntPtr functionPointer = method.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	internal static unsafe AFX_MSGMAP* GetCheckBoxMessageMap(CColoredCheckBox* e)
	{
		return auc();
	}

	internal static unsafe void OnCheckBoxMouseMove(CColoredCheckBox* e, uint nFlags, CPoint point)
	{
		ReleaseCapture();
		// The state field at offset 84 is copied from the shared `m_ccbGlobalState` only when the
		// low bit of `nFlags` is set and the two differ. A redraw is requested only when the value
		// changes.
		if ((nFlags & 1u) != 0u && *(int*)((nint)e + 84) != m_ccbGlobalState)
		{
			*(int*)((nint)e + 84) = m_ccbGlobalState;
			RedrawWindow(*(int*)((nint)e + 32), 0, 0, 261u);
		}
		bmb((CWnd*)e);
	}

	internal static unsafe void OnCheckBoxClick(CColoredCheckBox* e, uint nFlags, CPoint point)
	{
		ReleaseCapture();
		*(int*)((nint)e + 84) = (*(int*)((nint)e + 84) == 0) ? 1 : 0;
		RedrawWindow(*(int*)((nint)e + 32), 0, 0, 261u);
		m_ccbGlobalState = *(int*)((nint)e + 84);
		bmb((CWnd*)e);
	}

	internal static unsafe void FreeMemory(void* p)
	{
		delete(p);
	}

	/// <summary>
	/// These four bodies are empty, so calls to them have no effect.
	/// </summary>
	internal static unsafe void SerializeObject(CObject* e, CArchive* ar)
	{
	}

	internal static unsafe void AssertObjectValid(CObject* e)
	{
	}

	internal static unsafe void DumpObject(CObject* e, CDumpContext* dc)
	{
	}

	internal static unsafe void DoDataExchangeDefault(CWnd* e, CDataExchange* pDX)
	{
	}

	internal static unsafe void DisableWindow(CWnd* e)
	{
		EnableWindow(*(int*)((nint)e + 32), 0);
	}

	internal static unsafe void EnableWindowControl(CWnd* e)
	{
		EnableWindow(*(int*)((nint)e + 32), 1);
	}

	internal static unsafe int DeviceExistsInDirectory(CDevice* e)
	{
		int result = 0;
		try
		{
			result = DirectoryEntry.Exists(string.Concat("LDAP://", new string(bmm((ATL.bd*)((nint)e + 8))))) ? 1 : 0;
		}
		catch (DirectoryServicesCOMException ex)
		{
			Trace.WriteLine(ex.Message);
		}
		return result;
	}

	internal static unsafe Guid ToGuid(CDevice* e, _GUID* guid)
	{
		// Follows the 16-byte native GUID layout: a 4-byte field, two 2-byte fields, then 8 single
		// bytes at offsets 8 through 15.
		Guid result = new Guid((uint)(*(int*)guid), *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
		return result;
	}

	internal static unsafe string DecodePin(CDevice* e, string PIN)
	{
		// Digit substitution table, one row per position modulo 10 (placeholder values).
		short[,] i = new short[10, 10]
		{
			{ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
			{ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
			{ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
			{ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
			{ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
			{ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
			{ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
			{ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
			{ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
			{ 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }
		};
		// "(126)" is turned into "~" for every input. Only text beginning with "P" is decoded
		// further, and that leading "P" is dropped.
		string text = PIN.Replace("(126)", "~");
		if (text.StartsWith("P"))
		{
			Encoding encoding = Encoding.UTF8;
			// Work is done on UTF-8 bytes, so positions count bytes, including non-digits and each
			// byte of a multibyte character.
			byte[] s = encoding.GetBytes(text.Substring(1));
			short num = 0;
			if (0 < s.Length)
			{
				do
				{
					byte b = s[num];
					// The byte addition wraps, so only '0' through '9' give 0 to 9. For example
					// '5' (53) becomes 261, which wraps to 5; a letter gives a value above 9 and
					// is copied unchanged.
					if ((byte)(b + 208) <= 9)
					{
						short num3 = (short)(b - 48);
						short num4 = 0;
						// The row is chosen by byte position modulo 10, so positions 2 and 12 use
						// the same row. The digit is replaced by '0' plus the column where that
						// row holds it; if no column matches, the digit is kept.
						int num2 = num % 10;
						do
						{
							if (num3 == i[num2, num4])
							{
								b = (byte)(num4 + 48);
								break;
							}
							num4 += 1;
						}
						while (num4 < 10);
					}
					s[num] = b;
					num += 1;
				}
				while (num < s.Length);
			}
			text = encoding.GetString(s);
		}
		return text;
	}

	internal static unsafe string GetProtocolPin(CDevice* e, string compositePIN, short protocol)
	{
		string[] array = new string[2];
		array[0] = "(126)";
		array[1] = "~";
		// Both "(126)" and "~" act as separators, and at most 20 parts are produced. `protocol` is
		// 1-based: for "a~b(126)c", protocol 2 gives "b" and protocol 4 gives "".
		string[] array2 = compositePIN.Split(array, 20, StringSplitOptions.None);
		if (array2.Length >= (int)protocol)
		{
			return array2[(int)protocol - 1];
		}
		return "";
	}

	internal static unsafe void ApplyProtocolFlags(CDevice* e, string token)
	{
		if (!string.IsNullOrEmpty(token))
		{
			// The token is parsed as a decimal Int16, so non-numeric text throws. For example,
			// "10" (8+2) sets offsets 352 and 360 to 1 and 292 and 356 to 0. Offset 348 is 1
			// whenever bit 2, 4 or 8 is set. A null or empty token leaves every field unchanged.
			short num = Convert.ToInt16(token);
			*(int*)((nint)e + 348) = (num & 14) > 0 ? 1 : 0;
			*(int*)((nint)e + 292) = (num & 1) > 0 ? 1 : 0;
			*(int*)((nint)e + 352) = (num & 2) > 0 ? 1 : 0;
			*(int*)((nint)e + 356) = (num & 4) > 0 ? 1 : 0;
			*(int*)((nint)e + 360) = (num & 8) > 0 ? 1 : 0;
		}
	}

	internal static unsafe Field* GetField(cj* e)
	{
		// The wrapper's first slot holds the interface pointer. When it is null, a COM error is
		// raised instead of returning null. The Recordset, Fields and Connection getters work the
		// same way.
		Field* result = *(Field**)e;
		if (result == null)
		{
			_com_issue_error(-2147467261);
		}
		return result;
	}

	internal static unsafe _Recordset* GetRecordset(cl* e)
	{
		_Recordset* result = *(_Recordset**)e;
		if (result == null)
		{
			_com_issue_error(-2147467261);
		}
		return result;
	}

	internal static unsafe Fields* GetFields(ck* e)
	{
		Fields* result = *(Fields**)e;
		if (result == null)
		{
			_com_issue_error(-2147467261);
		}
		return result;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeValueHandle(co* e)
	{
		// Uses the same layout as `FreeHandle`: a GCHandle in the first four bytes, released and
		// then zeroed.
		IntPtr intPtr = new IntPtr(*(int*)e);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*(int*)e = 0;
	}

	[DebuggerStepThrough]
	internal static unsafe co* SetValueHandleTarget(co* e, ValueType t)
	{
		IntPtr intPtr = new IntPtr(*(int*)e);
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Target = t;
		return e;
	}

	internal static unsafe ValueType GetValueHandleTarget(co* e)
	{
		IntPtr intPtr = new IntPtr(*(int*)e);
		GCHandle gchandle = (GCHandle)intPtr;
		return (ValueType)gchandle.Target;
	}

	internal static unsafe ValueType ReadValueHandleTarget(co* e)
	{
		IntPtr intPtr = new IntPtr(*(int*)e);
		GCHandle gchandle = (GCHandle)intPtr;
		return (ValueType)gchandle.Target;
	}

	internal static unsafe int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
	{
		// Compares all 16 bytes in order and stops at the first mismatch, returning 0. Returns 1
		// only when the sixteenth byte also matches. For example, a difference in the third byte
		// returns 0 after three comparisons.
		uint remaining = 16u;
		byte* left = (byte*)rguid1;
		byte* right = (byte*)rguid2;
		while (*left == *right)
		{
			if (remaining == 1u)
			{
				return 1;
			}
			remaining--;
			left++;
			right++;
		}
		return 0;
	}

	internal static unsafe sbyte* AfxGetAppName()
	{
		return *(sbyte**)((nint)AfxGetModuleState() + 16);
	}

	internal static unsafe _variant_t* InitVariantFromString(_variant_t* e, sbyte* pSrc)
	{
		*(short*)e = 8;
		*(int*)((nint)e + 8) = (int)bqi(pSrc);
		return e;
	}

	internal static unsafe _variant_t* CopyVariant(_variant_t* e, _variant_t* varSrc)
	{
		// A negative result from `VariantCopy` is raised as a COM error. On success, the
		// destination is returned.
		int num = VariantCopy((tagVARIANT*)e, (tagVARIANT*)varSrc);
		if (num < 0)
		{
			_com_issue_error(num);
		}
		return e;
	}

	internal static unsafe ATL.be* GetNextString(CStringList* e, __POSITION** rPosition)
	{
		// A null position throws. Otherwise the position moves to the node's first field (the next
		// node) and the payload at offset 8 is returned. Iteration ends once the position becomes
		// null.
		CStringList.CNode* pOldNode = *(CStringList.CNode**)rPosition;
		if (pOldNode == null)
		{
			AfxThrowInvalidArgException();
		}
		*(int*)rPosition = *(int*)pOldNode;
		return (ATL.be*)((nint)pOldNode + 8);
	}

	internal static unsafe void** GetNextPointer(CPtrList* e, __POSITION** rPosition)
	{
		CPtrList.CNode* pOldNode = *(CPtrList.CNode**)rPosition;
		if (pOldNode == null)
		{
			AfxThrowInvalidArgException();
		}
		*(int*)rPosition = *(int*)pOldNode;
		return (void**)((nint)pOldNode + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringEquals(ATL.be* str1, sbyte* psz2)
	{
		return bqn(str1, psz2) == 0;
	}

	internal static unsafe void* Allocate(uint nSize)
	{
		return @new(nSize);
	}

	internal static unsafe void ClearVariant(_variant_t* e)
	{
		VariantClear((tagVARIANT*)e);
	}

	internal static unsafe void RemoveDeviceFromGroup(CDeviceList* e, CDevice* pDevice, CGroup* pGroup)
	{
		// The group is removed from the device's list at offset 276. If it was there, the device's
		// changed flag at offset 320 is set; `SaveChangedDevices` and `ProcessChangedDevices`
		// check that flag. The device is then removed from the group's list at offset 28. Either
		// link may already be missing.
		__POSITION* groupNode = bql(*(int*)((nint)pDevice + 276), (void*)pGroup, 0);
		if (groupNode != null)
		{
			bqj(*(int*)((nint)pDevice + 276), groupNode);
			*(int*)((nint)pDevice + 320) = 1;
		}
		__POSITION* deviceNode = bql(*(int*)((nint)pGroup + 28), (void*)pDevice, 0);
		if (deviceNode != null)
		{
			bqj(*(int*)((nint)pGroup + 28), deviceNode);
		}
	}

	internal static unsafe void* DestroyDevice(CDevice* e, uint flags__1)
	{
		auw(e);
		// Bit 1 of the flags decides whether the memory is freed after teardown. Without it, the
		// object is destroyed but its storage stays.
		if ((flags__1 & 1u) != 0u)
		{
			delete((void*)e);
		}
		return (void*)e;
	}

	internal static unsafe CDevice* AddNewDevice(CDeviceList* e)
	{
		CDevice* pDevice;
		// The 368-byte block is freed only when the constructor `auv` throws. If allocation
		// returns null, the method returns null and nothing is added to the list.
		CDevice* newDevice = (CDevice*)@new(368u);
		bool flag = false;
		try
		{
			if (newDevice != null)
			{
				pDevice = auv(newDevice, e);
			}
			else
			{
				pDevice = null;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)newDevice);
			}
		}
		if (pDevice == null)
		{
			return null;
		}
		*(int*)((nint)pDevice + 328) = *(int*)((nint)e + 36);
		bqk((CPtrList*)e, (void*)pDevice);
		return pDevice;
	}

	internal static unsafe void* DestroyGroup(CGroup* e, uint flags__1)
	{
		bgh(e);
		if ((flags__1 & 1u) != 0u)
		{
			delete((void*)e);
		}
		return (void*)e;
	}

	internal static unsafe void FinishOperation(CDeviceList* e)
	{
		// The mode at offset 44 selects the finishing step. Modes 4 and 5 act on changed devices
		// only when offset 36 is zero. Modes 0, 1 and 5 clear offset 36 afterwards. Any other mode
		// does nothing.
		switch (*(int*)((nint)e + 44))
		{
		case 0:
			ayr(e);
			*(int*)((nint)e + 36) = 0;
			break;
		case 1:
			ays(e, (ATL.be*)((nint)e + 52));
			*(int*)((nint)e + 36) = 0;
			break;
		case 2:
			bhl(*(int*)((nint)e + 28));
			break;
		case 3:
			bhl(*(int*)((nint)e + 28));
			break;
		case 4:
			if (*(int*)((nint)e + 36) == 0)
			{
				SaveChangedDevices(e);
			}
			bhl(*(int*)((nint)e + 28));
			break;
		case 5:
			if (*(int*)((nint)e + 36) == 0)
			{
				ProcessChangedDevices(e);
			}
			bhl(*(int*)((nint)e + 28));
			*(int*)((nint)e + 36) = 0;
			break;
		}
	}

	internal static unsafe int FinishDeviceOperation(CDeviceList* e, CDevice* pDevice)
	{
		int result = 0;
		// Follows the same mode switch for a single device. In mode 4, a nonzero result from `awe`
		// makes the method return 0; every other path returns 1. Mode 5 calls `awo` without
		// checking offset 36.
		switch (*(int*)((nint)e + 44))
		{
		case 0:
			ayr(e);
			*(int*)((nint)e + 36) = 0;
			break;
		case 1:
			ays(e, (ATL.be*)((nint)e + 52));
			*(int*)((nint)e + 36) = 0;
			break;
		case 2:
			bhl(*(int*)((nint)e + 28));
			break;
		case 3:
			bhl(*(int*)((nint)e + 28));
			break;
		case 4:
			if (*(int*)((nint)e + 36) == 0)
			{
				result = awe(pDevice);
			}
			bhl(*(int*)((nint)e + 28));
			if (result != 0)
			{
				return 0;
			}
			break;
		case 5:
			awo(pDevice);
			*(int*)((nint)e + 36) = 0;
			break;
		}
		return 1;
	}

	internal static unsafe void SaveChangedDevices(CDeviceList* e)
	{
		// The walk starts at the list head at offset 4. The next position is read before the
		// current node is used.
		__POSITION* pos = *(__POSITION**)((nint)e + 4);
		while (pos != null)
		{
			CPtrList.CNode* pNode = (CPtrList.CNode*)pos;
			pos = *(__POSITION**)pos;
			CDevice* pDevice = *(CDevice**)((nint)pNode + 8);
			if (*(int*)((nint)pDevice + 320) != 0)
			{
				awe(pDevice);
			}
		}
	}

	internal static unsafe void ProcessChangedDevices(CDeviceList* e)
	{
		__POSITION* pos = *(__POSITION**)((nint)e + 4);
		while (pos != null)
		{
			CPtrList.CNode* pNode = (CPtrList.CNode*)pos;
			pos = *(__POSITION**)pos;
			CDevice* pDevice = *(CDevice**)((nint)pNode + 8);
			if (*(int*)((nint)pDevice + 320) != 0)
			{
				awo(pDevice);
			}
		}
	}

	internal static unsafe CDevice* FindDeviceByDN(CDeviceList* e, ATL.be* csDN)
	{
		__POSITION* pos = *(__POSITION**)((nint)e + 4);
		while (pos != null)
		{
			CPtrList.CNode* pNode = (CPtrList.CNode*)pos;
			pos = *(__POSITION**)pos;
			CDevice* pDevice = *(CDevice**)((nint)pNode + 8);
			// `bps` returns 0 on a match, so the first device whose offset-8 string matches is
			// returned. If none matches, null is returned.
			if (bps((ATL.be*)((nint)pDevice + 8), bmm((ATL.bd*)csDN)) == 0)
			{
				return pDevice;
			}
		}
		return null;
	}

	internal static unsafe _Connection* GetConnection(cn* e)
	{
		_Connection* result = *(_Connection**)e;
		if (result == null)
		{
			_com_issue_error(-2147467261);
		}
		return result;
	}

	internal static unsafe sbyte* GetAnsiString(_bstr_t* e)
	{
		sbyte* result;
		_bstr_t.Data_t* ptr = *(_bstr_t.Data_t**)e;
		if (ptr != null)
		{
			// The data block holds the wide string at offset 0, the cached narrow string at offset
			// 4 and the reference count at offset 8. The narrow copy is built on first use and
			// reused after that. A null block gives null.
			if (*(int*)((nint)ptr + 4) == 0)
			{
				*(int*)((nint)ptr + 4) = (int)bro(*(int*)ptr);
			}
			result = *(sbyte**)((nint)ptr + 4);
		}
		else
		{
			result = null;
		}
		return result;
	}

	internal static unsafe _bstr_t* CreateBstr(_bstr_t* e, char* s)
	{
		// The 12-byte block starts with an empty narrow cache and one reference. `flag` frees the
		// block if an error is raised before it is handed over.
		_bstr_t.Data_t* ptr = (_bstr_t.Data_t*)@new(12u);
		bool flag = false;
		_bstr_t.Data_t* data;
		try
		{
			if (ptr != null)
			{
				*(int*)((nint)ptr + 4) = 0;
				*(int*)((nint)ptr + 8) = 1;
				char* ptr2 = SysAllocString(s);
				*(char**)ptr = ptr2;
				// A null result from a non-null source is treated as an allocation failure. A null
				// source is allowed to produce a null string.
				if (ptr2 == null && s != null)
				{
					_com_issue_error(-2147024882);
				}
				data = ptr;
				flag = true;
			}
			else
			{
				data = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr);
			}
		}
		*(_bstr_t.Data_t**)e = data;
		// Even when allocation failed, the wrapper slot is set (to null) before the error is
		// raised.
		if (data == null)
		{
			_com_issue_error(-2147024882);
		}
		return e;
	}

	internal static unsafe _bstr_t* CreateBstr(_bstr_t* e, sbyte* s)
	{
		_bstr_t.Data_t* ptr = (_bstr_t.Data_t*)@new(12u);
		bool flag = false;
		_bstr_t.Data_t* data;
		try
		{
			if (ptr != null)
			{
				*(int*)((nint)ptr + 4) = 0;
				*(int*)((nint)ptr + 8) = 1;
				*(int*)ptr = (int)bqi(s);
				data = ptr;
				flag = true;
			}
			else
			{
				data = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr);
			}
		}
		*(_bstr_t.Data_t**)e = data;
		if (data == null)
		{
			_com_issue_error(-2147024882);
		}
		return e;
	}

	internal static unsafe uint ReleaseBstrData(_bstr_t.Data_t* e)
	{
		// Each call drops one reference. When the count reaches 0, the wide string, the cached
		// narrow string and the block are all freed. The new count is returned.
		uint i = (uint)InterlockedDecrement((int*)((nint)e + 8));
		if (i == 0u && e != null)
		{
			uint num = (uint)(*(int*)e);
			if (num != 0u)
			{
				SysFreeString(num);
			}
			uint num2 = (uint)(*(int*)((nint)e + 4));
			if (num2 != 0u)
			{
				bmr(num2);
			}
			delete((void*)e);
		}
		return i;
	}

	internal static unsafe void FreeBstr(_bstr_t* e)
	{
		// Releases one reference and clears the slot. An empty wrapper is left as it is.
		_bstr_t.Data_t* data = *(_bstr_t.Data_t**)e;
		if (data != null)
		{
			ReleaseBstrData(data);
			*(int*)e = 0;
		}
	}

	internal static unsafe CRuntimeClass* GetBaseRuntimeClass()
	{
		return bsd();
	}

	internal static unsafe CRuntimeClass* GetPageBaseRuntimeClass()
	{
		return bto();
	}

	internal static unsafe void AddressPageDoDataExchange(CDlgDevicePropsAddress* e, CDataExchange* pDX)
	{
		// Binds four edit controls to string fields at offsets 140 to 156 and one control to the
		// window at 160. Control 1065 is bound to offset 152, ahead of 1063 at 156. The direction
		// of the exchange comes from `pDX`.
		DDX_Text(pDX, 1060, (ATL.be*)((nint)e + 140));
		DDX_Text(pDX, 1061, (ATL.be*)((nint)e + 144));
		DDX_Text(pDX, 1062, (ATL.be*)((nint)e + 148));
		DDX_Text(pDX, 1065, (ATL.be*)((nint)e + 152));
		DDX_Text(pDX, 1063, (ATL.be*)((nint)e + 156));
		DDX_Control(pDX, 1064, (CWnd*)((nint)e + 160));
	}

	internal static unsafe AFX_MSGMAP* GetAddressPageMessageMap(CDlgDevicePropsAddress* e)
	{
		return bae();
	}

	internal static unsafe void AddressPageOnOK(CDlgDevicePropsAddress* e)
	{
		// `bag` runs before the base page's handler in both OnOK and OnApply. OnApply passes the
		// base handler's result through.
		bag(e);
		bta((CPropertyPage*)e);
	}

	internal static unsafe int AddressPageOnApply(CDlgDevicePropsAddress* e)
	{
		bag(e);
		return bsz((CPropertyPage*)e);
	}

	internal static unsafe void AddressPageOnChange(CDlgDevicePropsAddress* e)
	{
		// Any edit or selection change passes 1 to `bsy` for the page.
		bsy((CPropertyPage*)e, 1);
	}

	internal static unsafe void AddressPageOnSelectionChange(CDlgDevicePropsAddress* e)
	{
		bsy((CPropertyPage*)e, 1);
	}

	internal static unsafe void ShowAddressPageHelp(CDlgDevicePropsAddress* e)
	{
		// The help file is looked up in the application's startup folder and opened at the Address
		// tab topic.
		Help.ShowHelp(null, Application.StartupPath + "\\PMDeviceAdmin.chm", HelpNavigator.Topic, "Address_Tab_(Device_Properties_-_PageMaster_ex).htm");
	}

	internal static unsafe int CreateDialogFromTemplateId(CDialog* e, uint nIDTemplate, CWnd* pParentWnd)
	{
		return ban(e, (ushort)nIDTemplate, pParentWnd);
	}

	internal static unsafe int AddComboString(CComboBox* e, sbyte* lpszString)
	{
		// The message is sent to the window handle stored at offset 32, and the control's reply is
		// returned unchanged.
		return SendMessageA(*(int*)((nint)e + 32), 323u, 0u, lpszString);
	}

	internal static unsafe CRuntimeClass* GetAddressPageBaseRuntimeClass()
	{
		return bto();
	}
}
