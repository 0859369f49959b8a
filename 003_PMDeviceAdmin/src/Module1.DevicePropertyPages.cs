internal unsafe partial class Module1
{
    // CDlgDevicePropsGeneral
    internal static void bav(CDlgDevicePropsGeneral* e, CDataExchange* pDX)
    {
        // Pairs each control ID with a field of the page through MFC DDX. The direction (control
        // to field, or field to control) is set by pDX, so the same list serves both loading and
        // saving. Control 1026 is bound twice: its text goes to the field at 0x160 and its window
        // object at 0xb4. Control 1082 likewise pairs a window at 0x10c with text at 0x108.
        DDX_Text(pDX, 1028, (ATL.be*)(((byte*)e) + 0x8c));
        DDX_Text(pDX, 1029, (ATL.be*)(((byte*)e) + 0x90));
        DDX_Text(pDX, 1034, (ATL.be*)(((byte*)e) + 0x94));
        DDX_Text(pDX, 1001, (ATL.be*)(((byte*)e) + 0x98));
        DDX_Text(pDX, 1036, (ATL.be*)(((byte*)e) + 0x9c));
        DDX_Text(pDX, 1038, (ATL.be*)(((byte*)e) + 0xa0));
        DDX_Text(pDX, 1039, (ATL.be*)(((byte*)e) + 0xa4));
        DDX_Text(pDX, 1040, (ATL.be*)(((byte*)e) + 0xa8));
        DDX_Text(pDX, 1042, (ATL.be*)(((byte*)e) + 0xac));
        DDX_Text(pDX, 1030, (ATL.be*)(((byte*)e) + 0xb0));
        DDX_Text(pDX, 1026, (ATL.be*)(((byte*)e) + 0x160));
        DDX_Control(pDX, 1026, (CWnd*)(((byte*)e) + 0xb4));
        DDX_Control(pDX, 1082, (CWnd*)(((byte*)e) + 0x10c));
        DDX_Text(pDX, 1082, (ATL.be*)(((byte*)e) + 0x108));
        return;
    }
    /// <summary>
    /// Ignores e and returns bax(); bbn, bce and bcr follow the same shape for the other pages.
    /// </summary>
    internal static AFX_MSGMAP* baw(CDlgDevicePropsGeneral* e)
    {
        return bax();
    }
    /// <summary>
    /// baz runs before bta, so bta sees whatever state baz leaves on the page. bbb below keeps the
    /// same order but returns bsz's result instead of discarding it.
    /// </summary>
    internal static void bba(CDlgDevicePropsGeneral* e)
    {
        Module1.baz(e);
        bta((CPropertyPage*)e);
        return;
    }
    internal static int bbb(CDlgDevicePropsGeneral* e)
    {
        Module1.baz(e);
        return bsz((CPropertyPage*)e);
    }
    /// <summary>
    /// After passing 1 to btc and bsy, the flag is 1 only when bqt is nonzero for both the field at
    /// 0xb0 (control 1030) and the field at 0x98 (control 1001). For example, nonzero and zero
    /// gives 0.
    /// </summary>
    internal static void bbc(CDlgDevicePropsGeneral* e)
    {
        btc((CWnd*)e, 1);
        bsy((CPropertyPage*)e, 1);
        int enable = ((bqt((ATL.bd*)(((byte*)e) + 0xb0)) != 0) && (bqt((ATL.bd*)(((byte*)e) + 0x98)) != 0)) ? 1 : 0;
        // Takes the Win32 parent of the window handle stored at offset 0x20, passes it through btp
        // and then btq with 1, and hands the result and the flag to btr.
        btr(btq(btp(GetParent(*(int*)(((byte*)e) + 0x20))), 1), enable);
        return;
    }
    internal static void bbd(CDlgDevicePropsGeneral* e)
    {
        // The help file is looked up next to the running executable via Application.StartupPath,
        // and the page jumps straight to its own topic.
        System.Windows.Forms.Help.ShowHelp((System.Windows.Forms.Control)null, System.Windows.Forms.Application.StartupPath + "\\PMDeviceAdmin.chm",
                System.Windows.Forms.HelpNavigator.Topic, "General_Tab_(Device_Properties_-_PageMaster_ex).htm");
    }
    internal static int bbe(CComboBox* e, int nSelect)
    {
        // Sends CB_SETCURSEL (0x14E) to the handle at offset 0x20. It returns the selected index,
        // or CB_ERR (-1) when nSelect is out of range or is -1, which clears the selection.
        return SendMessageA(*(int*)(((byte*)e) + 0x20), 0x14e, (uint)nSelect, 0);
    }
    //CComboBox
    internal static int bbf(CComboBox* e)
    {
        // CB_GETCOUNT (0x146) returns the number of items in the combo box, or CB_ERR on failure.
        return SendMessageA(*(int*)(((byte*)e) + 0x20), 0x146, 0u, 0);
    }
    internal static CRuntimeClass* bbh()
    {
        // Returns bto(); bby and bcl below do the same.
        return bto();
    }
    internal static void bbm(CDlgDevicePropsOrganization* e, CDataExchange* pDX)
    {
        // Four text fields, four bytes apart from 0x8c to 0x98, map to controls 1071 through 1074.
        DDX_Text(pDX, 1071, (ATL.be*)(((byte*)e) + 0x8c));
        DDX_Text(pDX, 1072, (ATL.be*)(((byte*)e) + 0x90));
        DDX_Text(pDX, 1073, (ATL.be*)(((byte*)e) + 0x94));
        DDX_Text(pDX, 1074, (ATL.be*)(((byte*)e) + 0x98));
        return;
    }
    internal static AFX_MSGMAP* bbn(CDlgDevicePropsOrganization* e)
    {
        return bbo();
    }
    internal static void bbp(CDlgDevicePropsOrganization* e)
    {
        // After btc with 1, each of the four page fields is passed to bqh with a slot in the
        // object whose address is stored at offset 0x88. Page offsets 0x8c..0x98 map to that
        // object's offsets 0x94..0xa0 (160 is 0xa0). bbq and bbr run this before bta or bsz, so
        // both paths pass through it first.
        btc((CWnd*)e, 1);
        bqh(*(int*)(((byte*)e) + 0x88) + 0x94, (ATL.be*)(((byte*)e) + 0x8c));
        bqh(*(int*)(((byte*)e) + 0x88) + 0x98, (ATL.be*)(((byte*)e) + 0x90));
        bqh(*(int*)(((byte*)e) + 0x88) + 0x9c, (ATL.be*)(((byte*)e) + 0x94));
        bqh(*(int*)(((byte*)e) + 0x88) + 160, (ATL.be*)(((byte*)e) + 0x98));
        return;
    }
    internal static void bbq(CDlgDevicePropsOrganization* e)
    {
        Module1.bbp(e);
        bta((CPropertyPage*)e);
        return;
    }
    internal static int bbr(CDlgDevicePropsOrganization* e)
    {
        Module1.bbp(e);
        return bsz((CPropertyPage*)e);
    }
    internal static void bbs(CDlgDevicePropsOrganization* e)
    {
        // Only passes 1 to bsy; bcj, bcz, bdg and the end of bdi make the same call.
        bsy((CPropertyPage*)e, 1);
        return;
    }
    internal static void bbx(CDlgDevicePropsOrganization* e)
    {
        // Same help call as bbd, pointing at the organization page's topic.
        System.Windows.Forms.Help.ShowHelp((System.Windows.Forms.Control)null, System.Windows.Forms.Application.StartupPath + "\\PMDeviceAdmin.chm", System.Windows.Forms.HelpNavigator.Topic, "Organization_Tab_(Device_Properties_-_PageMaster_ex).htm");
        return;
    }
    internal static CRuntimeClass* bby()
    {
        return bto();
    }
    internal static void bcd(CDlgDevicePropsTelephones* e, CDataExchange* pDX)
    {
        // Six text fields from 0x8c to 0xa0 map to controls 1003 and 1066 through 1070.
        DDX_Text(pDX, 1003, (ATL.be*)(((byte*)e) + 0x8c));
        DDX_Text(pDX, 1066, (ATL.be*)(((byte*)e) + 0x90));
        DDX_Text(pDX, 1067, (ATL.be*)(((byte*)e) + 0x94));
        DDX_Text(pDX, 1068, (ATL.be*)(((byte*)e) + 0x98));
        DDX_Text(pDX, 1069, (ATL.be*)(((byte*)e) + 0x9c));
        DDX_Text(pDX, 1070, (ATL.be*)(((byte*)e) + 0xa0));
        return;
    }
    internal static AFX_MSGMAP* bce(CDlgDevicePropsTelephones* e)
    {
        return bcf();
    }
    internal static void bcg(CDlgDevicePropsTelephones* e)
    {
        // Same pattern as bbp, but with six fields. Page offsets 0x8c..0xa0 go to offsets
        // 0x7c..0x90 of the object at 0x88 (140 is 0x8c). This page's slots end exactly where the
        // organization page's slots begin at 0x94.
        btc((CWnd*)e, 1);
        bqh(*(int*)(((byte*)e) + 0x88) + 0x7c, (ATL.be*)(((byte*)e) + 0x8c));
        bqh(*(int*)(((byte*)e) + 0x88) + 0x80, (ATL.be*)(((byte*)e) + 0x90));
        bqh(*(int*)(((byte*)e) + 0x88) + 0x84, (ATL.be*)(((byte*)e) + 0x94));
        bqh(*(int*)(((byte*)e) + 0x88) + 0x88, (ATL.be*)(((byte*)e) + 0x98));
        bqh(*(int*)(((byte*)e) + 0x88) + 140, (ATL.be*)(((byte*)e) + 0x9c));
        bqh(*(int*)(((byte*)e) + 0x88) + 0x90, (ATL.be*)(((byte*)e) + 160));
        return;
    }
    internal static void bch(CDlgDevicePropsTelephones* e)
    {
        // bcg runs first, then bta; bci below keeps that order and returns bsz's result.
        Module1.bcg(e);
        bta((CPropertyPage*)e);
        return;
    }
    internal static int bci(CDlgDevicePropsTelephones* e)
    {
        Module1.bcg(e);
        return bsz((CPropertyPage*)e);
    }
    internal static void bcj(CDlgDevicePropsTelephones* e)
    {
        bsy((CPropertyPage*)e, 1);
        return;
    }
    internal static void bck(CDlgDevicePropsTelephones* e)
    {
        System.Windows.Forms.Help.ShowHelp((System.Windows.Forms.Control)null, System.Windows.Forms.Application.StartupPath + "\\PMDeviceAdmin.chm", System.Windows.Forms.HelpNavigator.Topic, "Telephones_Tab_(Device_Properties_-_PageMaster_ex).htm");
        return;
    }
    internal static CRuntimeClass* bcl()
    {
        return bto();
    }
    internal static void bcq(CDlgDevicePropsTextMessaging* e, CDataExchange* pDX)
    {
        // Many IDs here are bound twice. For example, 1026 appears as a window object at 0x9c and
        // as text at 0x6f4, and 1024 as a window at 0xf0 and as text at 0x6ec. The window objects
        // from 0x9c through 0x438 sit 0x54 bytes apart.
        DDX_Control(pDX, 1026, (CWnd*)(((byte*)e) + 0x9c));
        DDX_Control(pDX, 1024, (CWnd*)(((byte*)e) + 0xf0));
        DDX_Control(pDX, 1032, (CWnd*)(((byte*)e) + 0x144));
        DDX_Control(pDX, 1034, (CWnd*)(((byte*)e) + 0x198));
        DDX_Control(pDX, 1042, (CWnd*)(((byte*)e) + 0x1ec));
        DDX_Control(pDX, 1045, (CWnd*)(((byte*)e) + 0x240));
        DDX_Control(pDX, 1022, (CWnd*)(((byte*)e) + 0x294));
        DDX_Control(pDX, 1021, (CWnd*)(((byte*)e) + 0x2e8));
        DDX_Control(pDX, 1031, (CWnd*)(((byte*)e) + 0x33c));
        DDX_Control(pDX, 1033, (CWnd*)(((byte*)e) + 0x390));
        DDX_Control(pDX, 1041, (CWnd*)(((byte*)e) + 0x3e4));
        DDX_Control(pDX, 1043, (CWnd*)(((byte*)e) + 0x438));
        DDX_Control(pDX, 1148, (CWnd*)(((byte*)e) + 0x48c));
        DDX_Control(pDX, 1139, (CWnd*)(((byte*)e) + 0x85c));
        DDX_Control(pDX, 1145, (CWnd*)(((byte*)e) + 0x678));
        DDX_Control(pDX, 1030, (CWnd*)(((byte*)e) + 0x7b4));
        DDX_Control(pDX, 1153, (CWnd*)(((byte*)e) + 0x808));
        DDX_Radio(pDX, 1028, (int*)(((byte*)e) + 0x708));
        DDX_Check(pDX, 1146, (int*)(((byte*)e) + 0x674));
        // Control 1148 is bound both as a window object at 0x48c and as a check state at 0x504.
        DDX_Check(pDX, 1148, (int*)(((byte*)e) + 0x504));
        DDX_Check(pDX, 1044, (int*)(((byte*)e) + 0x618));
        DDX_Text(pDX, 1104, (ATL.be*)(((byte*)e) + 0x614));
        DDX_Text(pDX, 1021, (ATL.be*)(((byte*)e) + 0x6d0));
        DDX_Text(pDX, 1020, (ATL.be*)(((byte*)e) + 0x6d4));
        DDX_Text(pDX, 1022, (ATL.be*)(((byte*)e) + 0x6d8));
        DDX_Text(pDX, 1031, (ATL.be*)(((byte*)e) + 0x6dc));
        DDX_Text(pDX, 1033, (ATL.be*)(((byte*)e) + 0x6e0));
        DDX_Text(pDX, 1041, (ATL.be*)(((byte*)e) + 0x6e4));
        DDX_Text(pDX, 1043, (ATL.be*)(((byte*)e) + 0x6e8));
        DDX_Text(pDX, 1024, (ATL.be*)(((byte*)e) + 0x6ec));
        DDX_Text(pDX, 1023, (ATL.be*)(((byte*)e) + 0x6f0));
        DDX_Text(pDX, 1026, (ATL.be*)(((byte*)e) + 0x6f4));
        DDX_Text(pDX, 1032, (ATL.be*)(((byte*)e) + 0x6f8));
        DDX_Text(pDX, 1034, (ATL.be*)(((byte*)e) + 0x6fc));
        DDX_Text(pDX, 1042, (ATL.be*)(((byte*)e) + 0x700));
        DDX_Text(pDX, 1045, (ATL.be*)(((byte*)e) + 0x704));
        DDX_Check(pDX, 1000, (int*)(((byte*)e) + 0x6cc));
        DDX_Text(pDX, 1007, (ATL.be*)(((byte*)e) + 0x4e4));
        DDX_Text(pDX, 1008, (ATL.be*)(((byte*)e) + 0x4e8));
        DDX_Text(pDX, 1009, (ATL.be*)(((byte*)e) + 0x4ec));
        DDX_Text(pDX, 1011, (ATL.be*)(((byte*)e) + 0x4f0));
        DDX_Text(pDX, 1012, (ATL.be*)(((byte*)e) + 0x4f4));
        DDX_Text(pDX, 1015, (ATL.be*)(((byte*)e) + 0x4f8));
        DDX_Text(pDX, 1016, (ATL.be*)(((byte*)e) + 0x4fc));
        // From 0x998 onward, controls 1089 through 1143 are laid out 0x58 bytes apart; 1088 at
        // 0x924 sits 0x74 before them. The 24 controls from 1089 to 1117 and the 24 from 1118 to
        // 1143 are the two groups that bcx and bcy walk.
        DDX_Control(pDX, 1039, (CWnd*)(((byte*)e) + 0x8b0));
        DDX_Control(pDX, 1088, (CWnd*)(((byte*)e) + 0x924));
        DDX_Control(pDX, 1089, (CWnd*)(((byte*)e) + 0x998));
        DDX_Control(pDX, 1090, (CWnd*)(((byte*)e) + 0x9f0));
        DDX_Control(pDX, 1091, (CWnd*)(((byte*)e) + 0xa48));
        DDX_Control(pDX, 1092, (CWnd*)(((byte*)e) + 0xaa0));
        DDX_Control(pDX, 1093, (CWnd*)(((byte*)e) + 0xaf8));
        DDX_Control(pDX, 1094, (CWnd*)(((byte*)e) + 0xb50));
        DDX_Control(pDX, 1095, (CWnd*)(((byte*)e) + 0xba8));
        DDX_Control(pDX, 1096, (CWnd*)(((byte*)e) + 0xc00));
        DDX_Control(pDX, 1097, (CWnd*)(((byte*)e) + 0xc58));
        DDX_Control(pDX, 1098, (CWnd*)(((byte*)e) + 0xcb0));
        DDX_Control(pDX, 1099, (CWnd*)(((byte*)e) + 0xd08));
        DDX_Control(pDX, 1100, (CWnd*)(((byte*)e) + 0xd60));
        DDX_Control(pDX, 1101, (CWnd*)(((byte*)e) + 0xdb8));
        DDX_Control(pDX, 1102, (CWnd*)(((byte*)e) + 0xe10));
        DDX_Control(pDX, 1106, (CWnd*)(((byte*)e) + 0xe68));
        DDX_Control(pDX, 1109, (CWnd*)(((byte*)e) + 0xec0));
        DDX_Control(pDX, 1110, (CWnd*)(((byte*)e) + 0xf18));
        DDX_Control(pDX, 1111, (CWnd*)(((byte*)e) + 0xf70));
        DDX_Control(pDX, 1112, (CWnd*)(((byte*)e) + 0xfc8));
        DDX_Control(pDX, 1113, (CWnd*)(((byte*)e) + 0x1020));
        DDX_Control(pDX, 1114, (CWnd*)(((byte*)e) + 0x1078));
        DDX_Control(pDX, 1115, (CWnd*)(((byte*)e) + 0x10d0));
        DDX_Control(pDX, 1116, (CWnd*)(((byte*)e) + 0x1128));
        DDX_Control(pDX, 1117, (CWnd*)(((byte*)e) + 0x1180));
        DDX_Control(pDX, 1118, (CWnd*)(((byte*)e) + 0x11d8));
        DDX_Control(pDX, 1119, (CWnd*)(((byte*)e) + 0x1230));
        DDX_Control(pDX, 1120, (CWnd*)(((byte*)e) + 0x1288));
        DDX_Control(pDX, 1121, (CWnd*)(((byte*)e) + 0x12e0));
        DDX_Control(pDX, 1122, (CWnd*)(((byte*)e) + 0x1338));
        DDX_Control(pDX, 1123, (CWnd*)(((byte*)e) + 0x1390));
        DDX_Control(pDX, 1124, (CWnd*)(((byte*)e) + 0x13e8));
        DDX_Control(pDX, 1125, (CWnd*)(((byte*)e) + 0x1440));
        DDX_Control(pDX, 1126, (CWnd*)(((byte*)e) + 0x1498));
        DDX_Control(pDX, 1127, (CWnd*)(((byte*)e) + 0x14f0));
        DDX_Control(pDX, 1128, (CWnd*)(((byte*)e) + 0x1548));
        DDX_Control(pDX, 1129, (CWnd*)(((byte*)e) + 0x15a0));
        DDX_Control(pDX, 1130, (CWnd*)(((byte*)e) + 0x15f8));
        DDX_Control(pDX, 1131, (CWnd*)(((byte*)e) + 0x1650));
        DDX_Control(pDX, 1132, (CWnd*)(((byte*)e) + 0x16a8));
        DDX_Control(pDX, 1133, (CWnd*)(((byte*)e) + 0x1700));
        DDX_Control(pDX, 1134, (CWnd*)(((byte*)e) + 0x1758));
        DDX_Control(pDX, 1135, (CWnd*)(((byte*)e) + 0x17b0));
        DDX_Control(pDX, 1136, (CWnd*)(((byte*)e) + 0x1808));
        DDX_Control(pDX, 1137, (CWnd*)(((byte*)e) + 0x1860));
        DDX_Control(pDX, 1138, (CWnd*)(((byte*)e) + 0x18b8));
        DDX_Control(pDX, 1141, (CWnd*)(((byte*)e) + 0x1910));
        DDX_Control(pDX, 1142, (CWnd*)(((byte*)e) + 0x1968));
        DDX_Control(pDX, 1143, (CWnd*)(((byte*)e) + 0x19c0));
        DDX_Control(pDX, 1055, (CWnd*)(((byte*)e) + 0x760));
        DDX_Control(pDX, 1056, (CWnd*)(((byte*)e) + 0x70c));
        // Control 1010 is bound both as text at 0x500 and as a window at 0x620. The check fields
        // for 1035 through 1038 sit at 0x508..0x514, and bdi switches the windows of 1036 through
        // 1038 (0x518, 0x56c, 0x5c0) based on 1035.
        DDX_Text(pDX, 1010, (ATL.be*)(((byte*)e) + 0x500));
        DDX_Check(pDX, 1006, (int*)(((byte*)e) + 0x61c));
        DDX_Control(pDX, 1010, (CWnd*)(((byte*)e) + 0x620));
        DDX_Check(pDX, 1035, (int*)(((byte*)e) + 0x508));
        DDX_Check(pDX, 1036, (int*)(((byte*)e) + 0x50c));
        DDX_Check(pDX, 1037, (int*)(((byte*)e) + 0x510));
        DDX_Check(pDX, 1038, (int*)(((byte*)e) + 0x514));
        DDX_Control(pDX, 1036, (CWnd*)(((byte*)e) + 0x518));
        DDX_Control(pDX, 1037, (CWnd*)(((byte*)e) + 0x56c));
        DDX_Control(pDX, 1038, (CWnd*)(((byte*)e) + 0x5c0));
        // The string at 0x1a18, bound to control 1013, is what bdr hands to avs after the
        // properties form closes with OK.
        DDX_Text(pDX, 1013, (ATL.be*)(((byte*)e) + 0x1a18));
        return;
    }
    internal static AFX_MSGMAP* bcr(CDlgDevicePropsTextMessaging* e)
    {
        return bcs();
    }
    internal static void bcw(CDlgDevicePropsTextMessaging* e)
    {
        // bcu runs before bta, in the same order as bba, bbq and bch.
        Module1.bcu(e);
        bta((CPropertyPage*)e);
        return;
    }
    internal static void bcx(CDlgDevicePropsTextMessaging* e)
    {
        // Reads 24 int slots spaced 0x58 apart, starting at 0x9ec (0xa44 minus 0x58). Each row
        // checks six slots and then steps 0x210 (6 × 0x58), so the four rows are contiguous and
        // the slots 0x9ec, 0xa44, ... 0x11d4 are read in order. Each slot sits 0x54 bytes into one
        // of the controls 1089 through 1117.
        int missing = 0;
        byte* field = ((byte*)e) + 0xa44;
        uint rows = 4;
        do
        {
            if (*(int*)(field - 0x58) == 0)
            {
                missing = 1;
            }
            // Any single zero slot is enough to set missing, and it stays 1 for the rest of the
            // scan.
            if (*(int*)field == 0)
            {
                missing = 1;
            }
            if (*(int*)(field + 0x58) == 0)
            {
                missing = 1;
            }
            if (*(int*)(field + 0xb0) == 0)
            {
                missing = 1;
            }
            if (*(int*)(field + 0x108) == 0)
            {
                missing = 1;
            }
            if (*(int*)(field + 0x160) == 0)
            {
                missing = 1;
            }
            field = field + 0x210;
            rows = rows - 1;
        } while (rows != 0);
        // Writes missing back into the same 24 slots, leaving them all equal. If any slot was 0,
        // all become 1; if every slot was nonzero, all become 0.
        byte* flag = ((byte*)e) + 0x9ec;
        uint count = 0x18;
        do
        {
            // Only slots whose value actually changes trigger a redraw, so a second call with
            // nothing changed repaints nothing.
            if (*(int*)flag != missing)
            {
                *(int*)flag = missing;
                // The handle 0x34 below the slot is at offset 0x20 of its control; for slot 0x9ec
                // that is control 1089 at 0x998, handle at 0x9b8. Flags 0x105 are RDW_INVALIDATE,
                // RDW_ERASE and RDW_UPDATENOW, which repaint at once.
                RedrawWindow(*(int*)(flag - 0x34), 0, 0, 0x105);
            }
            flag = flag + 0x58;
            count = count - 1;
        } while (count != 0);
        // bsy with 1 runs whether or not any slot changed.
        bsy((CPropertyPage*)e, 1);
        return;
    }
    internal static void bcy(CDlgDevicePropsTextMessaging* e)
    {
        // Same logic as bcx, applied to the second group: 24 slots from 0x122c (0x1284 minus 0x58)
        // to 0x1a14, belonging to controls 1118 through 1143 bound from 0x11d8.
        int missing = 0;
        byte* field = ((byte*)e) + 0x1284;
        uint rows = 4;
        do
        {
            if (*(int*)(field - 0x58) == 0)
            {
                missing = 1;
            }
            if (*(int*)field == 0)
            {
                missing = 1;
            }
            if (*(int*)(field + 0x58) == 0)
            {
                missing = 1;
            }
            if (*(int*)(field + 0xb0) == 0)
            {
                missing = 1;
            }
            if (*(int*)(field + 0x108) == 0)
            {
                missing = 1;
            }
            if (*(int*)(field + 0x160) == 0)
            {
                missing = 1;
            }
            field = field + 0x210;
            rows = rows - 1;
        } while (rows != 0);
        byte* flag = ((byte*)e) + 0x122c;
        uint count = 0x18;
        do
        {
            if (*(int*)flag != missing)
            {
                *(int*)flag = missing;
                // For slot 0x122c the handle is read at 0x11f8, offset 0x20 of control 1118.
                RedrawWindow(*(int*)(flag - 0x34), 0, 0, 0x105);
            }
            flag = flag + 0x58;
            count = count - 1;
        } while (count != 0);
        bsy((CPropertyPage*)e, 1);
        return;
    }
    internal static void bcz(CDlgDevicePropsTextMessaging* e)
    {
        bsy((CPropertyPage*)e, 1);
        return;
    }
//CDlgDevicePropsTextMessaging
    internal static void bdd(CDlgDevicePropsTextMessaging* e)
    {
        int iVar1;
        btc((CWnd*)e, 1);
        // Sends LB_GETCURSEL (0x188) to the handle at 0x828, which is offset 0x20 of the list box
        // bound at 0x808 as control 1153. It returns LB_ERR (-1) when no item is selected.
        iVar1 = SendMessageA(*(int*)(((byte*)e) + 0x828), 0x188, 0u, 0);
        // With no selection, btr gets 0 for controls 1030 (0x7b4), 1055 (0x760) and 1056 (0x70c);
        // any selection gives 1 for all three.
        if (iVar1 == -1)
        {
            btr((CWnd*)(((byte*)e) + 0x7b4), 0);
            btr((CWnd*)(((byte*)e) + 0x760), 0);
            btr((CWnd*)(((byte*)e) + 0x70c), 0);
        }
        else
        {
            btr((CWnd*)(((byte*)e) + 0x7b4), 1);
            btr((CWnd*)(((byte*)e) + 0x760), 1);
            btr((CWnd*)(((byte*)e) + 0x70c), 1);
        }
        return;
    }
    internal static void bdg(CDlgDevicePropsTextMessaging* e)
    {
        bsy((CPropertyPage*)e, 1);
        return;
    }
    internal static void bdi(CDlgDevicePropsTextMessaging* e)
    {
        // After btc with 1, the check field at 0x508 (box 1035) is read. Zero gives btr 0 for the
        // windows of 1036 through 1038; any other value gives 1.
        btc((CWnd*)e, 1);
        if (*(int*)(((byte*)e) + 0x508) == 0)
        {
            btr((CWnd*)(((byte*)e) + 0x518), 0);
            btr((CWnd*)(((byte*)e) + 0x56c), 0);
            btr((CWnd*)(((byte*)e) + 0x5c0), 0);
        }
        else
        {
            btr((CWnd*)(((byte*)e) + 0x518), 1);
            btr((CWnd*)(((byte*)e) + 0x56c), 1);
            btr((CWnd*)(((byte*)e) + 0x5c0), 1);
        }
        bsy((CPropertyPage*)e, 1);
        return;
    }
    internal static void bdq(CDlgDevicePropsTextMessaging* e)
    {
        System.Windows.Forms.Help.ShowHelp((System.Windows.Forms.Control)null, System.Windows.Forms.Application.StartupPath + "\\PMDeviceAdmin.chm",
                System.Windows.Forms.HelpNavigator.Topic, "Text_Messaging_Tab_(Device_Properties_-_PageMaster_ex).htm");
        return;
    }
    internal static void bdr(CDlgDevicePropsTextMessaging* e)
    {
        System.Windows.Forms.DialogResult result;
        // Opens FrmCCProperties modally with the ints at 0x8c and 0x88; any result other than OK
        // leaves the page untouched.
        result = new PMDeviceAdmin
                .FrmCCProperties(*(int*)(((byte*)e) + 0x8c), *(int*)(((byte*)e) + 0x88)).ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK)
        {
            // btc with 1 and then with 0 bracket the avs call, which receives the int at 0x88 and
            // the string at 0x1a18 for control 1013.
            btc((CWnd*)e, 1);
            Module1.avs(*(int*)(((byte*)e) + 0x88), (ATL.be*)(((byte*)e) + 0x1a18));
            btc((CWnd*)e, 0);
        }
        return;
    }
// CListBox
    internal static int bds(CListBox* e, int nIndex, sbyte* lpszItem)
    {
        // LB_INSERTSTRING (0x181) places lpszItem at nIndex without sorting; -1 appends. It
        // returns the new index, or LB_ERR/LB_ERRSPACE on failure.
        return SendMessageA(*(int*)(((byte*)e) + 0x20), 0x181, (uint)nIndex, lpszItem);
    }
//CListBox
    internal static int bdt(CListBox* e, uint nIndex)
    {
        // LB_DELETESTRING (0x182) removes item nIndex and returns the number of items left, or
        // LB_ERR if nIndex is out of range.
        return SendMessageA(*(int*)(((byte*)e) + 0x20), 0x182, nIndex, 0);
    }
//CListBox
    internal static int bdu(CListBox* e)
    {
        // Same LB_GETCURSEL message that bdd sends directly; it returns -1 when nothing is
        // selected.
        return SendMessageA(*(int*)(((byte*)e) + 0x20), 0x188, 0u, 0);
    }
//CListBox
    internal static int bdv(CListBox* e, sbyte* lpszItem)
    {
        // LB_ADDSTRING (0x180) appends, or inserts in order when the list box is sorted, and
        // returns the item's index.
        return SendMessageA(*(int*)(((byte*)e) + 0x20), 0x180, 0u, lpszItem);
    }
//CDlgDTMFProps
    internal static void bef(CDlgDTMFProps* e, CDataExchange* pDX)
    {
        {
            // Four text fields from 0x74 to 0x80 map to controls 1103, 1021, 1107 and 1108.
            DDX_Text(pDX, 1103, (ATL.be*)(((byte*)e) + 0x74));
            DDX_Text(pDX, 1021, (ATL.be*)(((byte*)e) + 0x78));
            DDX_Text(pDX, 1107, (ATL.be*)(((byte*)e) + 0x7c));
            DDX_Text(pDX, 1108, (ATL.be*)(((byte*)e) + 0x80));
            return;
        }
    }
//CDlgDTMFProps
    internal static CRuntimeClass* beh()
    {
        return bvg();
    }
//CDlgPassword
    internal static void bem(CDlgPassword* e, CDataExchange* pDX)
    {
        // Control 1028 is bound both as text at 0x74 and as a window at 0x80. ID 1, which Windows
        // uses for IDOK, is bound as a window at 0xd4; beq switches that window.
        DDX_Text(pDX, 1028, (ATL.be*)(((byte*)e) + 0x74));
        DDX_Text(pDX, 1029, (ATL.be*)(((byte*)e) + 0x78));
        DDX_Text(pDX, 1031, (ATL.be*)(((byte*)e) + 0x7c));
        DDX_Control(pDX, 1028, (CWnd*)(((byte*)e) + 0x80));
        DDX_Control(pDX, 1, (CWnd*)(((byte*)e) + 0xd4));
        return;
    }
//CDlgPassword
    internal static void beq(CDlgPassword* e)
    {
        // After btc with 1, bqn is called with the string at 0x128 and bmm of the text from
        // control 1028. A result of 0 gives btr 1 on the ID 1 window; any other result gives 0.
        btc((CWnd*)e, 1);
        if (bqn((ATL.be*)(((byte*)e) + 0x128), bmm((ATL.bd*)(((byte*)e) + 0x74))) == 0)
        {
            btr((CWnd*)(((byte*)e) + 0xd4), 1);
        }
        else
        {
            btr((CWnd*)(((byte*)e) + 0xd4), 0);
        }
        return;
    }
//CDlgPassword
    internal static CRuntimeClass* ber()
    {
        return bvg();
    }
//CDlgSMPPProps
    internal static void bew(CDlgSMPPProps* e, CDataExchange* pDX)
    {
        {
            // The int* overload of DDX_Text parses a number. When saving, non-numeric text in
            // control 1037 makes MFC report an error and fail the exchange.
            DDX_Text(pDX, 1006, (ATL.be*)(((byte*)e) + 0x74));
            DDX_Text(pDX, 1007, (ATL.be*)(((byte*)e) + 0x78));
            DDX_Text(pDX, 1004, (ATL.be*)(((byte*)e) + 0x7c));
            DDX_Text(pDX, 1009, (ATL.be*)(((byte*)e) + 0x80));
            DDX_Text(pDX, 1010, (ATL.be*)(((byte*)e) + 0x84));
            DDX_Text(pDX, 1012, (ATL.be*)(((byte*)e) + 0x88));
            DDX_Text(pDX, 1037, (int*)(((byte*)e) + 0x8c));
            return;
        }
    }
//CDlgSMPPProps
    internal static CRuntimeClass* bey()
    {
        return bvg();
    }
    internal static void bfd(CDlgSNPPProps* e, CDataExchange* pDX)
    {
        {
            // Controls 1153, 1015 and 1018 exchange integers. Check box 1006 at 0x80 decides btr
            // for the window of 1015 at 0x94 in both bff and bfg.
            DDX_Text(pDX, 1152, (ATL.be*)(((byte*)e) + 0x74));
            DDX_Text(pDX, 1153, (int*)(((byte*)e) + 0x78));
            DDX_Check(pDX, 1019, (int*)(((byte*)e) + 0x7c));
            DDX_Check(pDX, 1006, (int*)(((byte*)e) + 0x80));
            DDX_Text(pDX, 1015, (int*)(((byte*)e) + 0x84));
            DDX_Text(pDX, 1016, (ATL.be*)(((byte*)e) + 0x88));
            DDX_Text(pDX, 1017, (ATL.be*)(((byte*)e) + 0x8c));
            DDX_Text(pDX, 1018, (int*)(((byte*)e) + 0x90));
            DDX_Control(pDX, 1015, (CWnd*)(((byte*)e) + 0x94));
            return;
        }
    }
    internal static int bff(CDlgSNPPProps* e)
    {
        // bsx on the CDialog base runs first, then btc with 1, then btr on control 1015's window
        // according to check 1006. It returns 1 on every path.
        bsx((CDialog*)e);
        btc((CWnd*)e, 1);
        if (*(int*)(((byte*)e) + 0x80) == 0)
        {
            btr((CWnd*)(((byte*)e) + 0x94), 0);
        }
        else
        {
            btr((CWnd*)(((byte*)e) + 0x94), 1);
        }
        return 1;
    }
    internal static void bfg(CDlgSNPPProps* e)
    {
        // Applies the same rule as bff without the bsx call: a zero at 0x80 gives 0, anything else
        // gives 1.
        btc((CWnd*)e, 1);
        if (*(int*)(((byte*)e) + 0x80) == 0)
        {
            btr((CWnd*)(((byte*)e) + 0x94), 0);
        }
        else
        {
            btr((CWnd*)(((byte*)e) + 0x94), 1);
        }
        return;
    }
// CDlgTAPProps
    internal static void bfk(CDlgTAPProps* e, CDataExchange* pDX)
    {
        {
            // DDX_CBString exchanges the text of combo box 1140. Check box 1023 at 0x84 governs
            // the window of control 1024 at 0x8c, whose integer sits at 0x88.
            DDX_CBString(pDX, 1140, (ATL.be*)(((byte*)e) + 0x74));
            DDX_Text(pDX, 1074, (ATL.be*)(((byte*)e) + 0x78));
            DDX_Text(pDX, 1021, (ATL.be*)(((byte*)e) + 0x7c));
            DDX_Text(pDX, 1022, (int*)(((byte*)e) + 0x80));
            DDX_Check(pDX, 1023, (int*)(((byte*)e) + 0x84));
            DDX_Text(pDX, 1024, (int*)(((byte*)e) + 0x88));
            DDX_Control(pDX, 1024, (CWnd*)(((byte*)e) + 0x8c));
            return;
        }
    }
//CDlgTAPProps
    internal static int bfm(CDlgTAPProps* e)
    {
        // Same sequence as bff, applied to the TAP fields: bsx, then btc with 1, then btr by check
        // 1023. It returns 1.
        bsx((CDialog*)e);
        btc((CWnd*)e, 1);
        if (*(int*)(((byte*)e) + 0x84) == 0)
        {
            btr((CWnd*)(((byte*)e) + 0x8c), 0);
        }
        else
        {
            btr((CWnd*)(((byte*)e) + 0x8c), 1);
        }
        return 1;
    }
//CDlgTAPProps
    internal static void bfn(CDlgTAPProps* e)
    {
        // Applies bfm's rule without the bsx call.
        btc((CWnd*)e, 1);
        if (*(int*)(((byte*)e) + 0x84) == 0)
        {
            btr((CWnd*)(((byte*)e) + 0x8c), 0);
        }
        else
        {
            btr((CWnd*)(((byte*)e) + 0x8c), 1);
        }
        return;
    }
    internal static CRuntimeClass* bfo()
    {
        return bvg();
    }
//CDlgValidatePassword
    internal static void bft(CDlgValidatePassword* e, CDataExchange* pDX)
    {
        // A single field: control 1028 is bound both as text at 0x74 and as a window at 0x78.
        DDX_Text(pDX, 1028, (ATL.be*)(((byte*)e) + 0x74));
        DDX_Control(pDX, 1028, (CWnd*)(((byte*)e) + 0x78));
        return;
    }
//CDlgValidatePassword
    internal static CRuntimeClass* bfx()
    {
        return bvg();
    }
//CDlgWCTPProps
    internal static void bgc(CDlgWCTPProps* e, CDataExchange* pDX)
    {
        {
            // Controls 1012 and 1014 exchange integers and 1011 is a check box. The string at 0x80
            // for control 1008 is the one that bge processes.
            DDX_Text(pDX, 1013, (ATL.be*)(((byte*)e) + 0x74));
            DDX_Text(pDX, 1012, (int*)(((byte*)e) + 0x78));
            DDX_Check(pDX, 1011, (int*)(((byte*)e) + 0x7c));
            DDX_Text(pDX, 1008, (ATL.be*)(((byte*)e) + 0x80));
            DDX_Text(pDX, 1009, (ATL.be*)(((byte*)e) + 0x84));
            DDX_Text(pDX, 1010, (ATL.be*)(((byte*)e) + 0x88));
            DDX_Text(pDX, 1014, (int*)(((byte*)e) + 140));
            return;
        }
    }
//CDlgWCTPProps
    internal static void bge(CDlgWCTPProps* e)
    {
        // bpt runs on the field at 0x80 with the ASCII characters '/' (47) and '\' (92), between
        // btc with 1 and btc with 0. buy on the CDialog base runs only after that.
        btc((CWnd*)e, 1);
        Module1.bpt((ATL.be*)(((byte*)e) + 0x80), (sbyte)47, (sbyte)92);
        btc((CWnd*)e, 0);
        buy((CDialog*)e);
        return;
    }
//CServiceProvider
    internal static void* bgf(CServiceProvider* e, uint p)
    {
        // bkc runs in every case; the memory is released only when bit 0 of p is set. For example,
        // p=1 runs bkc and deletes, while p=0 runs only bkc. e is returned either way, and after
        // p=1 it points at released memory.
        bkc(e);
        if ((p & 1) != 0)
        {
            Module1.delete((void*)e);
        }
        return (void*)e;
    }
//CGroup
    internal static void bgo(CGroup* e, ATL.be* csGUID)
    {
        // bqq runs only when buw returns null for csGUID in the collection at offset 0x14. So
        // repeating a GUID that buw finds adds nothing.
        if (buw(*(int*)(((byte*)e) + 0x14), bmm((ATL.bd*)csGUID), 0) == null)
        {
            bqq(*(int*)(((byte*)e) + 0x14), csGUID);
        }
        return;
    }
    internal static void bhd(ATL.CComBSTR* e)
    {
        // Releases the BSTR held in the first field; SysFreeString does nothing for null. The
        // field itself is left unchanged.
        SysFreeString(*(int*)e);
    }
    internal static CGroup* bhi(CGroupList* e, int bLocal)
    {
        CGroup* group = null;
        // Allocates 52 bytes. If bgg throws, constructed stays false, so the finally block frees
        // the block before the exception continues; on success the block belongs to the group.
        CGroup* memory = (CGroup*)@new(52u);
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                group = bgg(memory);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)memory);
            }
        }
        // group is null only when @new returned null; in that case nothing is stored and nothing
        // is added to the list.
        if (group == null)
        {
            return null;
        }
        *(int*)(((byte*)group) + 4) = bLocal;
        // bLocal is written at offset 4 before bqk appends the group to the list, so every listed
        // group already carries its flag.
        bqk((CPtrList*)e, (void*)group);
        return group;
    }
//CGroupList
    internal static CGroup* bhj(CGroupList* e, ATL.be* csDN)
    {
        // Walks an MFC CPtrList from its head pointer at offset 4. Each node holds its next
        // pointer at offset 0 and its data at offset 8, and the walk goes front to back. The first
        // match is returned; an empty list or no match gives null, and null entries are skipped.
        byte* node = (byte*)*(int*)(((byte*)e) + 4);
        while (node != null)
        {
            CGroup* group = (CGroup*)*(int*)(node + 8);
            node = (byte*)*(int*)node;
            // bps is called with the string at offset 0xc of the group and bmm of csDN; a result
            // of 0 counts as a match.
            if (group != null && bps(*(int*)(((byte*)group) + 0xc), bmm((ATL.bd*)csDN)) == 0)
            {
                return group;
            }
        }
        return null;
    }
    internal static int bhz(CPageMasterApp* e)
    {
        // Forwards to bxa on the CWinAppEx base and returns its result unchanged.
        return bxa((CWinAppEx*)e);
    }
    /// <summary>
    /// Empty body; bib, bic and bid are empty as well.
    /// </summary>
    internal static void bia(CWinAppEx* e)
    {
    }
    internal static void bib(CWinAppEx* e)
    {
    }
    internal static void bic(CWinAppEx* e)
    {
    }
    internal static void bid(CWinAppEx* e)
    {
    }
    internal static int bie(CWinAppEx* e, CWnd* p)
    {
        // Returns 0 for any p, including null.
        return 0;
    }
}
