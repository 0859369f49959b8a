internal partial class Module1
{
    /// <summary>
    /// Byte offset of the int field that the edit handlers of the modem, notification, reminder,
    /// two-way, address space and database pages set to 1.
    /// </summary>
    private const int PageModifiedFlag = 144;
    /// <summary>
    /// The General page keeps its edit flag at offset 140, so its handlers pass this constant
    /// instead.
    /// </summary>
    private const int GeneralModifiedFlag = 140;
    /// <summary>
    /// Edit flag offset for logging pages; it lies past the last exchanged logging field at 1452.
    /// </summary>
    private const int LoggingModifiedFlag = 1464;
    /// <summary>
    /// Value GetCurSel returns when the list box has no selected entry.
    /// </summary>
    private const int NoSelection = -1;

    /// <summary>
    /// Dialog control IDs bound, in this order, to consecutive control members of a logging page:
    /// index i binds to the member at LoggingFirstControl + i * ControlSize, so reordering entries
    /// rebinds controls to different members.
    /// </summary>
    private static readonly int[] LoggingControlIds = { 1025, 1026, 1028, 1030, 1023, 1027, 1039, 1038, 1042, 1043, 1033, 1037, 1032, 1036, 1035 };
    /// <summary>
    /// Byte offset of the first logging control member.
    /// </summary>
    private const int LoggingFirstControl = 136;
    /// <summary>
    /// Byte stride between successive logging control members; with 15 IDs the last member sits at
    /// 136 + 14 * 84 = 1312.
    /// </summary>
    private const int ControlSize = 84;

    /// <summary>
    /// Members enabled only while logging is on; by the stride rule they hold controls 1025, 1030,
    /// 1038, 1039, 1033, 1042 and 1043, for example 808 = 136 + 8 * 84 is index 8, control 1042.
    /// </summary>
    private static readonly int[] LoggingMainControls = { 136, 388, 724, 640, 976, 808, 892 };
    /// <summary>
    /// Member 1312 is index 14, control 1035, the check box whose value in field 1432 gates the
    /// detail controls.
    /// </summary>
    private const int LoggingOptionControl = 1312;
    /// <summary>
    /// Detail members 1228, 1144 and 1060 are indexes 13, 12 and 11, that is controls 1036, 1032
    /// and 1037.
    /// </summary>
    private static readonly int[] LoggingDetailControls = { 1228, 1144, 1060 };

    /// <summary>
    /// Member offsets of controls 1029, 1055 and 1056, which are enabled only while a modem list
    /// entry is selected.
    /// </summary>
    private static readonly int[] ModemButtons = { 444, 192, 276 };

    /// <summary>
    /// Returns the address offset bytes past the start of a page object; every field helper below
    /// builds on it, so each offset must match the layout of the page class it is used with, as
    /// nothing checks it.
    /// </summary>
    private static unsafe byte* At(void* page, int offset)
    {
        return (byte*)page + offset;
    }

    private static unsafe CWnd* ControlAt(void* page, int offset)
    {
        return (CWnd*)At(page, offset);
    }

    private static unsafe int* IntAt(void* page, int offset)
    {
        return (int*)At(page, offset);
    }

    private static unsafe ATL.CString* StringAt(void* page, int offset)
    {
        return (ATL.CString*)At(page, offset);
    }

    /// <summary>
    /// Flags the page as changed through SetModified, which in MFC enables the property sheet's
    /// Apply button, then sets the page's own edit flag at flagOffset.
    /// </summary>
    private static unsafe void MarkModified(void* page, int flagOffset)
    {
        SetModified((CPropertyPage*)page, 1);
        *IntAt(page, flagOffset) = 1;
    }

    /// <summary>
    /// Sets the page edit flag and pulls the current control values into the page fields with
    /// UpdateData(TRUE); unlike MarkModified it does not call SetModified.
    /// </summary>
    private static unsafe void MarkChangedAndUpdate(void* page)
    {
        *IntAt(page, PageModifiedFlag) = 1;
        UpdateData((CWnd*)page, 1);
    }

    // Logging pages

    private static unsafe void ExchangeLoggingData(void* page, CDataExchange* pDX)
    {
        // The base exchange runs first; then each loop pass subclasses one control ID onto the
        // member slot computed from the stride.
        CWndDoDataExchange((CWnd*)page, pDX);
        for (int index = 0; index < LoggingControlIds.Length; index++)
        {
            DDX_Control(pDX, LoggingControlIds[index], ControlAt(page, LoggingFirstControl + index * ControlSize));
        }
        // A control can be both bound as a member above and exchanged as text here, as 1030, 1023
        // and 1027 are.
        DDX_Text(pDX, 1030, StringAt(page, 1396));
        DDX_Text(pDX, 1023, StringAt(page, 1400));
        DDX_Text(pDX, 1027, StringAt(page, 1404));
        DDX_Check(pDX, 1034, IntAt(page, 1408));
        DDX_Check(pDX, 1022, IntAt(page, 1448));
        DDX_Check(pDX, 1024, IntAt(page, 1452));
        DDX_CBIndex(pDX, 1033, IntAt(page, 1412));
        DDX_CBIndex(pDX, 1032, IntAt(page, 1416));
        DDX_Check(pDX, 1036, IntAt(page, 1420));
        DDX_Check(pDX, 1038, IntAt(page, 1424));
        // Stores the zero-based index of the checked button in the radio group that starts at
        // control 1042, or -1 when none is checked; ApplyLoggingControlStates disables the option
        // control only for index 0.
        DDX_Radio(pDX, 1042, IntAt(page, 1428));
        DDX_Check(pDX, 1035, IntAt(page, 1432));
        DDX_Number(pDX, 1037, IntAt(page, 1436));
        DDX_Number(pDX, 1039, IntAt(page, 1440));
        DDX_Text(pDX, 1040, StringAt(page, 1444));
    }

    /// <summary>
    /// Marks the logging page as edited, reads the controls back into the fields so the tests below
    /// reflect what is on screen, then enables three nested tiers of controls.
    /// </summary>
    private static unsafe void ApplyLoggingControlStates(void* page)
    {
        *IntAt(page, LoggingModifiedFlag) = 1;
        UpdateData((CWnd*)page, 1);

        // The tiers nest: with check box 1034 on and radio index 0, the main controls are enabled
        // and both lower tiers disabled; with radio index 1 and check box 1035 off, the option
        // check box is also enabled but the detail controls stay disabled.
        bool loggingOn = *IntAt(page, 1408) != 0;
        bool optionAvailable = loggingOn && *IntAt(page, 1428) != 0;
        bool detailsAvailable = optionAvailable && *IntAt(page, 1432) != 0;

        foreach (int offset in LoggingMainControls)
        {
            EnableWindow(ControlAt(page, offset), loggingOn ? 1 : 0);
        }
        EnableWindow(ControlAt(page, LoggingOptionControl), optionAvailable ? 1 : 0);
        foreach (int offset in LoggingDetailControls)
        {
            EnableWindow(ControlAt(page, offset), detailsAvailable ? 1 : 0);
        }
    }

    /// <summary>
    /// The 2007v2 and 2010v1 logging pages share one field layout, so both forward to the same
    /// helpers.
    /// </summary>
    internal static unsafe void DoDataExchange2007v2Logging(CDlgPMEX2007v2Logging* b, CDataExchange* pDX)
    {
        ExchangeLoggingData(b, pDX);
    }

    /// <summary>
    /// The parameter is unused; each page class has a single static message map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap2007v2Logging(CDlgPMEX2007v2Logging* b)
    {
        return GetThisMessageMap2007v2Logging();
    }

    /// <summary>
    /// Refreshes the enable states first, then calls the page-specific change notification.
    /// </summary>
    internal static unsafe void UpdateControls2007v2Logging(CDlgPMEX2007v2Logging* b)
    {
        ApplyLoggingControlStates(b);
        NotifyChanged2007v2Logging(b);
    }

    /// <summary>
    /// CDialog's own initialization runs first and subclasses the controls; UpdateData(FALSE) then
    /// pushes the stored field values into the controls before the enable states are computed from
    /// them. Because UpdateControls sets the logging edit flag, that flag is 1 once the page has
    /// been initialized. Returning 1 leaves default focus placement to Windows.
    /// </summary>
    internal static unsafe int OnInitDialog2007v2Logging(CDlgPMEX2007v2Logging* b)
    {
        CDialogOnInitDialog((CDialog*)b);
        UpdateData((CWnd*)b, 0);
        UpdateControls2007v2Logging(b);
        return 1;
    }

    internal static unsafe void DoDataExchange2010v1Logging(CDlgPMEX2010v1Logging* b, CDataExchange* pDX)
    {
        ExchangeLoggingData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2010v1Logging(CDlgPMEX2010v1Logging* b)
    {
        return GetThisMessageMap2010v1Logging();
    }

    internal static unsafe void UpdateControls2010v1Logging(CDlgPMEX2010v1Logging* b)
    {
        ApplyLoggingControlStates(b);
        NotifyChanged2010v1Logging(b);
    }

    internal static unsafe int OnInitDialog2010v1Logging(CDlgPMEX2010v1Logging* b)
    {
        CDialogOnInitDialog((CDialog*)b);
        UpdateData((CWnd*)b, 0);
        UpdateControls2010v1Logging(b);
        return 1;
    }

    // Modem pages

    private static unsafe void ExchangeModemData(void* page, CDataExchange* pDX)
    {
        // The list box member at 360 is control 1026, and the button members at 192, 276 and 444
        // are controls 1055, 1056 and 1029.
        CWndDoDataExchange((CWnd*)page, pDX);
        DDX_Text(pDX, 1009, StringAt(page, 184));
        DDX_Text(pDX, 1010, StringAt(page, 188));
        DDX_Control(pDX, 1055, ControlAt(page, 192));
        DDX_Control(pDX, 1056, ControlAt(page, 276));
        DDX_Control(pDX, 1026, ControlAt(page, 360));
        DDX_Control(pDX, 1029, ControlAt(page, 444));
    }

    /// <summary>
    /// Loads two image resources, keeps their handles in fields 148 and 152 until ReleaseModemIcons
    /// destroys them, and shows them on the buttons at 192 and 276, which must already be
    /// subclassed by the data exchange that CDialog's OnInitDialog runs.
    /// </summary>
    private static unsafe void LoadModemPage(void* page)
    {
        *IntAt(page, 148) = LoadImageA(AfxGetInstanceHandle(), 147, 1u, 0, 0, 0u);
        *IntAt(page, 152) = LoadImageA(AfxGetInstanceHandle(), 148, 1u, 0, 0, 0u);
        SetIcon((CButton*)At(page, 192), *IntAt(page, 148));
        SetIcon((CButton*)At(page, 276), *IntAt(page, 152));

        // The int at 136 holds the address of another object; the three strings at its offsets
        // 156, 160 and 164 are passed to LoadModemList, which fills the modem list member at 156.
        int settings = *IntAt(page, 136);
        LoadModemList((CModemList*)At(page, 156), CStringFromAddress(settings + 156), CStringFromAddress(settings + 160), CStringFromAddress(settings + 164));
    }

    private static unsafe void ApplyModemButtonStates(void* page)
    {
        // Refreshes fields from controls first, then enables the move buttons only when the list
        // box reports a selection.
        UpdateData((CWnd*)page, 1);
        int enabled = GetCurSel((CListBox*)At(page, 360)) != NoSelection ? 1 : 0;
        foreach (int offset in ModemButtons)
        {
            EnableWindow(ControlAt(page, offset), enabled);
        }
    }

    /// <summary>
    /// Runs the base destroy handler, then frees both handles loaded by LoadModemPage; the fields
    /// still hold those handles afterwards, so they must not be used again.
    /// </summary>
    private static unsafe void ReleaseModemIcons(void* page)
    {
        CWndOnDestroy((CWnd*)page);
        DestroyIcon(*IntAt(page, 148));
        DestroyIcon(*IntAt(page, 152));
    }

    /// <summary>
    /// Moves the selected modem one step within the modem list member and marks the page edited; it
    /// returns false without changes when nothing is selected, so callers refill the list box only
    /// after a real move.
    /// </summary>
    private static unsafe bool MoveSelectedModem(void* page, bool up)
    {
        CListBox* list = (CListBox*)At(page, 360);
        int selection = GetCurSel(list);
        if (selection == NoSelection)
        {
            return false;
        }

        // Each list entry carries a pointer to its modem record as item data, so the record is
        // found without searching the modem list.
        ModemStru* modem = GetItemDataPtr(list, selection);
        CModemList* modems = (CModemList*)At(page, 156);
        if (up)
        {
            MoveModemUp(modems, modem);
        }
        else
        {
            MoveModemDown(modems, modem);
        }
        MarkModified(page, PageModifiedFlag);
        return true;
    }

    internal static unsafe void DoDataExchange2007v2Modems(CDlgPMEX2007v2Modems* b, CDataExchange* pDX)
    {
        ExchangeModemData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2007v2Modems(CDlgPMEX2007v2Modems* b)
    {
        return GetThisMessageMap2007v2Modems();
    }

    /// <summary>
    /// Order matters: the base initialization subclasses the controls, LoadModemPage then needs the
    /// buttons and fills the modem list, and only after that can the list box be filled from it.
    /// </summary>
    internal static unsafe int OnInitDialog2007v2Modems(CDlgPMEX2007v2Modems* b)
    {
        CDialogOnInitDialog((CDialog*)b);
        LoadModemPage(b);
        FillModemList2007v2Modems(b);
        return 1;
    }

    internal static unsafe void UpdateControls2007v2Modems(CDlgPMEX2007v2Modems* b)
    {
        ApplyModemButtonStates(b);
    }

    internal static unsafe void OnDestroy2007v2Modems(CDlgPMEX2007v2Modems* b)
    {
        ReleaseModemIcons(b);
    }

    internal static unsafe void OnMoveUp2007v2Modems(CDlgPMEX2007v2Modems* b)
    {
        // The list box still shows the old order after a move, so it is refilled from the modem
        // list.
        if (MoveSelectedModem(b, true))
        {
            FillModemList2007v2Modems(b);
        }
    }

    internal static unsafe void OnMoveDown2007v2Modems(CDlgPMEX2007v2Modems* b)
    {
        if (MoveSelectedModem(b, false))
        {
            FillModemList2007v2Modems(b);
        }
    }

    /// <summary>
    /// Both settings handlers only record the edit; the values themselves are read from the
    /// controls by a later data exchange.
    /// </summary>
    internal static unsafe void OnFirstSettingChanged2007v2Modems(CDlgPMEX2007v2Modems* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnSecondSettingChanged2007v2Modems(CDlgPMEX2007v2Modems* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void DoDataExchange2010v1Modems(CDlgPMEX2010v1Modems* b, CDataExchange* pDX)
    {
        ExchangeModemData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2010v1Modems(CDlgPMEX2010v1Modems* b)
    {
        return GetThisMessageMap2010v1Modems();
    }

    /// <summary>
    /// Same initialization order as the 2007v2 modem page.
    /// </summary>
    internal static unsafe int OnInitDialog2010v1Modems(CDlgPMEX2010v1Modems* b)
    {
        CDialogOnInitDialog((CDialog*)b);
        LoadModemPage(b);
        FillModemList2010v1Modems(b);
        return 1;
    }

    internal static unsafe void UpdateControls2010v1Modems(CDlgPMEX2010v1Modems* b)
    {
        ApplyModemButtonStates(b);
    }

    internal static unsafe void OnDestroy2010v1Modems(CDlgPMEX2010v1Modems* b)
    {
        ReleaseModemIcons(b);
    }

    internal static unsafe void OnMoveUp2010v1Modems(CDlgPMEX2010v1Modems* b)
    {
        if (MoveSelectedModem(b, true))
        {
            FillModemList2010v1Modems(b);
        }
    }

    internal static unsafe void OnMoveDown2010v1Modems(CDlgPMEX2010v1Modems* b)
    {
        if (MoveSelectedModem(b, false))
        {
            FillModemList2010v1Modems(b);
        }
    }

    internal static unsafe void OnFirstSettingChanged2010v1Modems(CDlgPMEX2010v1Modems* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnSecondSettingChanged2010v1Modems(CDlgPMEX2010v1Modems* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    // Notification pages

    private static unsafe void ExchangeNotificationData(void* page, CDataExchange* pDX)
    {
        // Controls 1026 and 1024 are each bound as a member and exchanged as text; field 148 holds
        // the state of check box 1025.
        CWndDoDataExchange((CWnd*)page, pDX);
        DDX_Check(pDX, 1025, IntAt(page, 148));
        DDX_Control(pDX, 1026, ControlAt(page, 152));
        DDX_Text(pDX, 1026, StringAt(page, 236));
        DDX_Control(pDX, 1024, ControlAt(page, 240));
        DDX_Text(pDX, 1024, StringAt(page, 324));
    }

    internal static unsafe void DoDataExchange2007v2Notification(CDlgPMEX2007v2Notification* b, CDataExchange* pDX)
    {
        ExchangeNotificationData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2007v2Notification(CDlgPMEX2007v2Notification* b)
    {
        return GetThisMessageMap2007v2Notification();
    }

    /// <summary>
    /// Each of the three notification handlers only flags the page as edited.
    /// </summary>
    internal static unsafe void OnFirstSettingChanged2007v2Notification(CDlgPMEX2007v2Notification* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnSecondSettingChanged2007v2Notification(CDlgPMEX2007v2Notification* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnThirdSettingChanged2007v2Notification(CDlgPMEX2007v2Notification* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void DoDataExchange2010v1Notification(CDlgPMEX2010v1Notification* b, CDataExchange* pDX)
    {
        ExchangeNotificationData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2010v1Notification(CDlgPMEX2010v1Notification* b)
    {
        return GetThisMessageMap2010v1Notification();
    }

    internal static unsafe void OnFirstSettingChanged2010v1Notification(CDlgPMEX2010v1Notification* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnSecondSettingChanged2010v1Notification(CDlgPMEX2010v1Notification* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnThirdSettingChanged2010v1Notification(CDlgPMEX2010v1Notification* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    // Reminder pages

    private static unsafe void ExchangeReminderData(void* page, CDataExchange* pDX)
    {
        // Fields 148, 152 and 164 hold control text, 156 the state of check box 1028 and 160 the
        // number in control 1029.
        CWndDoDataExchange((CWnd*)page, pDX);
        DDX_Text(pDX, 1026, StringAt(page, 148));
        DDX_Text(pDX, 1027, StringAt(page, 152));
        DDX_Check(pDX, 1028, IntAt(page, 156));
        DDX_Number(pDX, 1029, IntAt(page, 160));
        DDX_Text(pDX, 1030, StringAt(page, 164));
    }

    internal static unsafe void DoDataExchange2007v2Reminders(CDlgPMEX2007v2Reminders* b, CDataExchange* pDX)
    {
        ExchangeReminderData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2007v2Reminders(CDlgPMEX2007v2Reminders* b)
    {
        return GetThisMessageMap2007v2Reminders();
    }

    /// <summary>
    /// The five reminder handlers have the same effect: each flags the page as edited without
    /// reading any control.
    /// </summary>
    internal static unsafe void OnFirstSettingChanged2007v2Reminders(CDlgPMEX2007v2Reminders* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnSecondSettingChanged2007v2Reminders(CDlgPMEX2007v2Reminders* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnThirdSettingChanged2007v2Reminders(CDlgPMEX2007v2Reminders* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnFourthSettingChanged2007v2Reminders(CDlgPMEX2007v2Reminders* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnFifthSettingChanged2007v2Reminders(CDlgPMEX2007v2Reminders* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void DoDataExchange2010v1Reminders(CDlgPMEX2010v1Reminders* b, CDataExchange* pDX)
    {
        ExchangeReminderData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2010v1Reminders(CDlgPMEX2010v1Reminders* b)
    {
        return GetThisMessageMap2010v1Reminders();
    }

    internal static unsafe void OnFirstSettingChanged2010v1Reminders(CDlgPMEX2010v1Reminders* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnSecondSettingChanged2010v1Reminders(CDlgPMEX2010v1Reminders* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnThirdSettingChanged2010v1Reminders(CDlgPMEX2010v1Reminders* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnFourthSettingChanged2010v1Reminders(CDlgPMEX2010v1Reminders* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnFifthSettingChanged2010v1Reminders(CDlgPMEX2010v1Reminders* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    // Service provider pages

    internal static unsafe void DoDataExchange2007v2ServiceProviders(CDlgPMEX2007v2ServiceProviders* b, CDataExchange* pDX)
    {
        // Only subclasses control 1020 onto the member at 248; no field values are exchanged and
        // this page has no edit handlers here.
        CWndDoDataExchange((CWnd*)b, pDX);
        DDX_Control(pDX, 1020, ControlAt(b, 248));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2007v2ServiceProviders(CDlgPMEX2007v2ServiceProviders* b)
    {
        return GetThisMessageMap2007v2ServiceProviders();
    }

    internal static unsafe void DoDataExchange2010v1ServiceProviders(CDlgPMEX2010v1ServiceProviders* b, CDataExchange* pDX)
    {
        CWndDoDataExchange((CWnd*)b, pDX);
        DDX_Control(pDX, 1020, ControlAt(b, 248));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2010v1ServiceProviders(CDlgPMEX2010v1ServiceProviders* b)
    {
        return GetThisMessageMap2010v1ServiceProviders();
    }

    // Two-way messaging pages

    private static unsafe void ExchangeTwoWayData(void* page, CDataExchange* pDX)
    {
        // These DDX_Text calls take int fields, so when saving, MFC parses each edit control as an
        // integer and fails the exchange on text that is not a number.
        CWndDoDataExchange((CWnd*)page, pDX);
        DDX_Text(pDX, 1028, IntAt(page, 148));
        DDX_Text(pDX, 1029, IntAt(page, 152));
        DDX_Text(pDX, 1030, IntAt(page, 156));
        DDX_Text(pDX, 1031, IntAt(page, 160));
        DDX_Check(pDX, 1033, IntAt(page, 164));
    }

    internal static unsafe void DoDataExchange2010v12Way(CDlgPMEX2010v12Way* b, CDataExchange* pDX)
    {
        ExchangeTwoWayData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2010v12Way(CDlgPMEX2010v12Way* b)
    {
        return GetThisMessageMap2010v12Way();
    }

    /// <summary>
    /// Besides setting the edit flag, this handler pulls every control value into the fields at
    /// once.
    /// </summary>
    internal static unsafe void OnSettingChanged2010v12Way(CDlgPMEX2010v12Way* b)
    {
        MarkChangedAndUpdate(b);
    }

    internal static unsafe void DoDataExchange2003v122Way(CDlgPMEX2003v122Way* b, CDataExchange* pDX)
    {
        ExchangeTwoWayData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2003v122Way(CDlgPMEX2003v122Way* b)
    {
        return GetThisMessageMap2003v122Way();
    }

    /// <summary>
    /// Same behaviour as the 2010v1 two-way page, which shares the field layout.
    /// </summary>
    internal static unsafe void OnSettingChanged2003v122Way(CDlgPMEX2003v122Way* b)
    {
        MarkChangedAndUpdate(b);
    }

    // Address space pages

    private static unsafe void ExchangeAddressSpaceData(void* page, CDataExchange* pDX)
    {
        // The radio field at 236 holds the zero-based index of the checked button in the group
        // starting at control 1004, or -1 when none is checked.
        CWndDoDataExchange((CWnd*)page, pDX);
        DDX_Control(pDX, 1153, ControlAt(page, 148));
        DDX_Text(pDX, 1015, StringAt(page, 232));
        DDX_Radio(pDX, 1004, IntAt(page, 236));
    }

    internal static unsafe void DoDataExchange2010v1AddressSpace(CDlgPMEX2010v1AddressSpace* b, CDataExchange* pDX)
    {
        ExchangeAddressSpaceData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2010v1AddressSpace(CDlgPMEX2010v1AddressSpace* b)
    {
        return GetThisMessageMap2010v1AddressSpace();
    }

    internal static unsafe void OnFirstSettingChanged2010v1AddressSpace(CDlgPMEX2010v1AddressSpace* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnSecondSettingChanged2010v1AddressSpace(CDlgPMEX2010v1AddressSpace* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnThirdSettingChanged2010v1AddressSpace(CDlgPMEX2010v1AddressSpace* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void DoDataExchange2003v12AddressSpace(CDlgPMEX2003v12AddressSpace* b, CDataExchange* pDX)
    {
        ExchangeAddressSpaceData(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2003v12AddressSpace(CDlgPMEX2003v12AddressSpace* b)
    {
        return GetThisMessageMap2003v12AddressSpace();
    }

    /// <summary>
    /// The 2003v12 page has one edit handler where the 2010v1 page has three, all with the same
    /// effect.
    /// </summary>
    internal static unsafe void OnFirstSettingChanged2003v12AddressSpace(CDlgPMEX2003v12AddressSpace* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    // Database page

    internal static unsafe void DoDataExchange2010v1Databases(CDlgPMEX2010v1Databases* b, CDataExchange* pDX)
    {
        // Same pattern as the notification page without its second edit box: check box 1025 at
        // 148, and control 1024 both bound at 152 and exchanged as text at 236.
        CWndDoDataExchange((CWnd*)b, pDX);
        DDX_Check(pDX, 1025, IntAt(b, 148));
        DDX_Control(pDX, 1024, ControlAt(b, 152));
        DDX_Text(pDX, 1024, StringAt(b, 236));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2010v1Databases(CDlgPMEX2010v1Databases* b)
    {
        return GetThisMessageMap2010v1Databases();
    }

    internal static unsafe void OnFirstSettingChanged2010v1Databases(CDlgPMEX2010v1Databases* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    internal static unsafe void OnSecondSettingChanged2010v1Databases(CDlgPMEX2010v1Databases* b)
    {
        MarkModified(b, PageModifiedFlag);
    }

    // General page

    internal static unsafe void DoDataExchange2010v1General(CDlgPMEX2010v1General* b, CDataExchange* pDX)
    {
        // Fields 156 to 172 are strings and 176 is an int parsed from control 1008; when saving,
        // text that is not a number fails the exchange.
        CWndDoDataExchange((CWnd*)b, pDX);
        DDX_Text(pDX, 1014, StringAt(b, 156));
        DDX_Text(pDX, 1013, StringAt(b, 160));
        DDX_Text(pDX, 1005, StringAt(b, 164));
        DDX_Text(pDX, 1006, StringAt(b, 168));
        DDX_Text(pDX, 1012, StringAt(b, 172));
        DDX_Text(pDX, 1008, IntAt(b, 176));
        DDX_Check(pDX, 1020, IntAt(b, 180));
        // The CTime value at 184 takes eight bytes, so the next member, the date-time control
        // itself, starts at 192; both refer to control 1021.
        DDX_DateTimeCtrl(pDX, 1021, (ATL.CTime*)At(b, 184));
        DDX_Control(pDX, 1021, ControlAt(b, 192));
        DDX_Text(pDX, 1003, StringAt(b, 276));
        DDX_Control(pDX, 1003, ControlAt(b, 280));
        // Field 364 is an unsigned int parsed from control 1019.
        DDX_Text(pDX, 1019, (uint*)At(b, 364));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap2010v1General(CDlgPMEX2010v1General* b)
    {
        return GetThisMessageMap2010v1General();
    }

    /// <summary>
    /// Saves the settings first, passing the int stored at 136 plus 40, and only then runs the base
    /// property page apply and returns its result.
    /// </summary>
    internal static unsafe int OnApply2010v1General(CDlgPMEX2010v1General* b)
    {
        SaveSettings2010v1General(b, *IntAt(b, 136) + 40);
        return PropertyPageOnApply((CPropertyPage*)b);
    }

    internal static unsafe void OnSettingChanged2010v1General(CDlgPMEX2010v1General* b)
    {
        MarkModified(b, GeneralModifiedFlag);
    }

    /// <summary>
    /// Flags the General page as edited and writes a result of zero through pResult, the value this
    /// notification handler reports back.
    /// </summary>
    internal static unsafe void OnDateTimeChange2010v1General(CDlgPMEX2010v1General* b, tagNMHDR* pNMHDR, int* pResult)
    {
        MarkModified(b, GeneralModifiedFlag);
        *pResult = 0;
    }

    // Base classes of the pages

    internal static unsafe CRuntimeClass* GetBaseClass2007v2Modems()
    {
        // Every page class listed here derives from CPropertyPage, so each base class lookup
        // returns the same runtime class.
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2007v2Notification()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2007v2Reminders()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2007v2ServiceProviders()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2010v12Way()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2010v1AddressSpace()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2010v1Databases()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2010v1General()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2010v1Logging()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2010v1Modems()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2010v1Notification()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2010v1Reminders()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2010v1ServiceProviders()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2003v122Way()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe CRuntimeClass* GetBaseClass2003v12AddressSpace()
    {
        return GetPropertyPageClass();
    }
}
