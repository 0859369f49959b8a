internal partial class Module1 {
    /// <summary>
    /// Unlinks one ServicelistStru from the list and releases it. The eight 4-byte pointer slots
    /// from offset 8 to offset 36 are each passed to ftu with 1 when non-null, and then the block
    /// itself is freed. The pointers are read as int, which fixes a 32-bit layout. The entry's
    /// memory is released whether or not ida finds it in the list, so the caller must not use pager
    /// after this returns.
    /// </summary>
    internal static unsafe void DeleteService(CServiceList* b, ServicelistStru* pager) {
        ATL.cf* str1;
        ATL.cf* str2;
        ATL.cf* str3;
        ATL.cf* str4;
        ATL.cf* str5;
        ATL.cf* str6;
        ATL.cf* str7;
        ATL.cf* str8;
        // ida looks pager up in the list. Only a non-null position is handed to icz, so an entry
        // that is not in the list is skipped here but is still freed below.
        __POSITION* __position = ida((CPtrList*)b, (void*)pager, 0);
        if (__position != null) {
            icz((CPtrList*)b, __position);
        }
        // The list's int at offset 32 is lowered to the removed entry's leading short when that
        // short is at least 1 and below the current value. With the field at 5, removing entry 3
        // sets it to 3, while entries 7 or 0 leave it at 5. DeleteAllServices resets the field to
        // 1.
        if (*((short*)pager) >= 1 && *((short*)pager) < *((int*)(((nint)b + 32 * 1))))
            *((int*)(((nint)b + 32 * 1))) = *((short*)pager);
        // Each string slot is checked for null before ftu, so entries with unset fields can be
        // deleted. The same offsets, 8 to 36, are released in DeleteAllServices.
        str8 = (ATL.cf*)*((int*)(((nint)pager + 8 * 1)));
        if (str8 != null) {
            ftu(str8, 1u);
        }
        str7 = (ATL.cf*)*((int*)(((nint)pager + 12 * 1)));
        if (str7 != null) {
            ftu(str7, 1u);
        }
        str6 = (ATL.cf*)*((int*)(((nint)pager + 16 * 1)));
        if (str6 != null) {
            ftu(str6, 1u);
        }
        str5 = (ATL.cf*)*((int*)(((nint)pager + 20 * 1)));
        if (str5 != null) {
            ftu(str5, 1u);
        }
        str4 = (ATL.cf*)*((int*)(((nint)pager + 24 * 1)));
        if (str4 != null) {
            ftu(str4, 1u);
        }
        str3 = (ATL.cf*)*((int*)(((nint)pager + 28 * 1)));
        if (str3 != null) {
            ftu(str3, 1u);
        }
        str2 = (ATL.cf*)*((int*)(((nint)pager + 32 * 1)));
        if (str2 != null) {
            ftu(str2, 1u);
        }
        str1 = (ATL.cf*)*((int*)(((nint)pager + 36 * 1)));
        if (str1 != null) {
            ftu(str1, 1u);
        }
        // The entry block is freed last, after every slot has been read, because the slots live
        // inside it.
        free((void*)pager);
    }
    /// <summary>
    /// Empties the list entry by entry with the same per-slot release as DeleteService, then sets
    /// the list's int at offset 32 back to 1, the floor that DeleteService's lowering rule never
    /// goes below.
    /// </summary>
    internal static unsafe void DeleteAllServices(CServiceList* b) {
        // The loop runs while gtl reports 0 for the list. Each pass takes the entry that ics
        // returns, so ending the loop depends on those calls changing what gtl reports.
        while (gtl((CPtrList*)b) == 0) {
            ServicelistStru* service = ((ServicelistStru*)ics((CPtrList*)b));
            ATL.cf* str1;
            ATL.cf* str2;
            ATL.cf* str3;
            ATL.cf* str4;
            ATL.cf* str5;
            ATL.cf* str6;
            ATL.cf* str7;
            ATL.cf* str8;
            // The slot order differs from DeleteService, but the offsets 8, 12, …, 36 are the same
            // eight, so both paths release the same members.
            str1 = (ATL.cf*)*((int*)(((nint)service + 8 * 1)));
            if (str1 != null) {
                ftu(str1, 1u);
            }
            str8 = (ATL.cf*)*((int*)(((nint)service + 12 * 1)));
            if (str8 != null) {
                ftu(str8, 1u);
            }
            str7 = (ATL.cf*)*((int*)(((nint)service + 16 * 1)));
            if (str7 != null) {
                ftu(str7, 1u);
            }
            str6 = (ATL.cf*)*((int*)(((nint)service + 20 * 1)));
            if (str6 != null) {
                ftu(str6, 1u);
            }
            str5 = (ATL.cf*)*((int*)(((nint)service + 24 * 1)));
            if (str5 != null) {
                ftu(str5, 1u);
            }
            str4 = (ATL.cf*)*((int*)(((nint)service + 28 * 1)));
            if (str4 != null) {
                ftu(str4, 1u);
            }
            str3 = (ATL.cf*)*((int*)(((nint)service + 32 * 1)));
            if (str3 != null) {
                ftu(str3, 1u);
            }
            str2 = (ATL.cf*)*((int*)(((nint)service + 36 * 1)));
            if (str2 != null) {
                ftu(str2, 1u);
            }
            // The entry is freed after its slots are released. Once the loop exits, the offset-32
            // field is set to 1.
            free((void*)service);
        }
        *((int*)(((nint)b + 32 * 1))) = 1;
    }
    /// <summary>
    /// Runtime-class hook for the splash window; returns isf's result unchanged.
    /// </summary>
    internal static unsafe CRuntimeClass* SplashScreenGetBaseClass() {
        CRuntimeClass* cr = isf();
        return cr;
    }
    /// <summary>
    /// Stores the new text through ibd into the string member at byte offset 120, then forces a
    /// repaint so the change shows at once.
    /// </summary>
    internal static unsafe void SetText(CSplashScreenEx* b, sbyte* szText) {
        ibd((ATL.cf*)(((nint)b + 30 * 4)), szText);
        // Flags 0x105 combine the Win32 redraw bits for invalidate, erase and update-now. Passing
        // null for both rectangle and region invalidates the whole window.
        WndRedrawWindow((CWnd*)b, null, null, 0x105u);
    }
    /// <summary>
    /// The colour is kept as a raw int at byte offset 160 and applied on the repaint that follows.
    /// </summary>
    internal static unsafe void SetTextColor(CSplashScreenEx* b, uint crTextColor) {
        *((int*)(((nint)b + 40 * 4))) = (int)((nuint)crTextColor);
        WndRedrawWindow((CWnd*)b, null, null, 0x105u);
    }
    /// <summary>
    /// Stores the text format flags at byte offset 156 without redrawing, so the new format only
    /// appears on the next paint, for example one triggered by SetText or SetTextColor.
    /// </summary>
    internal static unsafe void SetTextFormat(CSplashScreenEx* b, uint uTextFormat) {
        *((int*)(((nint)b + 39 * 4))) = (int)((nuint)uTextFormat);
    }
    /// <summary>
    /// Returns the splash window's message map from gxk, which routes the handlers below.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(CSplashScreenEx* b) {
        AFX_MSGMAP* am = gxk();
        return am;
    }
    /// <summary>
    /// Returning nonzero tells Windows the background is already erased, so no default erase
    /// happens and all drawing is left to the paint path.
    /// </summary>
    internal static unsafe int OnEraseBkgnd(CSplashScreenEx* b, CDC* pDC) {
        int r = 1;
        return r;
    }
    /// <summary>
    /// Handles a print-client request. wParam carries a device-context handle, which irs wraps as a
    /// CDC before gxi draws the window into it. The result is always 1.
    /// </summary>
    internal static unsafe int OnPrintClient(CSplashScreenEx* b, uint wParam, int lParam) {
        int r;
        // The handle arrives as an unsigned wParam and is reinterpreted, not copied or validated.
        CDC* dc = ((CDC*)irs(wParam));
        gxi(b, dc);
        r = 1;
        return r;
    }
    /// <summary>
    /// Decides which messages dismiss the splash before normal routing. When bit 0x20 of the int at
    /// byte offset 112 is set, input messages go to gxg and are swallowed. Otherwise hxb gets the
    /// message.
    /// </summary>
    internal static unsafe int PreTranslateMessage(CSplashScreenEx* b, tagMSG* pMsg) {
        if ((*((int*)(((nint)b + 28 * 4))) & 0x20) != 0) {
            int message = *((int*)(((nint)pMsg + 4 * 1)));
            // These are the Win32 key-down, system-key-down and left, right and middle button-down
            // messages, in both client and non-client forms. Any of them, with the bit set,
            // reaches gxg.
            if (message == 0x100 || message == 0x104 || message == 0x201 || message == 0x204 || message == 0x207 || message == 0xa1 || message == 0xa4 || message == 0xa7) {
                // Returning 1 marks the message as consumed, so it is never dispatched to the
                // window.
                gxg(b);
                return 1;
            }
        }
        int r = hxb((CWnd*)b, pMsg);
        return r;
    }
    /// <summary>
    /// The timer path ends in the same gxg call as the input path in PreTranslateMessage. It kills
    /// timer 0 whatever nIDEvent holds, so the timer fires once.
    /// </summary>
    internal static unsafe void OnTimer(CSplashScreenEx* b, uint nIDEvent) {
        WndKillTimer((CWnd*)b, 0u);
        gxg(b);
    }
    /// <summary>
    /// Calls the Win32 KillTimer with the window handle stored at byte offset 32 of the CWnd.
    /// </summary>
    internal static unsafe int WndKillTimer(CWnd* b, uint nIDEvent) {
        int r = KillTimer(*((int*)(((nint)b + 32 * 1))), nIDEvent);
        return r;
    }
    /// <summary>
    /// Width is right minus left, read from offsets 8 and 0 of the RECT layout. Left 10 and right
    /// 110 give 100, and a rectangle that is not normalized gives a negative width.
    /// </summary>
    internal static unsafe int RectWidth(CRect* b) {
        int r = *((int*)(((nint)b + 8 * 1))) - *((int*)b);
        return r;
    }
    /// <summary>
    /// Height is bottom minus top, from offsets 12 and 4. Top 20 and bottom 70 give 50.
    /// </summary>
    internal static unsafe int RectHeight(CRect* b) {
        int r = *((int*)(((nint)b + 12 * 1))) - *((int*)(((nint)b + 4 * 1)));
        return r;
    }
    /// <summary>
    /// A plain pointer reinterpretation, valid because CRect's storage begins with the four RECT
    /// fields.
    /// </summary>
    internal static unsafe tagRECT* RectAsTagRect(CRect* b) {
        tagRECT* tr = ((tagRECT*)b);
        return tr;
    }
    /// <summary>
    /// The destination DC handle is read at offset 4 of the CDC. The source goes through
    /// DcGetSafeHdc, so a null source CDC becomes a zero handle and causes no dereference.
    /// </summary>
    internal static unsafe int DcBitBlt(CDC* b, int x, int y, int nWidth, int nHeight, CDC* pSrcDC, int xSrc, int ySrc, uint dwRop) {
        int r = BitBlt(*((int*)(((nint)b + 1 * 4))), x, y, nWidth, nHeight, DcGetSafeHdc(pSrcDC), xSrc, ySrc, dwRop);
        return r;
    }
    /// <summary>
    /// Passes the DC handle and the bitmap's handle to irq and returns the result reinterpreted as
    /// a CBitmap pointer. A null pBitmap becomes a zero handle through GdiGetSafeHandle.
    /// </summary>
    internal static unsafe CBitmap* DcSelectBitmap(CDC* b, CBitmap* pBitmap) {
        CBitmap* cb = ((CBitmap*)irq(*((int*)(((nint)b + 1 * 4))), GdiGetSafeHandle((CGdiObject*)pBitmap)));
        return cb;
    }
    /// <summary>
    /// Reads one pixel colour from the DC handle at offset 4. Coordinates are in that DC's logical
    /// units.
    /// </summary>
    internal static unsafe uint DcGetPixel(CDC* b, int x, int y) {
        uint r = GetPixel(*((int*)(((nint)b + 1 * 4))), x, y);
        return r;
    }
    /// <summary>
    /// Gets the window's DC with GetDC on the handle at offset 32, and irs wraps the raw handle as
    /// a CDC.
    /// </summary>
    internal static unsafe CDC* WndGetDC(CWnd* b) {
        CDC* cd = ((CDC*)irs(GetDC(*((int*)(((nint)b + 32 * 1))))));
        return cd;
    }
    /// <summary>
    /// A null CDC yields a zero handle instead of a dereference. Otherwise the handle at offset 4
    /// is returned.
    /// </summary>
    internal static unsafe HDC__* DcGetSafeHdc(CDC* b) {
        int handle;
        if (b == null) {
            handle = 0;
        }
        else {
            handle = *((int*)(((nint)b + 1 * 4)));
        }
        HDC__* dc = ((HDC__*)handle);
        return dc;
    }
    /// <summary>
    /// The new DC is compatible with pDC's handle, or with the screen when pDC is null, because a
    /// zero handle reaches CreateCompatibleDC. irt attaches the result to b.
    /// </summary>
    internal static unsafe int DcCreateCompatibleDC(CDC* b, CDC* pDC) {
        int r = irt(b, CreateCompatibleDC(DcGetSafeHdc(pDC)));
        return r;
    }
    /// <summary>
    /// prgnUpdate may be null: GdiGetSafeHandle turns it into a zero region handle, so only
    /// lpRectUpdate, or the whole window, limits the redraw.
    /// </summary>
    internal static unsafe int WndRedrawWindow(CWnd* b, tagRECT* lpRectUpdate, CRgn* prgnUpdate, uint flags) {
        int r = RedrawWindow(*((int*)(((nint)b + 32 * 1))), lpRectUpdate, ((HRGN__*)GdiGetSafeHandle((CGdiObject*)prgnUpdate))
            , flags);
        return r;
    }
    /// <summary>
    /// Wraps a raw font handle as a CFont through irw. No font object is created here.
    /// </summary>
    internal static unsafe CFont* FontFromHandle(HFONT__* hFont) {
        CFont* cf = ((CFont*)irw((void*)hFont));
        return cf;
    }
    /// <summary>
    /// The font is built with CreateFontIndirectA and handed to iry to attach to b. The int result
    /// comes back unchanged.
    /// </summary>
    internal static unsafe int FontCreateIndirect(CFont* b, tagLOGFONTA* lpLogFont) {
        int r = iry((CGdiObject*)b, (void*)CreateFontIndirectA(lpLogFont));
        return r;
    }
    /// <summary>
    /// Fills pLogFont from the font handle at offset 4. The size argument of 60 must match the
    /// buffer that pLogFont points to.
    /// </summary>
    internal static unsafe int FontGetLogFont(CFont* b, tagLOGFONTA* pLogFont) {
        int r = GetObject((void*)*((int*)(((nint)b + 1 * 4))), 60, (void*)pLogFont);
        return r;
    }
    /// <summary>
    /// Passes the region straight to SetWindowRgn for the window handle at offset 32.
    /// </summary>
    internal static unsafe int WndSetWindowRgn(CWnd* b, HRGN__* hRgn, int bRedraw) {
        int r = SetWindowRgn(*((int*)(((nint)b + 32 * 1))), hRgn, bRedraw);
        return r;
    }
    /// <summary>
    /// Same null-tolerant pattern as DcGetSafeHdc: a null object gives a zero handle, otherwise the
    /// handle stored at offset 4.
    /// </summary>
    internal static unsafe void* GdiGetSafeHandle(CGdiObject* b) {
        int handle;
        if (b == null) {
            handle = 0;
        }
        else {
            handle = *((int*)(((nint)b + 1 * 4)));
        }
        void* v1 = (void*)handle;
        return v1;
    }
    internal static unsafe int GetObject(void* h, int c, void* pv) {
        int i = GetObjectA(h, c, pv);
        return i;
    }
    /// <summary>
    /// AfxFindResourceHandle picks the module that holds the bitmap resource. The id is cut to 16
    /// bits for both calls, so ids above 65535 wrap.
    /// </summary>
    internal static unsafe int BitmapLoadBitmap(CBitmap* b, uint nIDResource) {
        int r = iry((CGdiObject*)b, (void*)LoadBitmapA(AfxFindResourceHandle((ushort)nIDResource, 2), (ushort)
            nIDResource));
        return r;
    }
    /// <summary>
    /// SetRect writes directly into the CRect's RECT storage.
    /// </summary>
    internal static unsafe void RectSetRect(CRect* b, int x1, int y1, int x2, int y2) {
        SetRect((tagRECT*)b, x1, y1, x2, y2);
    }
    /// <summary>
    /// Zeroes the five counters: total checks at 0, succeeded at 4, failed at 8, down seconds at 12
    /// and up seconds at 16.
    /// </summary>
    internal static unsafe void StatDataInit(CStatData* b) {
        *((int*)b) = 0;
        *((int*)(((nint)b + 4 * 1))) = 0;
        *((int*)(((nint)b + 8 * 1))) = 0;
        *((int*)(((nint)b + 12 * 1))) = 0;
        *((int*)(((nint)b + 16 * 1))) = 0;
    }
    /// <summary>
    /// Total counts every AddCheck call, so with only AddCheck and StatDataInit touching the fields
    /// it equals succeeded plus failed.
    /// </summary>
    internal static unsafe int GetTotalCount(CStatData* b) {
        int r = *((int*)b);
        return r;
    }
    /// <summary>
    /// Failed count is at offset 8, bumped by AddCheck when success is 0.
    /// </summary>
    internal static unsafe int GetFailedCount(CStatData* b) {
        int r = *((int*)(((nint)b + 8 * 1)));
        return r;
    }
    /// <summary>
    /// Succeeded count is at offset 4, bumped by AddCheck on any nonzero success.
    /// </summary>
    internal static unsafe int GetSucceededCount(CStatData* b) {
        int r = *((int*)(((nint)b + 4 * 1)));
        return r;
    }
    /// <summary>
    /// Availability is computed from time, not from check counts: up seconds over up plus down
    /// seconds, truncated to a whole percent.
    /// </summary>
    internal static unsafe int GetAvailabilityPercent(CStatData* b) {
        int result;
        // The sum is taken in int before the conversion to double.
        int total = *((int*)(((nint)b + 16 * 1))) + *((int*)(((nint)b + 12 * 1)));
        // With no recorded time at all, the page reports full availability rather than dividing by
        // zero.
        if (total == 0) {
            result = 100;
        }
        else {
            // For example, 990 up and 10 down give 0.99, which becomes 99. With 995 up and 5 down
            // the ratio is 0.995, and 99.5 truncates to 99.
            double upSeconds = *((int*)(((nint)b + 16 * 1)));
            double totalSeconds = total;
            double ratio;
            int percent;
            ratio = upSeconds / (double)(totalSeconds);
            // The cast truncates toward zero, so any fraction below the next whole percent is
            // dropped.
            percent = (int)(ratio * 100d);
            // Any recorded downtime keeps the figure below 100, even if truncation would land on
            // exactly 100.
            if (percent == 100 && *((int*)(((nint)b + 12 * 1))) > 0)
                percent = 99;
            result = percent;
        }
        return result;
    }
    /// <summary>
    /// Every call raises the total by one and raises exactly one of succeeded or failed, with any
    /// nonzero success counting as succeeded.
    /// </summary>
    internal static unsafe void AddCheck(CStatData* b, int success) {
        *((int*)b) = *((int*)b) + 1;
        if (success != 0) {
            *((int*)(((nint)b + 4 * 1))) = *((int*)(((nint)b + 4 * 1))) + 1;
        }
        else {
            *((int*)(((nint)b + 8 * 1))) = *((int*)(((nint)b + 8 * 1))) + 1;
        }
    }
    /// <summary>
    /// Adds to the up-second counter at offset 16, which GetAvailabilityPercent uses as the
    /// numerator.
    /// </summary>
    internal static unsafe void AddUpSeconds(CStatData* b, int seconds) {
        *((int*)(((nint)b + 16 * 1))) = *((int*)(((nint)b + 16 * 1))) + seconds;
    }
    /// <summary>
    /// Adds to the down-second counter at offset 12, which both extends the denominator and
    /// triggers the cap at 99.
    /// </summary>
    internal static unsafe void AddDownSeconds(CStatData* b, int seconds) {
        *((int*)(((nint)b + 12 * 1))) = *((int*)(((nint)b + 12 * 1))) + seconds;
    }
    /// <summary>
    /// Releases, through ibj, the member at byte offset 20, past the five counters that
    /// StatDataInit zeroes.
    /// </summary>
    internal static unsafe void StatDataDestroy(CStatData* b) {
        ibj((ATL.cf*)(((nint)b + 5 * 4)));
    }
    /// <summary>
    /// Deletes the Win32 critical section embedded at the start of b. The object must not be
    /// entered again afterwards, and the result is always 0.
    /// </summary>
    internal static unsafe int CriticalSectionTerm(ATL.CComCriticalSection* b) {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)b);
        int r = 0;
        return r;
    }
    /// <summary>
    /// Sets the date through gzk and returns b, so the call can be used where the initialized
    /// object is expected.
    /// </summary>
    internal static unsafe ATL.COleDateTime* OleDateTimeInit(ATL.COleDateTime* b, int nYear, int nMonth, int nDay, int nHour, int nMin, int nSec) {
        gzk(b, nYear, nMonth, nDay, nHour, nMin, nSec);
        ATL.COleDateTime* co = b;
        return co;
    }
    /// <summary>
    /// b is passed as a double pointer because the object's storage begins with its date value. The
    /// int from gzh is returned as the success result.
    /// </summary>
    internal static unsafe int OleDateTimeSetSystemTime(ATL.COleDateTime* b, _SYSTEMTIME* systimeSrc) {
        int r = gzh(systimeSrc, (double*)b);
        return r;
    }
    /// <summary>
    /// Performs no work and returns b as is.
    /// </summary>
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ReleaseManagedClassFactoriesInit(ATL.CAtlReleaseManagedClassFactories* b) {
        ATL.CAtlReleaseManagedClassFactories* catmanagedclassfactories = b;
        return catmanagedclassfactories;
    }
    /// <summary>
    /// RegisterWindowMessageA returns the same id for the same string across processes, so each
    /// static receives an id shared with any other program that registers that string. It is 0 on
    /// failure.
    /// </summary>
    internal static unsafe void RegisterFirstMessage() {
        dly = RegisterWindowMessageA(dnh);
    }
    /// <summary>
    /// Same registration pattern, stored in dlu.
    /// </summary>
    internal static unsafe void RegisterSecondMessage() {
        dlu = RegisterWindowMessageA(dmn);
    }
    /// <summary>
    /// Same registration pattern, stored in dma.
    /// </summary>
    internal static unsafe void RegisterThirdMessage() {
        dma = RegisterWindowMessageA(dml);
    }
    /// <summary>
    /// Runtime-class hook returning igi's result, the same value given to every property-page class
    /// below.
    /// </summary>
    internal static unsafe CRuntimeClass* PMSVv22WayGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
    /// <summary>
    /// Like every DoDataExchange here, it first calls foo with the window, then binds control ids
    /// to members. The direction of each transfer is set by pDX.
    /// </summary>
    internal static unsafe void DoDataExchange(CDlgPMSVv22Way* b, CDataExchange* pDX) {
        CWnd* wnd = (CWnd*)b;
        // foo runs before the bindings, so its part of the exchange happens first.
        foo(wnd, pDX);
        // The four edits bind to consecutive int members at slots 37 to 40, and the check box at
        // slot 41.
        DDX_Text(pDX, 1028, (int*)(((nint)b + 37 * 4)));
        DDX_Text(pDX, 1029, (int*)(((nint)b + 38 * 4)));
        DDX_Text(pDX, 1030, (int*)(((nint)b + 39 * 4)));
        DDX_Text(pDX, 1031, (int*)(((nint)b + 40 * 4)));
        DDX_Check(pDX, 1033, (int*)(((nint)b + 41 * 4)));
    }
    /// <summary>
    /// Returns this page's message map from hah.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDlgPMSVv22Way* b) {
        AFX_MSGMAP* am = hah();
        return am;
    }
    /// <summary>
    /// Sets the change flag at slot 36, then calls ibb with 1. It does not call ify, unlike the
    /// other pages' change handlers.
    /// </summary>
    internal static unsafe void OnChangeValue(CDlgPMSVv22Way* b) {
        *((int*)(((nint)b + 36 * 4))) = 1;
        ibb((CWnd*)b, 1);
    }
    /// <summary>
    /// Same igi runtime class as the other pages.
    /// </summary>
    internal static unsafe CRuntimeClass* PMSVv2DatabasesGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
    /// <summary>
    /// Control 1024 is bound twice: once as a control object at slot 38 and once as text at slot
    /// 59, 21 slots later, after that control object.
    /// </summary>
    internal static unsafe void DoDataExchange(CDlgPMSVv2Databases* b, CDataExchange* pDX) {
        CWnd* wnd = (CWnd*)b;
        foo(wnd, pDX);
        DDX_Check(pDX, 1025, (int*)(((nint)b + 37 * 4)));
        DDX_Control(pDX, 1024, (CWnd*)(((nint)b + 38 * 4)));
        DDX_Text(pDX, 1024, (ATL.cf*)(((nint)b + 59 * 4)));
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDlgPMSVv2Databases* b) {
        AFX_MSGMAP* am = hat();
        return am;
    }
    /// <summary>
    /// Each edit handler here calls ify with 1 on the page and sets the change flag at slot 36.
    /// </summary>
    internal static unsafe void OnClickedEnable(CDlgPMSVv2Databases* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    internal static unsafe void OnChangeEdit(CDlgPMSVv2Databases* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    /// <summary>
    /// Returns the string manager from AfxGetStringManager.
    /// </summary>
    internal static unsafe ATL.IAtlStringMgr* GetStringManager() {
        ATL.IAtlStringMgr* iatl = AfxGetStringManager();
        return iatl;
    }
    /// <summary>
    /// Same igi runtime class as the other pages.
    /// </summary>
    internal static unsafe CRuntimeClass* PMSVv2GeneralGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
    /// <summary>
    /// String, int and unsigned fields are bound by id. Control 1003 is bound both as text at slot
    /// 41 and as a control object at slot 42, whose storage runs to slot 62, so the next member is
    /// at 63.
    /// </summary>
    internal static unsafe void DoDataExchange(CDlgPMSVv2General* b, CDataExchange* pDX) {
        CWnd* wnd = ((CWnd*)b);
        foo(wnd, pDX);
        DDX_Text(pDX, 1014, (ATL.cf*)(((nint)b + 37 * 4)));
        DDX_Text(pDX, 1013, (ATL.cf*)(((nint)b + 38 * 4)));
        DDX_Text(pDX, 1012, (ATL.cf*)(((nint)b + 39 * 4)));
        DDX_Text(pDX, 1008, (int*)(((nint)b + 40 * 4)));
        DDX_Text(pDX, 1003, (ATL.cf*)(((nint)b + 41 * 4)));
        DDX_Control(pDX, 1003, (CWnd*)(((nint)b + 42 * 4)));
        DDX_Text(pDX, 1019, (uint*)(((nint)b + 63 * 4)));
        DDX_Text(pDX, 1015, (ATL.cf*)(((nint)b + 64 * 4)));
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDlgPMSVv2General* b) {
        AFX_MSGMAP* am = hbk();
        return am;
    }
    internal static unsafe int OnApply(CDlgPMSVv2General* b) {
        // Before the base apply in ifo, hbl receives the address 40 bytes past the pointer held in
        // slot 34. ifo's result is what the page returns.
        hbl(b, *((int*)(((nint)b + 34 * 4))) + 40);
        int r = ifo((CPropertyPage*)b);
        return r;
    }
    /// <summary>
    /// The General page keeps its change flag at slot 35, not 36 as on the other pages.
    /// </summary>
    internal static unsafe void OnChangeValue(CDlgPMSVv2General* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 35 * 4))) = 1;
    }
    /// <summary>
    /// Same igi runtime class as the other pages.
    /// </summary>
    internal static unsafe CRuntimeClass* PMSVv2LoggingGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
    /// <summary>
    /// Fifteen control objects are bound first, each 21 slots apart from slot 34 to 328, then the
    /// value members from slot 349 up.
    /// </summary>
    internal static unsafe void DoDataExchange(CDlgPMSVv2Logging* b, CDataExchange* pDX) {
        CWnd* wnd = (CWnd*)b;
        foo(wnd, pDX);
        DDX_Control(pDX, 1025, (CWnd*)(((nint)b + 34 * 4)));
        DDX_Control(pDX, 1026, (CWnd*)(((nint)b + 55 * 4)));
        DDX_Control(pDX, 1028, (CWnd*)(((nint)b + 76 * 4)));
        DDX_Control(pDX, 1030, (CWnd*)(((nint)b + 97 * 4)));
        DDX_Control(pDX, 1023, (CWnd*)(((nint)b + 118 * 4)));
        DDX_Control(pDX, 1027, (CWnd*)(((nint)b + 139 * 4)));
        DDX_Control(pDX, 1039, (CWnd*)(((nint)b + 160 * 4)));
        DDX_Control(pDX, 1038, (CWnd*)(((nint)b + 181 * 4)));
        DDX_Control(pDX, 1042, (CWnd*)(((nint)b + 202 * 4)));
        DDX_Control(pDX, 1043, (CWnd*)(((nint)b + 223 * 4)));
        DDX_Control(pDX, 1033, (CWnd*)(((nint)b + 244 * 4)));
        DDX_Control(pDX, 1037, (CWnd*)(((nint)b + 265 * 4)));
        DDX_Control(pDX, 1032, (CWnd*)(((nint)b + 286 * 4)));
        DDX_Control(pDX, 1036, (CWnd*)(((nint)b + 307 * 4)));
        DDX_Control(pDX, 1035, (CWnd*)(((nint)b + 328 * 4)));
        // Ids 1030, 1023 and 1027 are bound again as text, so each has both a control object and a
        // string member.
        DDX_Text(pDX, 1030, (ATL.cf*)(((nint)b + 349 * 4)));
        DDX_Text(pDX, 1023, (ATL.cf*)(((nint)b + 350 * 4)));
        DDX_Text(pDX, 1027, (ATL.cf*)(((nint)b + 351 * 4)));
        // The master check at slot 352 drives the enabling logic in UpdateControls.
        DDX_Check(pDX, 1034, (int*)(((nint)b + 352 * 4)));
        DDX_Check(pDX, 1022, (int*)(((nint)b + 362 * 4)));
        DDX_Check(pDX, 1024, (int*)(((nint)b + 363 * 4)));
        // Combo boxes 1033 and 1032 exchange their selected index, not their text.
        DDX_CBIndex(pDX, 1033, (int*)(((nint)b + 353 * 4)));
        DDX_CBIndex(pDX, 1032, (int*)(((nint)b + 354 * 4)));
        DDX_Check(pDX, 1036, (int*)(((nint)b + 355 * 4)));
        DDX_Check(pDX, 1038, (int*)(((nint)b + 356 * 4)));
        // The radio group starting at 1042 stores its selected button index at slot 357, and
        // UpdateControls tests it against 0.
        DDX_Radio(pDX, 1042, (int*)(((nint)b + 357 * 4)));
        DDX_Check(pDX, 1035, (int*)(((nint)b + 358 * 4)));
        // ism is called for ids 1037 and 1039 with int members at slots 359 and 360.
        ism(pDX, 1037, (int*)(((nint)b + 359 * 4)));
        ism(pDX, 1039, (int*)(((nint)b + 360 * 4)));
        DDX_Text(pDX, 1040, (ATL.cf*)(((nint)b + 361 * 4)));
    }
    /// <summary>
    /// Returns this page's message map from hby.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDlgPMSVv2Logging* b) {
        AFX_MSGMAP* am = hby();
        return am;
    }
    /// <summary>
    /// Sets the flag at slot 366 and calls ibb with 1 before reading the check and radio members,
    /// then enables or disables controls to match them and finishes with hce.
    /// </summary>
    internal static unsafe void UpdateControls(CDlgPMSVv2Logging* b) {
        *((int*)(((nint)b + 366 * 4))) = 1;
        ibb((CWnd*)b, 1);
        // With the master check on, seven controls are always enabled. The remaining four depend
        // on the radio index and the check at slot 358.
        if (*((int*)(((nint)b + 352 * 4))) != 0) {
            iba((CWnd*)(((nint)b + 34 * 4)), 1);
            iba((CWnd*)(((nint)b + 97 * 4)), 1);
            iba((CWnd*)(((nint)b + 181 * 4)), 1);
            iba((CWnd*)(((nint)b + 160 * 4)), 1);
            iba((CWnd*)(((nint)b + 244 * 4)), 1);
            iba((CWnd*)(((nint)b + 202 * 4)), 1);
            iba((CWnd*)(((nint)b + 223 * 4)), 1);
            // Radio index 0 disables the whole dependent group of four, including the control at
            // slot 328.
            if (*((int*)(((nint)b + 357 * 4))) == 0) {
                iba((CWnd*)(((nint)b + 328 * 4)), 0);
                iba((CWnd*)(((nint)b + 307 * 4)), 0);
                iba((CWnd*)(((nint)b + 286 * 4)), 0);
                iba((CWnd*)(((nint)b + 265 * 4)), 0);
            }
            else {
                iba((CWnd*)(((nint)b + 328 * 4)), 1);
                // With a nonzero radio index, the three controls at slots 307, 286 and 265 follow
                // the check at slot 358, while slot 328 stays enabled.
                if (*((int*)(((nint)b + 358 * 4))) != 0) {
                    iba((CWnd*)(((nint)b + 307 * 4)), 1);
                    iba((CWnd*)(((nint)b + 286 * 4)), 1);
                    iba((CWnd*)(((nint)b + 265 * 4)), 1);
                }
                else {
                    iba((CWnd*)(((nint)b + 307 * 4)), 0);
                    iba((CWnd*)(((nint)b + 286 * 4)), 0);
                    iba((CWnd*)(((nint)b + 265 * 4)), 0);
                }
            }
        }
        else {
            // With the master check off, all eleven managed controls are disabled whatever the
            // other settings hold. The controls at slots 55, 76, 118 and 139 are never touched
            // here.
            iba((CWnd*)(((nint)b + 34 * 4)), 0);
            iba((CWnd*)(((nint)b + 97 * 4)), 0);
            iba((CWnd*)(((nint)b + 181 * 4)), 0);
            iba((CWnd*)(((nint)b + 160 * 4)), 0);
            iba((CWnd*)(((nint)b + 244 * 4)), 0);
            iba((CWnd*)(((nint)b + 202 * 4)), 0);
            iba((CWnd*)(((nint)b + 223 * 4)), 0);
            iba((CWnd*)(((nint)b + 328 * 4)), 0);
            iba((CWnd*)(((nint)b + 307 * 4)), 0);
            iba((CWnd*)(((nint)b + 286 * 4)), 0);
            iba((CWnd*)(((nint)b + 265 * 4)), 0);
        }
        // hce runs on both branches, after the enable states are set.
        hce(b);
    }
    /// <summary>
    /// Runs the base init through iaq, calls ibb with 0, then applies UpdateControls so the initial
    /// enable states match the loaded values.
    /// </summary>
    internal static unsafe int OnInitDialog(CDlgPMSVv2Logging* b) {
        CDialog* dialog = ((CDialog*)b);
        iaq(dialog);
        ibb((CWnd*)b, 0);
        UpdateControls(b);
        // Returning 1 from OnInitDialog lets Windows set the default focus.
        int r = 1;
        return r;
    }
    /// <summary>
    /// Same igi runtime class as the other pages.
    /// </summary>
    internal static unsafe CRuntimeClass* PMSVv2ModemsGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
    /// <summary>
    /// Two string edits at slots 46 and 47, then four control objects, 21 slots apart, starting at
    /// slot 48.
    /// </summary>
    internal static unsafe void DoDataExchange(CDlgPMSVv2Modems* b, CDataExchange* pDX) {
        CWnd* wnd = ((CWnd*)b);
        foo(wnd, pDX);
        DDX_Text(pDX, 1009, (ATL.cf*)(((nint)b + 46 * 4)));
        DDX_Text(pDX, 1010, (ATL.cf*)(((nint)b + 47 * 4)));
        DDX_Control(pDX, 1055, (CWnd*)(((nint)b + 48 * 4)));
        DDX_Control(pDX, 1056, (CWnd*)(((nint)b + 69 * 4)));
        DDX_Control(pDX, 1026, (CWnd*)(((nint)b + 90 * 4)));
        DDX_Control(pDX, 1029, (CWnd*)(((nint)b + 111 * 4)));
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDlgPMSVv2Modems* b) {
        AFX_MSGMAP* am = hcp();
        return am;
    }
    /// <summary>
    /// Loads two images into the handles at slots 37 and 38 and puts them on the buttons at slots
    /// 48 and 69. It then fills the modem list at slot 39 and calls hcr.
    /// </summary>
    internal static unsafe int OnInitDialog(CDlgPMSVv2Modems* b) {
        CDialog* dialog = ((CDialog*)b);
        // The two handles are created once here and released in OnDestroy, so the pair of handlers
        // owns their lifetime.
        iaq(dialog);
        *((int*)(((nint)b + 37 * 4))) = LoadImageA(AfxGetInstanceHandle(), 147, 1u, 0, 0, 0u);
        *((int*)(((nint)b + 38 * 4))) = LoadImageA(AfxGetInstanceHandle(), 148, 1u, 0, 0, 0u);
        fqj((CButton*)(((nint)b + 48 * 4)), *((int*)(((nint)b + 37 * 4))));
        fqj((CButton*)(((nint)b + 69 * 4)), *((int*)(((nint)b + 38 * 4))));
        // gta receives the list object and three values from iat, taken at offsets 156, 160 and
        // 164 past the pointer held in slot 34.
        gta((CModemList*)(((nint)b + 39 * 4)), iat(*((int*)(((nint)b + 34 * 4))) + 156), iat(*((int*)(((nint)b + 34 * 4))) + 160), iat(*((int*)(((nint)b + 34 * 4))) + 164));
        hcr(b);
        int r = 1;
        return r;
    }
    /// <summary>
    /// Calls ibb with 1, then enables or disables the three controls at slots 111, 48 and 69
    /// together.
    /// </summary>
    internal static unsafe void OnSelChangeList(CDlgPMSVv2Modems* b) {
        ibb((CWnd*)b, 1);
        // fqr returns -1 when nothing is selected, which disables all three controls.
        if (fqr((CListBox*)(((nint)b + 90 * 4))) != -1) {
            iba((CWnd*)(((nint)b + 111 * 4)), 1);
            iba((CWnd*)(((nint)b + 48 * 4)), 1);
            iba((CWnd*)(((nint)b + 69 * 4)), 1);
        }
        else {
            iba((CWnd*)(((nint)b + 111 * 4)), 0);
            iba((CWnd*)(((nint)b + 48 * 4)), 0);
            iba((CWnd*)(((nint)b + 69 * 4)), 0);
        }
    }
    /// <summary>
    /// The base handler iam runs first, then both icon handles from OnInitDialog are destroyed. The
    /// handles are not cleared, so they must not be used afterwards.
    /// </summary>
    internal static unsafe void OnDestroy(CDlgPMSVv2Modems* b) {
        iam((CWnd*)b);
        DestroyIcon(*((int*)(((nint)b + 37 * 4))));
        DestroyIcon(*((int*)(((nint)b + 38 * 4))));
    }
    /// <summary>
    /// Does nothing without a selection. Otherwise it fetches the item pointer for the selected
    /// index with fqg and passes it to gtd on the modem list.
    /// </summary>
    internal static unsafe void OnMoveUp(CDlgPMSVv2Modems* b) {
        int selected = fqr((CListBox*)(((nint)b + 90 * 4)));
        if (selected != -1) {
            ModemStru* modem = ((ModemStru*)fqg((CListBox*)(((nint)b + 90 * 4)), selected));
            gtd((CModemList*)(((nint)b + 39 * 4)), modem);
            // Marks the page changed through ify and the flag at slot 36, then hcr rebuilds from
            // the updated list.
            ify((CPropertyPage*)b, 1);
            *((int*)(((nint)b + 36 * 4))) = 1;
            hcr(b);
        }
    }
    /// <summary>
    /// Mirrors OnMoveUp, but passes the item to gte instead of gtd.
    /// </summary>
    internal static unsafe void OnMoveDown(CDlgPMSVv2Modems* b) {
        int selected = fqr((CListBox*)(((nint)b + 90 * 4)));
        if (selected != -1) {
            ModemStru* modem = ((ModemStru*)fqg((CListBox*)(((nint)b + 90 * 4)), selected));
            gte((CModemList*)(((nint)b + 39 * 4)), modem);
            ify((CPropertyPage*)b, 1);
            *((int*)(((nint)b + 36 * 4))) = 1;
            hcr(b);
        }
    }
    /// <summary>
    /// Both edit-change handlers on this page call ify with 1 and set the flag at slot 36.
    /// </summary>
    internal static unsafe void OnChangeFirstEdit(CDlgPMSVv2Modems* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    internal static unsafe void OnChangeSecondEdit(CDlgPMSVv2Modems* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    /// <summary>
    /// Same igi runtime class as the other pages.
    /// </summary>
    internal static unsafe CRuntimeClass* PMSVv2NotificationGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
    /// <summary>
    /// Two edit controls, 1026 and 1024, are each bound as a control object and then as text in the
    /// slot right after it.
    /// </summary>
    internal static unsafe void DoDataExchange(CDlgPMSVv2Notification* b, CDataExchange* pDX) {
        CWnd* wnd = (CWnd*)b;
        foo(wnd, pDX);
        DDX_Check(pDX, 1025, (int*)(((nint)b + 37 * 4)));
        DDX_Control(pDX, 1026, (CWnd*)(((nint)b + 38 * 4)));
        DDX_Text(pDX, 1026, (ATL.cf*)(((nint)b + 59 * 4)));
        DDX_Control(pDX, 1024, (CWnd*)(((nint)b + 60 * 4)));
        DDX_Text(pDX, 1024, (ATL.cf*)(((nint)b + 81 * 4)));
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDlgPMSVv2Notification* b) {
        AFX_MSGMAP* am = hdl();
        return am;
    }
    /// <summary>
    /// This handler and both edit handlers call ify with 1 and set the change flag at slot 36.
    /// </summary>
    internal static unsafe void OnClickedEnable(CDlgPMSVv2Notification* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    internal static unsafe void OnChangeFirstEdit(CDlgPMSVv2Notification* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    internal static unsafe void OnChangeSecondEdit(CDlgPMSVv2Notification* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    /// <summary>
    /// Same igi runtime class as the other pages.
    /// </summary>
    internal static unsafe CRuntimeClass* PMEX2007v22WayGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
    /// <summary>
    /// Same bindings and slot layout as the 2-way page's DoDataExchange earlier.
    /// </summary>
    internal static unsafe void DoDataExchange(CDlgPMEX2007v22Way* b, CDataExchange* pDX) {
        CWnd* wnd = (CWnd*)b;
        foo(wnd, pDX);
        DDX_Text(pDX, 1028, (int*)(((nint)b + 37 * 4)));
        DDX_Text(pDX, 1029, (int*)(((nint)b + 38 * 4)));
        DDX_Text(pDX, 1030, (int*)(((nint)b + 39 * 4)));
        DDX_Text(pDX, 1031, (int*)(((nint)b + 40 * 4)));
        DDX_Check(pDX, 1033, (int*)(((nint)b + 41 * 4)));
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDlgPMEX2007v22Way* b) {
        AFX_MSGMAP* am = hea();
        return am;
    }
    /// <summary>
    /// Sets the flag at slot 36 and calls ibb with 1, like the other 2-way page.
    /// </summary>
    internal static unsafe void OnChangeValue(CDlgPMEX2007v22Way* b) {
        *((int*)(((nint)b + 36 * 4))) = 1;
        ibb((CWnd*)b, 1);
    }
    /// <summary>
    /// Same igi runtime class as the other pages.
    /// </summary>
    internal static unsafe CRuntimeClass* PMEX2007v2AddressSpaceGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
    /// <summary>
    /// A control object at slot 37, one text field at slot 58 and a radio-group index at slot 59.
    /// </summary>
    internal static unsafe void DoDataExchange(CDlgPMEX2007v2AddressSpace* b, CDataExchange* pDX) {
        CWnd* wnd = (CWnd*)b;
        foo(wnd, pDX);
        DDX_Control(pDX, 1153, (CWnd*)(((nint)b + 37 * 4)));
        DDX_Text(pDX, 1015, (ATL.cf*)(((nint)b + 58 * 4)));
        DDX_Radio(pDX, 1004, (int*)(((nint)b + 59 * 4)));
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDlgPMEX2007v2AddressSpace* b) {
        AFX_MSGMAP* am = hem();
        return am;
    }
    /// <summary>
    /// The list, edit and radio handlers each call ify with 1 and set the flag at slot 36.
    /// </summary>
    internal static unsafe void OnChangeList(CDlgPMEX2007v2AddressSpace* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    internal static unsafe void OnChangeEdit(CDlgPMEX2007v2AddressSpace* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    internal static unsafe void OnClickedRadio(CDlgPMEX2007v2AddressSpace* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    /// <summary>
    /// Same igi runtime class as the other pages.
    /// </summary>
    internal static unsafe CRuntimeClass* PMEX2007v2DatabasesGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
    /// <summary>
    /// Same bindings and slot layout as the other Databases page.
    /// </summary>
    internal static unsafe void DoDataExchange(CDlgPMEX2007v2Databases* b, CDataExchange* pDX) {
        CWnd* wnd = (CWnd*)b;
        foo(wnd, pDX);
        DDX_Check(pDX, 1025, (int*)(((nint)b + 37 * 4)));
        DDX_Control(pDX, 1024, (CWnd*)(((nint)b + 38 * 4)));
        DDX_Text(pDX, 1024, (ATL.cf*)(((nint)b + 59 * 4)));
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDlgPMEX2007v2Databases* b) {
        AFX_MSGMAP* am = hfe();
        return am;
    }
    internal static unsafe void OnClickedEnable(CDlgPMEX2007v2Databases* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    internal static unsafe void OnChangeEdit(CDlgPMEX2007v2Databases* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 36 * 4))) = 1;
    }
    /// <summary>
    /// Same igi runtime class as the other pages.
    /// </summary>
    internal static unsafe CRuntimeClass* PMEX2007v2GeneralGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
    /// <summary>
    /// Values start at slot 39 here, not 37 as on the other General page.
    /// </summary>
    internal static unsafe void DoDataExchange(CDlgPMEX2007v2General* b, CDataExchange* pDX) {
        CWnd* wnd = ((CWnd*)b);
        foo(wnd, pDX);
        DDX_Text(pDX, 1014, (ATL.cf*)(((nint)b + 39 * 4)));
        DDX_Text(pDX, 1013, (ATL.cf*)(((nint)b + 40 * 4)));
        DDX_Text(pDX, 1005, (ATL.cf*)(((nint)b + 41 * 4)));
        DDX_Text(pDX, 1006, (ATL.cf*)(((nint)b + 42 * 4)));
        DDX_Text(pDX, 1012, (ATL.cf*)(((nint)b + 43 * 4)));
        DDX_Text(pDX, 1008, (int*)(((nint)b + 44 * 4)));
        DDX_Check(pDX, 1020, (int*)(((nint)b + 45 * 4)));
        // The date value occupies slots 46 and 47, 8 bytes for a 64-bit time, so control 1021's
        // object starts at slot 48.
        DDX_DateTimeCtrl(pDX, 1021, (ATL.CTime*)(((nint)b + 46 * 4)));
        DDX_Control(pDX, 1021, (CWnd*)(((nint)b + 48 * 4)));
        DDX_Text(pDX, 1003, (ATL.cf*)(((nint)b + 69 * 4)));
        DDX_Control(pDX, 1003, (CWnd*)(((nint)b + 70 * 4)));
        DDX_Text(pDX, 1019, (uint*)(((nint)b + 91 * 4)));
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CDlgPMEX2007v2General* b) {
        AFX_MSGMAP* am = hft();
        return am;
    }
    /// <summary>
    /// Same order as the other General page: hfw gets the address 40 bytes past the pointer in slot
    /// 34, then ifo's result is returned.
    /// </summary>
    internal static unsafe int OnApply(CDlgPMEX2007v2General* b) {
        hfw(b, *((int*)(((nint)b + 34 * 4))) + 40);
        int r = ifo((CPropertyPage*)b);
        return r;
    }
    /// <summary>
    /// The change flag for this page is at slot 35.
    /// </summary>
    internal static unsafe void OnChangeValue(CDlgPMEX2007v2General* b) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 35 * 4))) = 1;
    }
    /// <summary>
    /// Marks the page changed like an edit, and sets the notification result to 0, which the
    /// date-time control expects from this handler.
    /// </summary>
    internal static unsafe void OnDateTimeChange(CDlgPMEX2007v2General* b, tagNMHDR* pNMHDR, int* pResult) {
        ify((CPropertyPage*)b, 1);
        *((int*)(((nint)b + 35 * 4))) = 1;
        *pResult = 0;
    }
    /// <summary>
    /// Returns the same igi runtime class as the individual page hooks.
    /// </summary>
    internal static unsafe CRuntimeClass* PropertyPageGetBaseClass() {
        CRuntimeClass* cr = igi();
        return cr;
    }
}
