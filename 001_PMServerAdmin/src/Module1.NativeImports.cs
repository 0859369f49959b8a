/*
 * Data-exchange, message-map and change-handler routines for a set of property pages (General,
 * Databases, Logging, Modems, Notification, Reminders, Service Providers, Address Space), bound
 * through P/Invoke declarations to native MFC and Win32 entry points. Each page repeats one
 * pattern. Its DDX routine first calls foo on the page and then binds control IDs to member fields
 * through the MFC DDX_ helpers. Its message-map accessor forwards to a per-page function, and its
 * change handlers call ify with 1 and raise the page's changed flag. The Logging and Modems pages
 * also have initialization routines that call iaq on the dialog base before doing page-specific
 * setup. The Modems page loads two icons during initialization that its teardown routine later
 * destroys, so those two routines must run as a pair.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

/// <summary>
/// Pinned at 4 bytes with no managed fields, so the struct serves only as a pointer target; both
/// static members take it by pointer and forward to Module1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct _bstr_t
{
	/// <summary>
	/// Passes both pointers unchanged, in the same order, to Module1.fyq.
	/// </summary>
	[SpecialName]
	public unsafe static void isi(_bstr_t* A_0, _bstr_t* A_1)
	{
		Module1.fyq(A_0, A_1);
	}

	/// <summary>
	/// Passes the single pointer unchanged to Module1.fze.
	/// </summary>
	[SpecialName]
	public unsafe static void isj(_bstr_t* A_0)
	{
		Module1.fze(A_0);
	}
}
internal partial class Module1
{
	/// <summary>
	/// Win32 DestroyIcon; htr uses it to release the two handles that hto stores, so each handle
	/// should reach it once.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int DestroyIcon(HICON__* A_0);

	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void iam(CWnd* A_0);

	/// <summary>
	/// Win32 LoadImageA; hto passes a resource ID in place of a name pointer, image type 1 (icon),
	/// zero sizes and no load flags, so the icon keeps the size stored in the resource.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* LoadImageA(HINSTANCE__* A_0, sbyte* A_1, uint A_2, int A_3, int A_4, uint A_5);

	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int iaq(CDialog* A_0);

	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* iat(ATL.ck* A_0);

	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int iba(CWnd* A_0, int A_1);

	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int ibb(CWnd* A_0, int A_1);

	/// <summary>
	/// Each MFC DDX helper moves one control ID to or from one member, in the direction carried by
	/// the CDataExchange, so one DDX routine both fills the controls and saves them.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Radio(CDataExchange* A_0, int A_1, int* A_2);

	/// <summary>
	/// DDX_Text overloads are chosen by the field's pointer type: ATL.cf* for strings, uint* and
	/// int* for numbers; casting a field to another pointer type selects a different overload.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Text(CDataExchange* A_0, int A_1, ATL.cf* A_2);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Control(CDataExchange* A_0, int A_1, CWnd* A_2);

	/// <summary>
	/// Stores the zero-based selection index of a combo box in the int.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_CBIndex(CDataExchange* A_0, int A_1, int* A_2);

	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int ifo(CPropertyPage* A_0);

	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ify(CPropertyPage* A_0, int A_1);

	/// <summary>
	/// Every runtime-class accessor below returns this same call's result.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CRuntimeClass* igi();

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Text(CDataExchange* A_0, int A_1, uint* A_2);

	/// <summary>
	/// Exchanges a date-time control's value with an ATL.CTime.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_DateTimeCtrl(CDataExchange* A_0, int A_1, ATL.CTime* A_2);

	/// <summary>
	/// Exchanges a check box state as an int (0, 1 or 2).
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Check(CDataExchange* A_0, int A_1, int* A_2);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Text(CDataExchange* A_0, int A_1, int* A_2);

	/// <summary>
	/// Same signature as the int-based DDX helpers; hsu and huw call it with a control ID and an
	/// int field.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ism(CDataExchange* A_0, int A_1, int* A_2);

	internal unsafe static void hrf(CDlgPMEX2003v12AddressSpace* A_0)
	{
		// Change handler: calls ify with 1 on the page base, then sets m_bDataChanged so later
		// code can see the page was edited; hrg does exactly the same.
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static void hrg(CDlgPMEX2003v12AddressSpace* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	/// <summary>
	/// Returns igi() directly, like the matching accessors of the other pages.
	/// </summary>
	internal unsafe static CRuntimeClass* hri()
	{
		CRuntimeClass* result;
		result = igi();
		return result;
	}

	internal unsafe static void hro(CDlgPMEX2003v12Databases* A_0, CDataExchange* pDX)
	{
		// foo runs on the page as a CWnd before any page-specific binding.
		foo((CWnd*)A_0, pDX);
		DDX_Check(pDX, 1025, (int*)&A_0->m_nEnable);
		// ID 1024 is bound twice: DDX_Control attaches it to m_EditDataPath, then DDX_Text moves
		// its text into m_DataPath.
		DDX_Control(pDX, 1024, (CWnd*)&A_0->m_EditDataPath);
		DDX_Text(pDX, 1024, &A_0->m_DataPath);
	}

	/// <summary>
	/// Ignores the page pointer and returns hrq's map.
	/// </summary>
	internal unsafe static AFX_MSGMAP* hrp(CDlgPMEX2003v12Databases* A_0)
	{
		AFX_MSGMAP* result;
		result = hrq();
		return result;
	}

	/// <summary>
	/// Identical to hrs and to the other pages' change handlers.
	/// </summary>
	internal unsafe static void hrr(CDlgPMEX2003v12Databases* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static void hrs(CDlgPMEX2003v12Databases* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static CRuntimeClass* hrx()
	{
		CRuntimeClass* result;
		result = igi();
		return result;
	}

	internal unsafe static void hsd(CDlgPMEX2003v12General* A_0, CDataExchange* pDX)
	{
		foo((CWnd*)A_0, pDX);
		DDX_Text(pDX, 1014, &A_0->m_GeneralName);
		DDX_Text(pDX, 1013, &A_0->m_Country);
		DDX_Text(pDX, 1005, &A_0->m_AdminName);
		DDX_Text(pDX, 1006, &A_0->m_Title);
		DDX_Text(pDX, 1012, &A_0->m_Office);
		// The cast selects the int overload, so on save the control's text must parse as an
		// integer.
		DDX_Text(pDX, 1008, (int*)&A_0->m_PasswordAging);
		DDX_Check(pDX, 1020, (int*)&A_0->m_UseUnicode);
		// ID 1021 is read as a date into m_DateTime and also attached to m_DateTimeCtrl.
		DDX_DateTimeCtrl(pDX, 1021, &A_0->m_DateTime);
		DDX_Control(pDX, 1021, (CWnd*)&A_0->m_DateTimeCtrl);
		DDX_Text(pDX, 1003, &A_0->m_AdminPath);
		DDX_Control(pDX, 1003, (CWnd*)&A_0->m_RestartingAdminDll);
		// Exchanged through the uint overload, so control 1019 is handled as an unsigned number.
		DDX_Text(pDX, 1019, (uint*)&A_0->m_MessageBoxTitle);
	}

	internal unsafe static AFX_MSGMAP* hse(CDlgPMEX2003v12General* A_0)
	{
		AFX_MSGMAP* result;
		result = hsf();
		return result;
	}

	internal unsafe static int hsj(CDlgPMEX2003v12General* A_0)
	{
		int result;
		// 40 is added to the address after converting it to int, so it is a byte offset from
		// m_lpszTemplateName; ifo's result on the page base is what hsj returns.
		hsi(A_0, (int)A_0->m_lpszTemplateName + 40);
		result = ifo((CPropertyPage*)A_0);
		return result;
	}

	/// <summary>
	/// The General page sets m_bDataChanged2, not m_bDataChanged like the other pages, so any code
	/// that checks this page must read that field.
	/// </summary>
	internal unsafe static void hsl(CDlgPMEX2003v12General* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged2 = 1;
	}

	internal unsafe static void hsm(CDlgPMEX2003v12General* A_0, tagNMHDR* pNMHDR, int* pResult)
	{
		tagNMDATETIMECHANGE* langResult;
		langResult = (tagNMDATETIMECHANGE*)pNMHDR;
		// Same marking as hsl, after which *pResult is set to 0 as the notification's result.
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged2 = 1;
		*pResult = 0;
	}

	internal unsafe static CRuntimeClass* hso()
	{
		CRuntimeClass* result;
		result = igi();
		return result;
	}

	internal unsafe static void hsu(CDlgPMEX2003v12Logging* A_0, CDataExchange* pDX)
	{
		// Several IDs are bound twice, once to a control object and once to a value: 1030 is
		// m_Combo2 and m_DirPath, 1033 is m_Day and m_bLogDay, and 1042 is m_EditFileSize and
		// m_bNames. This lets htb's flags and its control objects refer to the same widgets.
		foo((CWnd*)A_0, pDX);
		DDX_Control(pDX, 1025, (CWnd*)&A_0->m_Combo5);
		DDX_Control(pDX, 1026, (CWnd*)&A_0->m_Combo4);
		DDX_Control(pDX, 1028, (CWnd*)&A_0->m_Combo3);
		DDX_Control(pDX, 1030, (CWnd*)&A_0->m_Combo2);
		DDX_Control(pDX, 1023, (CWnd*)&A_0->m_Combo1);
		DDX_Control(pDX, 1027, (CWnd*)&A_0->m_Combo0);
		DDX_Control(pDX, 1039, (CWnd*)&A_0->m_EditFilesRetained);
		DDX_Control(pDX, 1038, (CWnd*)&A_0->m_EditDirectorySize);
		DDX_Control(pDX, 1042, (CWnd*)&A_0->m_EditFileSize);
		DDX_Control(pDX, 1043, (CWnd*)&A_0->m_EditTimeInterval);
		DDX_Control(pDX, 1033, (CWnd*)&A_0->m_Day);
		DDX_Control(pDX, 1037, (CWnd*)&A_0->m_Time2);
		DDX_Control(pDX, 1032, (CWnd*)&A_0->m_WinLogPeriodic);
		DDX_Control(pDX, 1036, (CWnd*)&A_0->m_Time1);
		DDX_Control(pDX, 1035, (CWnd*)&A_0->m_FileLogBegin);
		DDX_Text(pDX, 1030, &A_0->m_DirPath);
		DDX_Text(pDX, 1023, &A_0->m_LogDir);
		DDX_Text(pDX, 1027, &A_0->m_TransLogDir);
		DDX_Check(pDX, 1034, (int*)&A_0->m_bLogWinlog);
		DDX_Check(pDX, 1022, (int*)&A_0->m_bUseSizeLim);
		DDX_Check(pDX, 1024, (int*)&A_0->m_bUseTimeLim);
		DDX_CBIndex(pDX, 1033, (int*)&A_0->m_bLogDay);
		DDX_CBIndex(pDX, 1032, (int*)&A_0->m_WinLogBegin);
		DDX_Check(pDX, 1036, (int*)&A_0->m_b2Use);
		DDX_Check(pDX, 1038, (int*)&A_0->m_bUseDirectory);
		// DDX_Radio treats 1042 as the first button of a group and stores the checked button's
		// zero-based index, so m_bNames of 0 means the first button.
		DDX_Radio(pDX, 1042, (int*)&A_0->m_bNames);
		DDX_Check(pDX, 1035, (int*)&A_0->m_bFLBegin);
		// ism exchanges the ints for IDs 1037 and 1039, which are also attached as m_Time2 and
		// m_EditFilesRetained.
		ism(pDX, 1037, (int*)&A_0->m_bRetain);
		ism(pDX, 1039, (int*)&A_0->m_nRetained);
		DDX_Text(pDX, 1040, &A_0->m_TimeInterval);
	}

	internal unsafe static AFX_MSGMAP* hsv(CDlgPMEX2003v12Logging* A_0)
	{
		AFX_MSGMAP* result;
		result = hsw();
		return result;
	}

	/// <summary>
	/// Sets each logging control's iba argument from three flags. If m_bLogWinlog is 0, all eleven
	/// controls get 0. Otherwise seven get 1. Then, if m_bNames is 0, FileLogBegin, Time1,
	/// WinLogPeriodic and Time2 get 0. If not, FileLogBegin gets 1 and the other three get 1 only
	/// when m_bFLBegin is nonzero.
	/// </summary>
	internal unsafe static void htb(CDlgPMEX2003v12Logging* A_0)
	{
		A_0->m_bDataChanged = 1;
		// ibb runs before any flag is read, so the branches below see whatever values it leaves in
		// the members.
		ibb((CWnd*)A_0, 1);
		if (A_0->m_bLogWinlog != 0)
		{
			iba((CWnd*)&A_0->m_Combo5, 1);
			iba((CWnd*)&A_0->m_Combo2, 1);
			iba((CWnd*)&A_0->m_EditDirectorySize, 1);
			iba((CWnd*)&A_0->m_EditFilesRetained, 1);
			iba((CWnd*)&A_0->m_Day, 1);
			iba((CWnd*)&A_0->m_EditFileSize, 1);
			iba((CWnd*)&A_0->m_EditTimeInterval, 1);
			if (A_0->m_bNames == 0)
			{
				iba((CWnd*)&A_0->m_FileLogBegin, 0);
				iba((CWnd*)&A_0->m_Time1, 0);
				iba((CWnd*)&A_0->m_WinLogPeriodic, 0);
				iba((CWnd*)&A_0->m_Time2, 0);
			}
			else
			{
				iba((CWnd*)&A_0->m_FileLogBegin, 1);
				if (A_0->m_bFLBegin != 0)
				{
					iba((CWnd*)&A_0->m_Time1, 1);
					iba((CWnd*)&A_0->m_WinLogPeriodic, 1);
					iba((CWnd*)&A_0->m_Time2, 1);
				}
				else
				{
					iba((CWnd*)&A_0->m_Time1, 0);
					iba((CWnd*)&A_0->m_WinLogPeriodic, 0);
					iba((CWnd*)&A_0->m_Time2, 0);
				}
			}
		}
		else
		{
			iba((CWnd*)&A_0->m_Combo5, 0);
			iba((CWnd*)&A_0->m_Combo2, 0);
			iba((CWnd*)&A_0->m_EditDirectorySize, 0);
			iba((CWnd*)&A_0->m_EditFilesRetained, 0);
			iba((CWnd*)&A_0->m_Day, 0);
			iba((CWnd*)&A_0->m_EditFileSize, 0);
			iba((CWnd*)&A_0->m_EditTimeInterval, 0);
			iba((CWnd*)&A_0->m_FileLogBegin, 0);
			iba((CWnd*)&A_0->m_Time1, 0);
			iba((CWnd*)&A_0->m_WinLogPeriodic, 0);
			iba((CWnd*)&A_0->m_Time2, 0);
		}
		// Reached on every path, after all iba calls.
		htc(A_0);
	}

	/// <summary>
	/// Initialization: iaq on the dialog base, ibb with 0, then htb to set the first control
	/// states, and a constant 1 result. Because htb sets m_bDataChanged, the page is already marked
	/// changed once initialization ends.
	/// </summary>
	internal unsafe static int htd(CDlgPMEX2003v12Logging* A_0)
	{
		int result;
		iaq((CDialog*)A_0);
		ibb((CWnd*)A_0, 0);
		htb(A_0);
		result = 1;
		return result;
	}

	internal unsafe static CRuntimeClass* htf()
	{
		CRuntimeClass* result;
		result = igi();
		return result;
	}

	internal unsafe static void htl(CDlgPMEX2003v12Modems* A_0, CDataExchange* pDX)
	{
		// Binds two text fields and attaches the list box and three buttons used by htq, htu and
		// htv.
		foo((CWnd*)A_0, pDX);
		DDX_Text(pDX, 1009, &A_0->m_DefPortConfig);
		DDX_Text(pDX, 1010, &A_0->m_ModemKeywords);
		DDX_Control(pDX, 1055, (CWnd*)&A_0->m_DeleteButton);
		DDX_Control(pDX, 1056, (CWnd*)&A_0->m_EditButton);
		DDX_Control(pDX, 1026, (CWnd*)&A_0->m_ModemListBox);
		DDX_Control(pDX, 1029, (CWnd*)&A_0->m_ReloadButton);
	}

	internal unsafe static AFX_MSGMAP* htm(CDlgPMEX2003v12Modems* A_0)
	{
		AFX_MSGMAP* result;
		result = htn();
		return result;
	}

	/// <summary>
	/// After iaq, loads two icon resources into m_hIconCheck and m_hIconUnCheck; htr destroys these
	/// handles, so they must stay unchanged until then.
	/// </summary>
	internal unsafe static int hto(CDlgPMEX2003v12Modems* A_0)
	{
		int result;
		iaq((CDialog*)A_0);
		A_0->m_hIconCheck = LoadImageA(AfxGetInstanceHandle(), (sbyte*)147, 1u, 0, 0, 0u);
		A_0->m_hIconUnCheck = LoadImageA(AfxGetInstanceHandle(), (sbyte*)148, 1u, 0, 0, 0u);
		// The check icon goes to m_DeleteButton and the uncheck icon to m_EditButton through fqj,
		// with each handle narrowed to int.
		fqj((CButton*)&A_0->m_DeleteButton, (int)A_0->m_hIconCheck);
		fqj((CButton*)&A_0->m_EditButton, (int)A_0->m_hIconUnCheck);
		// gta fills m_Modems from three strings, which iat reads at byte offsets 156, 160 and 164
		// (4 bytes apart) from m_lpszTemplateName; the list is filled before htp runs.
		gta((CModemList*)&A_0->m_Modems, iat((ATL.ck*)((byte*)A_0->m_lpszTemplateName + 156)), iat((ATL.ck*)((byte*)A_0->m_lpszTemplateName + 160)), iat((ATL.ck*)((byte*)A_0->m_lpszTemplateName + 164)));
		htp(A_0);
		result = 1;
		return result;
	}

	/// <summary>
	/// After ibb with 1, the three buttons follow the list selection: fqr returning -1 means no
	/// selection and gives all three 0, while any other index gives them 1.
	/// </summary>
	internal unsafe static void htq(CDlgPMEX2003v12Modems* A_0)
	{
		ibb((CWnd*)A_0, 1);
		if (fqr((CListBox*)&A_0->m_ModemListBox) != -1)
		{
			iba((CWnd*)&A_0->m_ReloadButton, 1);
			iba((CWnd*)&A_0->m_DeleteButton, 1);
			iba((CWnd*)&A_0->m_EditButton, 1);
		}
		else
		{
			iba((CWnd*)&A_0->m_ReloadButton, 0);
			iba((CWnd*)&A_0->m_DeleteButton, 0);
			iba((CWnd*)&A_0->m_EditButton, 0);
		}
	}

	/// <summary>
	/// Teardown: iam on the window first, then DestroyIcon on both handles from hto, so it assumes
	/// hto has run.
	/// </summary>
	internal unsafe static void htr(CDlgPMEX2003v12Modems* A_0)
	{
		iam((CWnd*)A_0);
		DestroyIcon((HICON__*)A_0->m_hIconCheck);
		DestroyIcon((HICON__*)A_0->m_hIconUnCheck);
	}

	/// <summary>
	/// Acts only on the selected modem. If fqr returns -1, nothing happens. Otherwise the item
	/// pointer from fqg, read as a ModemStru, goes to gtd on m_Modems, and then the page is marked
	/// changed and htp runs.
	/// </summary>
	internal unsafe static void htu(CDlgPMEX2003v12Modems* A_0)
	{
		int languageCurrentIndex;
		languageCurrentIndex = fqr((CListBox*)&A_0->m_ModemListBox);
		if (languageCurrentIndex != -1)
		{
			ModemStru* pkStru;
			pkStru = (ModemStru*)(void**)fqg((CListBox*)&A_0->m_ModemListBox, languageCurrentIndex);
			gtd((CModemList*)&A_0->m_Modems, pkStru);
			ify((CPropertyPage*)A_0, 1);
			A_0->m_bDataChanged = 1;
			htp(A_0);
		}
	}

	/// <summary>
	/// Same flow as htu, except the selected ModemStru goes to gte.
	/// </summary>
	internal unsafe static void htv(CDlgPMEX2003v12Modems* A_0)
	{
		int languageCurrentIndex;
		languageCurrentIndex = fqr((CListBox*)&A_0->m_ModemListBox);
		if (languageCurrentIndex != -1)
		{
			ModemStru* pkStru;
			pkStru = (ModemStru*)(void**)fqg((CListBox*)&A_0->m_ModemListBox, languageCurrentIndex);
			gte((CModemList*)&A_0->m_Modems, pkStru);
			ify((CPropertyPage*)A_0, 1);
			A_0->m_bDataChanged = 1;
			htp(A_0);
		}
	}

	/// <summary>
	/// Plain change handlers, identical to hty.
	/// </summary>
	internal unsafe static void htx(CDlgPMEX2003v12Modems* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static void hty(CDlgPMEX2003v12Modems* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static CRuntimeClass* hub()
	{
		CRuntimeClass* result;
		result = igi();
		return result;
	}

	internal unsafe static void huh(CDlgPMEX2003v12Notification* A_0, CDataExchange* pDX)
	{
		// IDs 1026 and 1024 are each attached to a control and also exchanged as text.
		foo((CWnd*)A_0, pDX);
		DDX_Check(pDX, 1025, (int*)&A_0->m_bChecked);
		DDX_Control(pDX, 1026, (CWnd*)&A_0->m_From);
		DDX_Text(pDX, 1026, &A_0->m_From1);
		DDX_Control(pDX, 1024, (CWnd*)&A_0->m_DyAliasName);
		DDX_Text(pDX, 1024, &A_0->m_DyAlias);
	}

	internal unsafe static AFX_MSGMAP* hui(CDlgPMEX2003v12Notification* A_0)
	{
		AFX_MSGMAP* result;
		result = huj();
		return result;
	}

	/// <summary>
	/// huk, hul and hum are identical change handlers.
	/// </summary>
	internal unsafe static void huk(CDlgPMEX2003v12Notification* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static void hul(CDlgPMEX2003v12Notification* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static void hum(CDlgPMEX2003v12Notification* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static CRuntimeClass* huq()
	{
		CRuntimeClass* result;
		result = igi();
		return result;
	}

	internal unsafe static void huw(CDlgPMEX2003v12Reminders* A_0, CDataExchange* pDX)
	{
		foo((CWnd*)A_0, pDX);
		DDX_Text(pDX, 1026, &A_0->m_MaxUsers);
		DDX_Text(pDX, 1027, &A_0->m_Message);
		DDX_Check(pDX, 1028, (int*)&A_0->m_AllowNewMessage);
		// m_HourForOpen120 goes through ism, in the same way as the Logging page's retained
		// fields.
		ism(pDX, 1029, (int*)&A_0->m_HourForOpen120);
		DDX_Text(pDX, 1030, &A_0->m_MaxEmailPerUser);
	}

	internal unsafe static AFX_MSGMAP* hux(CDlgPMEX2003v12Reminders* A_0)
	{
		AFX_MSGMAP* result;
		result = huy();
		return result;
	}

	/// <summary>
	/// huz through hvd are five identical change handlers.
	/// </summary>
	internal unsafe static void huz(CDlgPMEX2003v12Reminders* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static void hva(CDlgPMEX2003v12Reminders* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static void hvb(CDlgPMEX2003v12Reminders* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static void hvc(CDlgPMEX2003v12Reminders* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static void hvd(CDlgPMEX2003v12Reminders* A_0)
	{
		ify((CPropertyPage*)A_0, 1);
		A_0->m_bDataChanged = 1;
	}

	internal unsafe static CRuntimeClass* hvg()
	{
		CRuntimeClass* result;
		result = igi();
		return result;
	}

	/// <summary>
	/// Only the HTML control on ID 1020 is attached; this page exchanges no value fields.
	/// </summary>
	internal unsafe static void hvm(CDlgPMEX2003v12ServiceProviders* A_0, CDataExchange* pDX)
	{
		foo((CWnd*)A_0, pDX);
		DDX_Control(pDX, 1020, (CWnd*)&A_0->m_HtmlCtrl);
	}

	/// <summary>
	/// Ignores the page pointer and forwards to hvo, like the other message-map accessors.
	/// </summary>
	internal unsafe static AFX_MSGMAP* hvn(CDlgPMEX2003v12ServiceProviders* A_0)
	{
		AFX_MSGMAP* result;
		result = hvo();
		return result;
	}
}
