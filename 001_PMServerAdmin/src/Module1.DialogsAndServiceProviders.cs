/*
 * Supplies the member bodies of the administrator's MFC dialogs, main frame and application, plus
 * helpers that reach into Win32 controls and MFC pointer lists through fixed byte offsets. Every
 * dialog DoDataExchange first calls foo on the dialog and then binds control IDs to fields at
 * fixed offsets, while the GetBaseClass and GetMessageMap members return tables from iej and
 * similar calls. Control wrappers read the window handle at offset 32 of a CWnd and send it
 * standard window messages. The Remove helpers find an element with ida, unlink it with icz when
 * found, and only then release its strings and memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal partial class Module1 {
    internal static unsafe int ComboBoxGetCount(CComboBox* comboBox) {
        // CB_GETCOUNT (326) goes to the handle at offset 32 of the wrapper; the result is the item
        // count, or a negative error value from the control.
        int count = SendMessage(*(HWND__**)((nint)comboBox + 32), 326u, 0u, 0);
        return count;
    }
    /// <summary>
    /// Calls foo on the dialog before binding control 1002 to the member at offset 116;
    /// ImportProgressDoDataExchange uses the same ID and offset.
    /// </summary>
    internal static unsafe void ExportProgressDoDataExchange(CDlgExportProgress* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Control(pDX, 1002, (CWnd*)((nint)dialog + 116));
    }
    internal static unsafe AFX_MSGMAP* ExportProgressGetMessageMap(CDlgExportProgress* dialog) {
        AFX_MSGMAP* messageMap = gio();
        return messageMap;
    }
    /// <summary>
    /// This and every dialog GetBaseClass below return the same iej() result; only the main frame
    /// uses a different call.
    /// </summary>
    internal static unsafe CRuntimeClass* FieldChooserGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    internal static unsafe void FieldChooserDoDataExchange(CDlgFieldChooser* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
    }
    internal static unsafe AFX_MSGMAP* FieldChooserGetMessageMap(CDlgFieldChooser* dialog) {
        AFX_MSGMAP* messageMap = gix();
        return messageMap;
    }
    /// <summary>
    /// GetWindowRect fills lpRect in screen coordinates from the handle at offset 32.
    /// </summary>
    internal static unsafe void WndGetWindowRect(CWnd* window, tagRECT* lpRect) {
        GetWindowRect(*(HWND__**)((nint)window + 32), lpRect);
    }
    /// <summary>
    /// Leaves all four coordinates as the memory already held them; the five-argument overload
    /// fills them.
    /// </summary>
    internal static unsafe CRect* RectConstruct(CRect* rect) {
        return rect;
    }
    internal static unsafe CRuntimeClass* GroupMembershipGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    internal static unsafe void GroupMembershipDoDataExchange(CDlgGroupMembership* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Control(pDX, 1008, (CWnd*)((nint)dialog + 120));
    }
    internal static unsafe AFX_MSGMAP* GroupMembershipGetMessageMap(CDlgGroupMembership* dialog) {
        AFX_MSGMAP* messageMap = gjj();
        return messageMap;
    }

    /// <summary>
    /// Tests only the first 32-bit value in the function slot, so zero means missing; MarshalAs U1
    /// makes the bool cross as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsReplaceIconMissing(CComCtlWrapper.ImageList_ReplaceIcon_Type* function) {
        bool missing = *(int*)function == 0;
        return missing;
    }
    /// <summary>
    /// Resolves the module lazily and caches it at offset 4, using the name string at offset 12. A
    /// module already mapped into the process comes from GetModuleHandleA without loading; only
    /// when that fails is LoadLibraryA called, and the byte at offset 8 then records 1 if that load
    /// succeeded or 0 if it failed. If both calls fail the cache stays null, so the next call tries
    /// again.
    /// </summary>
    internal static unsafe HINSTANCE__* DllWrapperGetModule(CDllIsolationWrapperBase* wrapper) {
        HINSTANCE__** module = (HINSTANCE__**)((nint)wrapper + 4);
        if (*module == null) {
            *module = GetModuleHandleA(ibf((ATL.ck*)((nint)wrapper + 12)));
            if (*module == null) {
                *module = LoadLibraryA(ibf((ATL.ck*)((nint)wrapper + 12)));
                *(sbyte*)((nint)wrapper + 8) = (sbyte)(*module != null ? 1 : 0);
            }
        }
        return *module;
    }
    /// <summary>
    /// Passing -1 as the index to ImageList_ReplaceIcon appends the icon instead of replacing one;
    /// the return is the new index, or -1 on failure. The image list handle is read from offset 4.
    /// </summary>
    internal static unsafe int ImageListAddIcon(CImageList* imageList, HICON__* hIcon) {
        int index = AfxImageList_ReplaceIcon(*(_IMAGELIST**)((nint)imageList + 4), -1, hIcon);
        return index;
    }
    /// <summary>
    /// Finds the module holding an icon group (resource type 14) with this ID, then loads the icon
    /// from it by integer ID; the app argument is not read.
    /// </summary>
    internal static unsafe HICON__* AppLoadIcon(CWinApp* app, uint nIDResource) {
        HICON__* icon = LoadIconA(AfxFindResourceHandle((ushort)nIDResource, 14), (ushort)nIDResource);
        return icon;
    }
    internal static unsafe CRuntimeClass* GroupPropertiesGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    /// <summary>
    /// Control 1001 is bound twice, its text to the string at offset 124 and the window to the
    /// member at offset 1248, so code can use either the value or the control; the same pairing
    /// appears for 1015 in ImportOptions, 1028 in ValidatePassword and 1024 in TapProps.
    /// </summary>
    internal static unsafe void GroupPropertiesDoDataExchange(CDlgGroupProperties* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Text(pDX, 1001, (ATL.cf*)((nint)dialog + 124));
        DDX_Control(pDX, 1011, (CWnd*)((nint)dialog + 136));
        DDX_Control(pDX, 1001, (CWnd*)((nint)dialog + 1248));
    }
    internal static unsafe AFX_MSGMAP* GroupPropertiesGetMessageMap(CDlgGroupProperties* dialog) {
        AFX_MSGMAP* messageMap = gkd();
        return messageMap;
    }
    internal static unsafe CRuntimeClass* ImportOptionsGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    /// <summary>
    /// Both combo boxes, 1015 and 1013, get a control member and a string member; the text of 1040
    /// lands at offset 296, which ImportOptionsUpdateControls tests, and control 1 (IDOK in Win32)
    /// is bound at offset 300.
    /// </summary>
    internal static unsafe void ImportOptionsDoDataExchange(CDlgImportOptions* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Control(pDX, 1015, (CWnd*)((nint)dialog + 116));
        DDX_CBString(pDX, 1015, (ATL.cf*)((nint)dialog + 200));
        DDX_Control(pDX, 1013, (CWnd*)((nint)dialog + 204));
        DDX_CBString(pDX, 1013, (ATL.cf*)((nint)dialog + 292));
        DDX_Text(pDX, 1040, (ATL.cf*)((nint)dialog + 296));
        DDX_Control(pDX, 1, (CWnd*)((nint)dialog + 300));
    }
    internal static unsafe AFX_MSGMAP* ImportOptionsGetMessageMap(CDlgImportOptions* dialog) {
        AFX_MSGMAP* messageMap = gkp();
        return messageMap;
    }
    /// <summary>
    /// Calls ibb with 1 first, then gives iba 1 or 0 for the control at offset 300 depending on
    /// whether ibe returns nonzero for the string at 296. Example: ibe returning 0 passes 0.
    /// </summary>
    internal static unsafe void ImportOptionsUpdateControls(CDlgImportOptions* dialog) {
        ibb((CWnd*)dialog, 1);
        if (ibe((ATL.ck*)((nint)dialog + 296)) != 0) {
            iba((CWnd*)((nint)dialog + 300), 1);
        } else {
            iba((CWnd*)((nint)dialog + 300), 0);
        }
    }
    internal static unsafe void ImportProgressDoDataExchange(CDlgImportProgress* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Control(pDX, 1002, (CWnd*)((nint)dialog + 116));
    }
    internal static unsafe AFX_MSGMAP* ImportProgressGetMessageMap(CDlgImportProgress* dialog) {
        AFX_MSGMAP* messageMap = gky();
        return messageMap;
    }
    /// <summary>
    /// Six controls, 1154 to 1159, are bound as members, and DDX_Radio stores a zero-based index
    /// into the radio group that starts at 1154 in the int at offset 620, 0 meaning the group's
    /// first button.
    /// </summary>
    internal static unsafe void SelectProtocolDoDataExchange(CDlgSelectProtocol* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Control(pDX, 1154, (CWnd*)((nint)dialog + 116));
        DDX_Control(pDX, 1155, (CWnd*)((nint)dialog + 200));
        DDX_Control(pDX, 1156, (CWnd*)((nint)dialog + 368));
        DDX_Control(pDX, 1157, (CWnd*)((nint)dialog + 284));
        DDX_Control(pDX, 1158, (CWnd*)((nint)dialog + 452));
        DDX_Control(pDX, 1159, (CWnd*)((nint)dialog + 536));
        DDX_Radio(pDX, 1154, (int*)((nint)dialog + 620));
    }
    internal static unsafe AFX_MSGMAP* SelectProtocolGetMessageMap(CDlgSelectProtocol* dialog) {
        AFX_MSGMAP* messageMap = gle();
        return messageMap;
    }
    /// <summary>
    /// The mode at offset 624 picks the initial radio index: mode 0 stores 3; mode 1 passes 0 to
    /// iba for the control at offset 284 (bound to 1157) and stores 0; any other mode keeps the
    /// index already at 620. The choice falls between the ibb calls with 1 and 0, and returning 1
    /// follows the OnInitDialog rule of letting the system set the default focus.
    /// </summary>
    internal static unsafe int SelectProtocolOnInitDialog(CDlgSelectProtocol* dialog) {
        iaq((CDialog*)dialog);
        ibb((CWnd*)dialog, 1);
        int mode = *(int*)((nint)dialog + 624);
        switch (mode) {
        case 0:
            *(int*)((nint)dialog + 620) = 3;
            break;
        case 1:
            iba((CWnd*)((nint)dialog + 284), 0);
            *(int*)((nint)dialog + 620) = 0;
            break;
        }
        ibb((CWnd*)dialog, 0);
        return 1;
    }
    internal static unsafe void SelectProtocolOnUpdate(CDlgSelectProtocol* dialog) {
    }
    internal static unsafe CRuntimeClass* ServiceProviderPropertiesGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    /// <summary>
    /// Combo 1140 is exchanged by index (DDX_CBIndex) into the int at offset 120, not by string;
    /// the list box at 124 (1153) and the control at 388 (1030) are the pair
    /// ServiceProviderPropertiesOnSelChange links.
    /// </summary>
    internal static unsafe void ServiceProviderPropertiesDoDataExchange(CDlgServiceProviderProperties* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Text(pDX, 1001, (ATL.cf*)((nint)dialog + 116));
        DDX_CBIndex(pDX, 1140, (int*)((nint)dialog + 120));
        DDX_Control(pDX, 1153, (CWnd*)((nint)dialog + 124));
        DDX_Control(pDX, 1055, (CWnd*)((nint)dialog + 208));
        DDX_Control(pDX, 1056, (CWnd*)((nint)dialog + 300));
        DDX_Control(pDX, 1030, (CWnd*)((nint)dialog + 388));
    }
    internal static unsafe AFX_MSGMAP* ServiceProviderPropertiesGetMessageMap(CDlgServiceProviderProperties* dialog) {
        AFX_MSGMAP* messageMap = glp();
        return messageMap;
    }
    /// <summary>
    /// A -1 from fqr for the list box at offset 124 gives iba 0 for control 1030 at offset 388; any
    /// other value gives 1. Example: a result of 2 passes 1.
    /// </summary>
    internal static unsafe void ServiceProviderPropertiesOnSelChange(CDlgServiceProviderProperties* dialog) {
        if (fqr((CListBox*)((nint)dialog + 124)) == -1) {
            iba((CWnd*)((nint)dialog + 388), 0);
        } else {
            iba((CWnd*)((nint)dialog + 388), 1);
        }
    }
    /// <summary>
    /// Runs iam for the dialog before destroying the two icon handles stored at offsets 292 and
    /// 296.
    /// </summary>
    internal static unsafe void ServiceProviderPropertiesOnDestroy(CDlgServiceProviderProperties* dialog) {
        iam((CWnd*)dialog);
        DestroyIcon(*(HICON__**)((nint)dialog + 292));
        DestroyIcon(*(HICON__**)((nint)dialog + 296));
    }
    /// <summary>
    /// LB_SETCURSEL (390); nSelect is cast to uint, so -1 travels as 0xFFFFFFFF, which Win32 treats
    /// as clearing the selection.
    /// </summary>
    internal static unsafe int ListBoxSetCurSel(CListBox* listBox, int nSelect) {
        int result = SendMessage(*(HWND__**)((nint)listBox + 32), 390u, (uint)nSelect, 0);
        return result;
    }
    /// <summary>
    /// LB_INSERTSTRING (385) with nIndex -1 appends at the end, and the string is placed without
    /// sorting; the return is the new index or a negative error.
    /// </summary>
    internal static unsafe int ListBoxInsertString(CListBox* listBox, int nIndex, sbyte* lpszItem) {
        int index = SendMessage(*(HWND__**)((nint)listBox + 32), 385u, (uint)nIndex, lpszItem);
        return index;
    }
    /// <summary>
    /// LB_GETCOUNT (395) returns the item count from the handle at offset 32.
    /// </summary>
    internal static unsafe int ListBoxGetCount(CListBox* listBox) {
        int count = SendMessage(*(HWND__**)((nint)listBox + 32), 395u, 0u, 0);
        return count;
    }
    internal static unsafe CRuntimeClass* SmppPropsGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    /// <summary>
    /// Fields sit four bytes apart from offset 116: six strings, then an int exchanged through ism
    /// for control 1037.
    /// </summary>
    internal static unsafe void SmppPropsDoDataExchange(CDlgSMPPProps* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Text(pDX, 1006, (ATL.cf*)((nint)dialog + 116));
        DDX_Text(pDX, 1007, (ATL.cf*)((nint)dialog + 120));
        DDX_Text(pDX, 1004, (ATL.cf*)((nint)dialog + 124));
        DDX_Text(pDX, 1009, (ATL.cf*)((nint)dialog + 128));
        DDX_Text(pDX, 1010, (ATL.cf*)((nint)dialog + 132));
        DDX_Text(pDX, 1012, (ATL.cf*)((nint)dialog + 136));
        ism(pDX, 1037, (int*)((nint)dialog + 140));
    }
    internal static unsafe AFX_MSGMAP* SmppPropsGetMessageMap(CDlgSMPPProps* dialog) {
        AFX_MSGMAP* messageMap = gmk();
        return messageMap;
    }
    internal static unsafe CRuntimeClass* SmtpPropsGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    internal static unsafe void SmtpPropsDoDataExchange(CDlgSMTPProps* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Text(pDX, 1005, (ATL.cf*)((nint)dialog + 116));
        ism(pDX, 1029, (int*)((nint)dialog + 120));
    }
    internal static unsafe AFX_MSGMAP* SmtpPropsGetMessageMap(CDlgSMTPProps* dialog) {
        AFX_MSGMAP* messageMap = gmt();
        return messageMap;
    }
    internal static unsafe CRuntimeClass* SnppPropsGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    /// <summary>
    /// The check box 1006 at offset 128 is what SnppPropsUpdateControls tests, and control 1015 is
    /// bound both as an int through ism at 132 and as a window at 148, the one that follows that
    /// check box.
    /// </summary>
    internal static unsafe void SnppPropsDoDataExchange(CDlgSNPPProps* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Text(pDX, 1152, (ATL.cf*)((nint)dialog + 116));
        ism(pDX, 1153, (int*)((nint)dialog + 120));
        DDX_Check(pDX, 1019, (int*)((nint)dialog + 124));
        DDX_Check(pDX, 1006, (int*)((nint)dialog + 128));
        ism(pDX, 1015, (int*)((nint)dialog + 132));
        DDX_Text(pDX, 1016, (ATL.cf*)((nint)dialog + 136));
        DDX_Text(pDX, 1017, (ATL.cf*)((nint)dialog + 140));
        ism(pDX, 1018, (int*)((nint)dialog + 144));
        DDX_Control(pDX, 1015, (CWnd*)((nint)dialog + 148));
    }
    internal static unsafe AFX_MSGMAP* SnppPropsGetMessageMap(CDlgSNPPProps* dialog) {
        AFX_MSGMAP* messageMap = gnc();
        return messageMap;
    }
    /// <summary>
    /// Runs iaq for the dialog first, then matches control 1015 to the stored check box value
    /// before the dialog is shown; returns 1.
    /// </summary>
    internal static unsafe int SnppPropsOnInitDialog(CDlgSNPPProps* dialog) {
        iaq((CDialog*)dialog);
        SnppPropsUpdateControls(dialog);
        return 1;
    }
    /// <summary>
    /// iba gets 1 for the control at offset 148 when the int at 128 is nonzero, else 0; ibb with 1
    /// runs first. Example: field 128 holding 1 passes 1.
    /// </summary>
    internal static unsafe void SnppPropsUpdateControls(CDlgSNPPProps* dialog) {
        ibb((CWnd*)dialog, 1);
        if (*(int*)((nint)dialog + 128) != 0) {
            iba((CWnd*)((nint)dialog + 148), 1);
        } else {
            iba((CWnd*)((nint)dialog + 148), 0);
        }
    }
    /// <summary>
    /// Combo 1140 is exchanged as a string here, unlike the index exchange in
    /// ServiceProviderProperties; check box 1023 at offset 132 drives control 1024 at 140 through
    /// TapPropsUpdateControls.
    /// </summary>
    internal static unsafe void TapPropsDoDataExchange(CDlgTAPProps* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_CBString(pDX, 1140, (ATL.cf*)((nint)dialog + 116));
        DDX_Text(pDX, 1074, (ATL.cf*)((nint)dialog + 120));
        DDX_Text(pDX, 1021, (ATL.cf*)((nint)dialog + 124));
        ism(pDX, 1022, (int*)((nint)dialog + 128));
        DDX_Check(pDX, 1023, (int*)((nint)dialog + 132));
        ism(pDX, 1024, (int*)((nint)dialog + 136));
        DDX_Control(pDX, 1024, (CWnd*)((nint)dialog + 140));
    }
    internal static unsafe AFX_MSGMAP* TapPropsGetMessageMap(CDlgTAPProps* dialog) {
        AFX_MSGMAP* messageMap = gnk();
        return messageMap;
    }
    internal static unsafe int TapPropsOnInitDialog(CDlgTAPProps* dialog) {
        iaq((CDialog*)dialog);
        TapPropsUpdateControls(dialog);
        return 1;
    }
    /// <summary>
    /// Same shape as SnppPropsUpdateControls: a nonzero int at offset 132 gives iba 1 for the
    /// control at 140, zero gives 0.
    /// </summary>
    internal static unsafe void TapPropsUpdateControls(CDlgTAPProps* dialog) {
        ibb((CWnd*)dialog, 1);
        if (*(int*)((nint)dialog + 132) != 0) {
            iba((CWnd*)((nint)dialog + 140), 1);
        } else {
            iba((CWnd*)((nint)dialog + 140), 0);
        }
    }
    internal static unsafe CRuntimeClass* ValidatePasswordGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    internal static unsafe void ValidatePasswordDoDataExchange(CDlgValidatePassword* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Text(pDX, 1028, (ATL.cf*)((nint)dialog + 116));
        DDX_Control(pDX, 1028, (CWnd*)((nint)dialog + 120));
    }
    internal static unsafe AFX_MSGMAP* ValidatePasswordGetMessageMap(CDlgValidatePassword* dialog) {
        AFX_MSGMAP* messageMap = gnv();
        return messageMap;
    }
    internal static unsafe CRuntimeClass* ViewDevicesGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    /// <summary>
    /// The report control at offset 120 (ID 1011) is the one ViewDevicesSetViewStyle later hands to
    /// imv.
    /// </summary>
    internal static unsafe void ViewDevicesDoDataExchange(CDlgViewDevices* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Control(pDX, 1011, (CWnd*)((nint)dialog + 120));
    }
    internal static unsafe AFX_MSGMAP* ViewDevicesGetMessageMap(CDlgViewDevices* dialog) {
        AFX_MSGMAP* messageMap = goh();
        return messageMap;
    }
    /// <summary>
    /// Runs gzf on the object, then frees its memory only when bit 0 of flags is set; with flags 0
    /// the storage stays with the caller. The pointer is returned either way and must not be
    /// dereferenced after a free.
    /// </summary>
    internal static unsafe void* StatDataDelete(CStatData* statData, uint flags) {
        gzf(statData);
        if ((flags & 1u) != 0u) {
            delete((void*)statData);
        }
        return (void*)statData;
    }
    /// <summary>
    /// Stores the new style at offset 1420 before the report control at offset 120 goes through imv
    /// and imr, ftj runs on the int at 1384, and goj runs on the dialog.
    /// </summary>
    internal static unsafe void ViewDevicesSetViewStyle(CDlgViewDevices* dialog, int iViewStyle) {
        *(int*)((nint)dialog + 1420) = iViewStyle;
        imr(imv((CXTPReportControl*)((nint)dialog + 120)));
        ftj(*(int*)((nint)dialog + 1384));
        goj(dialog);
    }
    internal static unsafe int ViewDevicesGetViewStyle(CDlgViewDevices* dialog) {
        int viewStyle = *(int*)((nint)dialog + 1420);
        return viewStyle;
    }
    internal static unsafe void ViewDevicesOnCommandA(CDlgViewDevices* dialog) {
    }
    internal static unsafe void ViewDevicesOnCommandB(CDlgViewDevices* dialog) {
    }
    /// <summary>
    /// GetSubMenu works on the menu handle at offset 4; its result, null when nPos holds no popup,
    /// goes to imi, whose pointer is returned.
    /// </summary>
    internal static unsafe CMenu* MenuGetSubMenu(CMenu* menu, int nPos) {
        CMenu* subMenu = imi(GetSubMenu(*(HMENU__**)((nint)menu + 4), nPos));
        return subMenu;
    }
    /// <summary>
    /// Uses resource type 4 (menu) to find the module, loads the menu by integer ID and returns
    /// what imk gives for the menu and handle.
    /// </summary>
    internal static unsafe int MenuLoadMenu(CMenu* menu, uint nIDResource) {
        int result = imk(menu, LoadMenuA(AfxFindResourceHandle((ushort)nIDResource, 4), (ushort)nIDResource));
        return result;
    }
    internal static unsafe CObject* ObjectConstruct(CObject* obj) {
        return obj;
    }
    /// <summary>
    /// A null wrapper yields a null handle instead of a fault; otherwise the handle at offset 32 is
    /// returned. WndGetSafeHandle gives the same result.
    /// </summary>
    internal static unsafe HWND__* WndGetSafeHwnd(CWnd* window) {
        HWND__* handle;
        if (window == null) {
            handle = null;
        } else {
            handle = *(HWND__**)((nint)window + 32);
        }
        return handle;
    }
    /// <summary>
    /// The low word, sign-extended through short, becomes cx at offset 0 and the high word becomes
    /// cy at offset 4. Example: 4294901765 (0xFFFF0005) gives cx 5 and cy -1.
    /// </summary>
    internal static unsafe CSize* SizeFromDword(CSize* size, uint dwSize) {
        *(int*)size = (short)(dwSize & 65535u);
        *(int*)((nint)size + 4) = (short)(dwSize >> 16 & 65535u);
        return size;
    }
    internal static unsafe HWND__* WndGetSafeHandle(CWnd* window) {
        HWND__* handle;
        if (window == null) {
            handle = null;
        } else {
            handle = *(HWND__**)((nint)window + 32);
        }
        return handle;
    }
    internal static unsafe CPoint* PointConstruct(CPoint* point) {
        return point;
    }
    internal static unsafe CRuntimeClass* ViewQueueGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    internal static unsafe void ViewQueueDoDataExchange(CDlgViewQueue* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Control(pDX, 1012, (CWnd*)((nint)dialog + 120));
    }
    internal static unsafe AFX_MSGMAP* ViewQueueGetMessageMap(CDlgViewQueue* dialog) {
        AFX_MSGMAP* messageMap = gqb();
        return messageMap;
    }
    internal static unsafe void ViewQueueOnRefresh(CDlgViewQueue* dialog) {
        gqe(dialog);
    }
    internal static unsafe CRuntimeClass* WctpPropsGetBaseClass() {
        CRuntimeClass* baseClass = iej();
        return baseClass;
    }
    /// <summary>
    /// Alternates strings and ints from offset 116: 1012 and 1014 go through ism, 1011 is a check
    /// box, and none of these is bound as a control member.
    /// </summary>
    internal static unsafe void WctpPropsDoDataExchange(CDlgWCTPProps* dialog, CDataExchange* pDX) {
        foo((CWnd*)dialog, pDX);
        DDX_Text(pDX, 1013, (ATL.cf*)((nint)dialog + 116));
        ism(pDX, 1012, (int*)((nint)dialog + 120));
        DDX_Check(pDX, 1011, (int*)((nint)dialog + 124));
        DDX_Text(pDX, 1008, (ATL.cf*)((nint)dialog + 128));
        DDX_Text(pDX, 1009, (ATL.cf*)((nint)dialog + 132));
        DDX_Text(pDX, 1010, (ATL.cf*)((nint)dialog + 136));
        ism(pDX, 1014, (int*)((nint)dialog + 140));
    }
    internal static unsafe AFX_MSGMAP* WctpPropsGetMessageMap(CDlgWCTPProps* dialog) {
        AFX_MSGMAP* messageMap = gqp();
        return messageMap;
    }
    /// <summary>
    /// Looks the pointer up with ida in the device list at offset 32, starting from a null
    /// position; a found position gives 1, else 0. Matching is by pointer, not by content.
    /// </summary>
    internal static unsafe int GroupContainsDevice(CGroup* group, CDevice* pDevice) {
        CPtrList* devices = *(CPtrList**)((nint)group + 32);
        return ida(devices, (void*)pDevice, null) != null ? 1 : 0;
    }
    /// <summary>
    /// Removing a device that is not listed does nothing, and only the first match is unlinked.
    /// </summary>
    internal static unsafe void GroupRemoveDevice(CGroup* group, CDevice* pDevice) {
        CPtrList* devices = *(CPtrList**)((nint)group + 32);
        __POSITION* position = ida(devices, (void*)pDevice, null);
        if (position != null) {
            icz(devices, position);
        }
    }
    /// <summary>
    /// Adds with icm only when ida finds no existing position, so this path never creates
    /// duplicates.
    /// </summary>
    internal static unsafe void GroupAddDevice(CGroup* group, CDevice* pDevice) {
        CPtrList* devices = *(CPtrList**)((nint)group + 32);
        if (ida(devices, (void*)pDevice, null) == null) {
            icm(devices, (void*)pDevice);
        }
    }
    /// <summary>
    /// Same duplicate check for the GUID string list at offset 28, matched through the text iat
    /// returns for csGUID rather than by pointer.
    /// </summary>
    internal static unsafe void GroupAddDeviceGuid(CGroup* group, ATL.cf* csGUID) {
        CStringList* guids = *(CStringList**)((nint)group + 28);
        if (ihd(guids, iat((ATL.ck*)csGUID), null) == null) {
            iav(guids, csGUID);
        }
    }
    /// <summary>
    /// Whether or not ida finds it, a non-null group is passed to fxd with 1, so the caller must
    /// not use it afterwards.
    /// </summary>
    internal static unsafe void GroupListRemove(CGroupList* list, CGroup* pGroup) {
        __POSITION* position = ida((CPtrList*)list, (void*)pGroup, null);
        if (position != null) {
            icz((CPtrList*)list, position);
        }
        if (pGroup != null) {
            fxd(pGroup, 1u);
        }
    }
    /// <summary>
    /// Each pass reads the group pointer through fto and hands it to GroupListRemove, which unlinks
    /// and destroys it; the loop stops once fsx returns null.
    /// </summary>
    internal static unsafe void GroupListRemoveAll(CGroupList* list) {
        while (fsx((CPtrList*)list) != null) {
            GroupListRemove(list, *(CGroup**)fto((CPtrList*)list));
        }
    }
    internal static unsafe CRuntimeClass* MainFrameGetBaseClass() {
        CRuntimeClass* baseClass = ipu();
        return baseClass;
    }
    internal static unsafe AFX_MSGMAP* MainFrameGetMessageMap(CMainFrame* frame) {
        AFX_MSGMAP* messageMap = grr();
        return messageMap;
    }
    /// <summary>
    /// If ipa rejects the create structure the method returns 0 and creation stops. Otherwise
    /// offset 44 (dwExStyle in the 32-bit CREATESTRUCTA) loses bit 0x200, WS_EX_CLIENTEDGE, and
    /// offset 40 (lpszClass) gets a class AfxRegisterWndClass registers with style 0 and no cursor,
    /// brush or icon.
    /// </summary>
    internal static unsafe int MainFramePreCreateWindow(CMainFrame* frame, tagCREATESTRUCTA* cs) {
        if (ipa((CFrameWnd*)frame, cs) == 0) {
            return 0;
        }
        *(int*)((nint)cs + 44) = *(int*)((nint)cs + 44) & -513;
        *(sbyte**)((nint)cs + 40) = AfxRegisterWndClass(0u, null, null, null);
        return 1;
    }
    /// <summary>
    /// Passes focus handling through iao to the window pointer held at offset 236; pOldWnd is not
    /// read.
    /// </summary>
    internal static unsafe void MainFrameOnSetFocus(CMainFrame* frame, CWnd* pOldWnd) {
        iao(*(CWnd**)((nint)frame + 236));
    }
    internal static unsafe CRect* RectConstruct(CRect* rect, int left, int top, int right, int bottom) {
        *(int*)rect = left;
        *(int*)((nint)rect + 4) = top;
        *(int*)((nint)rect + 8) = right;
        *(int*)((nint)rect + 12) = bottom;
        return rect;
    }
    /// <summary>
    /// Repeats until the count at offset 12 is zero, each time passing the record read through fto
    /// to ModemListRemove, which unlinks and frees it.
    /// </summary>
    internal static unsafe void ModemListRemoveAll(CModemList* list) {
        while (PtrListIsEmpty((CPtrList*)list) == 0) {
            ModemListRemove(list, *(ModemStru**)fto((CPtrList*)list));
        }
    }
    /// <summary>
    /// The three string pointers at offsets 0, 4 and 8 are each released with ftu when non-null,
    /// matching the null slots ModemListAdd leaves after a failed allocation; the record came from
    /// malloc, so it goes back through free.
    /// </summary>
    internal static unsafe void ModemListRemove(CModemList* list, ModemStru* modem) {
        __POSITION* position = ida((CPtrList*)list, (void*)modem, null);
        if (position != null) {
            icz((CPtrList*)list, position);
        }
        for (int offset = 0; offset <= 8; offset += 4) {
            ATL.cf* text = *(ATL.cf**)((nint)modem + offset);
            if (text != null) {
                ftu(text, 1u);
            }
        }
        free((void*)modem);
    }
    /// <summary>
    /// Allocates a 12-byte record of three string pointers and returns null without touching the
    /// list if malloc fails. Each slot gets a string built by iaj in a 4-byte allocation, or null
    /// if that allocation fails, and the record joins the list through icm only after all three are
    /// set.
    /// </summary>
    internal static unsafe ModemStru* ModemListAdd(CModemList* list) {
        ModemStru* modem = (ModemStru*)malloc(12u);
        if (modem == null) {
            return null;
        }
        for (int offset = 0; offset <= 8; offset += 4) {
            ATL.cf* memory = (ATL.cf*)@new(4u);
            *(ATL.cf**)((nint)modem + offset) = memory != null ? iaj(memory) : null;
        }
        icm((CPtrList*)list, (void*)modem);
        return modem;
    }
    /// <summary>
    /// The tail node is stored at offset 8 of the list object, and it is null when the list is
    /// empty.
    /// </summary>
    internal static unsafe __POSITION* PtrListGetTailPosition(CPtrList* list) {
        __POSITION* position = *(__POSITION**)((nint)list + 8);
        return position;
    }
    /// <summary>
    /// The position is the node itself, with its data pointer at offset 8; a null position throws
    /// through AfxThrowInvalidArgException before any write.
    /// </summary>
    internal static unsafe void PtrListSetAt(CPtrList* list, __POSITION* pos, void* newElement) {
        CPtrList.CNode* node = (CPtrList.CNode*)pos;
        if (node == null) {
            AfxThrowInvalidArgException();
        }
        *(void**)((nint)node + 8) = newElement;
    }
    internal static unsafe void** PtrListGetAt(CPtrList* list, __POSITION* position) {
        CPtrList.CNode* node = (CPtrList.CNode*)position;
        if (node == null) {
            AfxThrowInvalidArgException();
        }
        return (void**)((nint)node + 8);
    }
    /// <summary>
    /// Returns the address of the node's data at offset 8 and moves the caller's position to the
    /// previous node stored at offset 4, so a backward walk ends when the position becomes null
    /// after the head.
    /// </summary>
    internal static unsafe void** PtrListGetPrev(CPtrList* list, __POSITION** rPosition) {
        CPtrList.CNode* node = (CPtrList.CNode*)*rPosition;
        if (node == null) {
            AfxThrowInvalidArgException();
        }
        *rPosition = *(__POSITION**)((nint)node + 4);
        return (void**)((nint)node + 8);
    }
    /// <summary>
    /// The element count at offset 12 decides emptiness; 1 means empty.
    /// </summary>
    internal static unsafe int PtrListIsEmpty(CPtrList* list) {
        return *(int*)((nint)list + 12) == 0 ? 1 : 0;
    }
    /// <summary>
    /// After unlinking, the entry's short at offset 0 lowers the list's int at offset 32 when it is
    /// at least 1 and below the current value. Example: current 7 and removed 3 gives 3, while
    /// removed 0 or 9 leaves 7. Then the eight string pointers at offsets 8 to 36 are released and
    /// the block freed.
    /// </summary>
    internal static unsafe void ServiceListRemove(CPMEXServiceList* list, ServicelistStru* pager) {
        __POSITION* position = ida((CPtrList*)list, (void*)pager, null);
        if (position != null) {
            icz((CPtrList*)list, position);
        }
        if (*(short*)pager >= 1 && *(short*)pager < *(int*)((nint)list + 32)) {
            *(int*)((nint)list + 32) = *(short*)pager;
        }
        for (int offset = 8; offset <= 36; offset += 4) {
            ATL.cf* text = *(ATL.cf**)((nint)pager + offset);
            if (text != null) {
                ftu(text, 1u);
            }
        }
        free((void*)pager);
    }
    /// <summary>
    /// Takes entries one at a time through ics until the count at offset 12 is zero, releasing the
    /// same eight string slots and freeing each block, then resets offset 32 to 1 without the
    /// lowering ServiceListRemove applies.
    /// </summary>
    internal static unsafe void ServiceListRemoveAll(CPMEXServiceList* list) {
        while (PtrListIsEmpty((CPtrList*)list) == 0) {
            ServicelistStru* entry = (ServicelistStru*)ics((CPtrList*)list);
            for (int offset = 8; offset <= 36; offset += 4) {
                ATL.cf* text = *(ATL.cf**)((nint)entry + offset);
                if (text != null) {
                    ftu(text, 1u);
                }
            }
            free((void*)entry);
        }
        *(int*)((nint)list + 32) = 1;
    }

    /// <summary>
    /// True only when iap's comparison of str1 against str2's text is positive, so equal strings
    /// give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringIsGreater(ATL.cf* str1, ATL.cf* str2) {
        bool greater = iap(str1, iat((ATL.ck*)str2)) > 0;
        return greater;
    }
    internal static unsafe AFX_MSGMAP* AppGetMessageMap(CPageMasterApp* app) {
        AFX_MSGMAP* messageMap = gub();
        return messageMap;
    }
    /// <summary>
    /// Posts WM_SYSCOMMAND (274) with SC_CLOSE (61536) to the global main window handle;
    /// PostMessageA returns without waiting, so the close runs later on that window's thread.
    /// </summary>
    internal static unsafe void AppCloseMainWindow(CPageMasterApp* app) {
        PostMessageA(g_hMainWindow, 274u, 61536u, 0);
    }
    internal static unsafe int AppInvokeBase(CPageMasterApp* app) {
        int result = irf((CWinAppEx*)app);
        return result;
    }
    /// <summary>
    /// These workspace state hooks do nothing, and OnWorkspaceIdle below returns 0.
    /// </summary>
    internal static unsafe void WinAppExPreLoadState(CWinAppEx* app) {
    }
    internal static unsafe void WinAppExLoadCustomState(CWinAppEx* app) {
    }
    internal static unsafe void WinAppExSaveCustomState(CWinAppEx* app) {
    }
    internal static unsafe void WinAppExPreSaveState(CWinAppEx* app) {
    }
    internal static unsafe int WinAppExOnWorkspaceIdle(CWinAppEx* app, CWnd* window) {
        return 0;
    }
    /// <summary>
    /// WM_SETICON (128) sets the large icon when bBigIcon is nonzero, else the small one; the
    /// return is the icon it replaces.
    /// </summary>
    internal static unsafe HICON__* WndSetIcon(CWnd* window, HICON__* hIcon, int bBigIcon) {
        HICON__* previous = (HICON__*)SendMessage(*(HWND__**)((nint)window + 32), 128u, (uint)bBigIcon, hIcon);
        return previous;
    }
    /// <summary>
    /// PBM_SETPOS (1026) returns the position the bar held before the call.
    /// </summary>
    internal static unsafe int ProgressSetPos(CProgressCtrl* progress, int nPos) {
        int previous = SendMessage(*(HWND__**)((nint)progress + 32), 1026u, (uint)nPos, 0);
        return previous;
    }
    /// <summary>
    /// PBM_SETRANGE (1025) packs nLower into the low word and nUpper into the high word, each cut
    /// to 16 bits. Example: 10 and 200 give 10 | 200 &lt;&lt; 16 = 13107210.
    /// </summary>
    internal static unsafe void ProgressSetRange(CProgressCtrl* progress, short nLower, short nUpper) {
        SendMessage(*(HWND__**)((nint)progress + 32), 1025u, 0u, (ushort)(nLower & 65535) | (ushort)(nUpper & 65535) << 16);
    }
    /// <summary>
    /// CoCreateGuid writes a freshly generated identifier into the first 16 bytes. Offsets 20 and
    /// 28 then each get a string built by iaj in a 4-byte allocation, or null if it fails, and the
    /// ints at 16, 24 and 32 start at 0, 1 and 1.
    /// </summary>
    internal static unsafe CServiceProvider* ServiceProviderConstruct(CServiceProvider* provider) {
        CoCreateGuid((_GUID*)provider);
        *(int*)((nint)provider + 16) = 0;
        ATL.cf* nameMemory = (ATL.cf*)@new(4u);
        *(ATL.cf**)((nint)provider + 20) = nameMemory != null ? iaj(nameMemory) : null;
        *(int*)((nint)provider + 24) = 1;
        ATL.cf* textMemory = (ATL.cf*)@new(4u);
        *(ATL.cf**)((nint)provider + 28) = textMemory != null ? iaj(textMemory) : null;
        *(int*)((nint)provider + 32) = 1;
        return provider;
    }
    /// <summary>
    /// Releases only the two strings, skipping null slots left by a failed allocation in
    /// ServiceProviderConstruct; the identifier and ints need no cleanup.
    /// </summary>
    internal static unsafe void ServiceProviderDestruct(CServiceProvider* provider) {
        ATL.cf* name = *(ATL.cf**)((nint)provider + 20);
        if (name != null) {
            ftu(name, 1u);
        }
        ATL.cf* text = *(ATL.cf**)((nint)provider + 28);
        if (text != null) {
            ftu(text, 1u);
        }
    }
    /// <summary>
    /// As with groups, a non-null provider is destroyed and freed whether or not it was found in
    /// the list.
    /// </summary>
    internal static unsafe void ServiceProviderListRemove(CServiceProviderList* list, CServiceProvider* pServiceProvider) {
        __POSITION* position = ida((CPtrList*)list, (void*)pServiceProvider, null);
        if (position != null) {
            icz((CPtrList*)list, position);
        }
        if (pServiceProvider != null) {
            ServiceProviderDelete(pServiceProvider, 1u);
        }
    }
    /// <summary>
    /// Bit 0 of flags decides whether the memory is freed after the strings are released; the
    /// pointer is returned either way.
    /// </summary>
    internal static unsafe void* ServiceProviderDelete(CServiceProvider* provider, uint flags) {
        ServiceProviderDestruct(provider);
        if ((flags & 1u) != 0u) {
            delete((void*)provider);
        }
        return (void*)provider;
    }
    /// <summary>
    /// Each pass removes and deletes the provider read through fto; the loop stops when fsx returns
    /// null.
    /// </summary>
    internal static unsafe void ServiceProviderListRemoveAll(CServiceProviderList* list) {
        while (fsx((CPtrList*)list) != null) {
            ServiceProviderListRemove(list, *(CServiceProvider**)fto((CPtrList*)list));
        }
    }
    /// <summary>
    /// A zero value at offset 28 skips the save entirely. The flag is cleared after a save
    /// runs, and a mode other than 0 or 1 leaves it unchanged.
    /// </summary>
    internal static unsafe void ServiceProviderListSave(CServiceProviderList* list) {
        if (*(int*)((nint)list + 28) == 0) {
            return;
        }
        // Mode 0 saves through gvw with only the list; mode 1 also passes the string stored inline
        // at offset 40 to gvx.
        int mode = *(int*)((nint)list + 32);
        switch (mode) {
        case 0:
            gvw(list);
            *(int*)((nint)list + 28) = 0;
            break;
        case 1:
            gvx(list, (ATL.cf*)((nint)list + 40));
            *(int*)((nint)list + 28) = 0;
            break;
        }
    }
}
