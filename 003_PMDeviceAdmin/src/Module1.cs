/*
 * Declares the pinned static state and the native entry points that the managed side of this
 * mixed-mode program calls into: C runtime start-up, exit and exception helpers, Win32, COM, OLE
 * and ADSI functions, and member functions of MFC and ATL classes. No method here has a managed
 * body. Each extern either binds through DllImport to an exported native function or, where only
 * MethodImpl(Unmanaged) appears, to native code compiled into the same image. Every ThisCall entry
 * takes its native receiver object as the first pointer, so the caller must construct that object
 * first and keep it alive for the call. The statics are fixed in memory so that native code can
 * hold their addresses. Any ordering between calls comes from the code that uses these
 * declarations, not from this class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ATL;
using b;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType makes the runtime keep this static at one address for the whole life
    /// of its domain. A native pointer to it therefore stays valid across garbage collections and
    /// heap compaction. Every field in this block carries the same attribute and has the same
    /// guarantee. Like any static, it starts at 0 until something writes to it.
    /// </summary>
    [FixedAddressValueType]
    internal static int ProgressCount;

    /// <summary>
    /// CurrentState, PreviousState, PendingState and FinalState all share the Progress.State type,
    /// so values can be assigned between them with no conversion. Because each one is pinned,
    /// native code can read or write them through a stored pointer while managed code uses them by
    /// name.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State CurrentState;

    /// <summary>
    /// A managed bool field takes one byte. Native code that reads this field through its fixed
    /// address must read a single byte, not a four-byte BOOL. A four-byte read would pick up
    /// whatever neighbouring bytes sit next to the field.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsRunning;

    [FixedAddressValueType]
    internal static Progress.State PreviousState;

    /// <summary>
    /// The field is signed, so decrementing it past zero gives -1, -2 and so on rather than
    /// wrapping to a large positive value. Arithmetic past int.MaxValue, 2147483647, wraps to
    /// int.MinValue in an unchecked context.
    /// </summary>
    [FixedAddressValueType]
    internal static int RetryCount;

    [FixedAddressValueType]
    internal static Progress.State PendingState;

    [FixedAddressValueType]
    internal static Progress.State FinalState;

    /// <summary>
    /// The field is unsigned, so it cannot go negative: 0 minus 1 wraps to 4294967295 in an
    /// unchecked context. Any code that shrinks this count must test for zero before subtracting.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// The type delegate* &lt;void&gt;* points to slots that each hold an unmanaged function
    /// pointer taking no arguments and returning nothing. Pointer arithmetic on it moves one slot
    /// per step: 4 bytes in a 32-bit process and 8 bytes in a 64-bit one.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate* <void>* __onexitbegin_app_domain;

    /// <summary>
    /// The field has the same type as the one above, so subtracting one from the other gives a
    /// distance counted in slots, not bytes. For example, two addresses 12 bytes apart in a 32-bit
    /// process give 3.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate* <void>* __onexitend_app_domain;

    /// <summary>
    /// The field is an untyped native pointer of the same type that _getFiberPtrId returns. A void*
    /// has no pointee size, so code must cast it to a concrete pointer type before reading through
    /// it or doing arithmetic on it.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* FiberPointer;

    [FixedAddressValueType]
    internal static int FiberId;

    /// <summary>
    /// STAThread marks the thread that enters here as a single-threaded COM apartment before COM is
    /// first initialized on it. AfxOleInit needs that apartment, and so do the apartment-threaded
    /// objects reached through CoCreateInstance and OleRun further down. There is no DllImport, so
    /// the body is native code inside this same image.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), STAThread]
    public static extern uint _WinMainCRTStartup();

    /// <summary>
    /// PreserveSig keeps the signature exactly as written, so the void* arrives as the plain return
    /// value with no HRESULT translation or exception. SuppressUnmanagedCodeSecurity, which every
    /// entry here carries, skips the per-call stack walk for unmanaged-code permission where that
    /// check applies.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Cdecl means the caller removes the arguments from the stack after the call. SetLastError =
    /// true makes the marshaller save the thread's Win32 error code straight after the call, where
    /// Marshal.GetLastWin32Error can read it. Every DllImport here sets it. This CRT routine
    /// reports a runtime error by number and ends the process, so any code after a call to it is
    /// never reached.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _amsg_exit(int p0);

    /// <summary>
    /// This call sets the value that stack-buffer overrun checks compare against. It must run
    /// before any function protected by that check returns. Otherwise the epilogue compares against
    /// a different value and the process is ended.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern void __security_init_cookie();

    /// <summary>
    /// StdCall means the callee removes its own arguments, as the Win32 API expects. A mismatched
    /// convention would leave the stack pointer wrong after the call. The argument is in
    /// milliseconds, and 0 gives up the rest of the time slice to ready threads. While the thread
    /// sleeps it pumps no messages, so a window it owns stops repainting for that long.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// No CharSet is given, so the string is marshalled as a null-terminated ANSI copy in the
    /// current code page. Characters that the code page cannot represent arrive as '?'. The copy is
    /// freed when the call returns, so native code must not keep that pointer afterwards.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReportError(string p0, Exception p1);

    /// <summary>
    /// The string follows the same ANSI copy rule as ReportError: the native side gets a temporary
    /// buffer that is only valid for the duration of the call.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReportMessage(string p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void FlushReport();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReportErrorPair(Exception p0, Exception p1);

    /// <summary>
    /// The delegate is marshalled as a native function pointer that stays callable only while the
    /// managed delegate is reachable. If native code stores it for later callbacks, managed code
    /// must keep a reference to the delegate, for example in a static field. Otherwise a later
    /// callback runs into a collected thunk.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void RegisterHandler(EventHandler p0);

    /// <summary>
    /// This runs the registered exit-time functions and flushes streams but leaves the process
    /// running and returns. _amsg_exit and terminate, by contrast, never return.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _cexit();

    /// <summary>
    /// This is the C++ terminate entry. It calls the installed terminate handler, which by default
    /// aborts, and it does not unwind or destroy local objects on the stack.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void terminate();

    /// <summary>
    /// This turns a pointer into an encoded value for the current process. Only _decode_pointer
    /// gives back a usable address. A slot that stores an encoded value must be decoded before
    /// every call through it, because calling the encoded value directly jumps to a meaningless
    /// address.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* _encode_pointer(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* _decode_pointer(void* p0);

    /// <summary>
    /// This returns the encoded form of null. A slot filled through _encode_pointer has to be
    /// compared against this value, not against a raw 0, to test whether it is empty.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* _encoded_null();

    /// <summary>
    /// This exception filter returns a disposition for the record in the pointer block. A result of
    /// 1 runs the handler, 0 continues the search to outer frames, and -1 resumes at the faulting
    /// instruction.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// ThisCall passes p0 in the register that C++ uses for the this pointer. p0 must therefore
    /// point to a constructed native object of the named class, never to a freed or managed one.
    /// The same rule holds for every ThisCall entry in this class.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetWindowHandle(CWnd* p0);

    /// <summary>
    /// If both the rectangle and region pointers are null, the whole client area is affected. The
    /// flags in p3 choose whether to invalidate, erase and update immediately. The result is
    /// nonzero on success.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int RedrawWindow(HWND__* p0, tagRECT* p1, HRGN__* p2, uint p3);

    /// <summary>
    /// This releases mouse capture held by a window of the calling thread and returns nonzero on
    /// success. After it runs, mouse input goes back to whichever window is under the cursor.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int ReleaseCapture();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CGdiObject* GetGdiObject(void* p0);

    /// <summary>
    /// This selects the object handle into the device context and wraps the previously selected
    /// object. That previous object must be selected back before the new one is deleted, because
    /// GDI will not delete an object that is still selected into a context.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CGdiObject* SelectGdiObject(HDC__* p0, void* p1);

    /// <summary>
    /// Given the handle, buffer size and buffer, this copies the object's description and returns
    /// the bytes written, or 0 on failure. For a bitmap in a 32-bit process the buffer needs 24
    /// bytes: four 4-byte fields, two 2-byte fields and one 4-byte pointer. With a null buffer it
    /// returns the size needed instead.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetObjectA(void* p0, int p1, void* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetObjectInfo(CGdiObject* p0, void* p1);

    /// <summary>
    /// The name pointer may hold a small integer resource id in its low word instead of pointing to
    /// text. The call returns null when the instance holds no bitmap by that name.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HBITMAP__* LoadBitmapA(HINSTANCE__* p0, sbyte* p1);

    /// <summary>
    /// This searches the module's resource chain for a resource of the given name and type and
    /// returns the instance handle that holds it. That handle is what LoadBitmapA and LoadImageA
    /// take as their first argument, so this lookup comes first.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HINSTANCE__* AfxFindResourceHandle(sbyte* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CDC* GetDeviceContext(HDC__* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetBitmapClass(CBitmap* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetGdiObjectClass(CGdiObject* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DeleteGdiObject(CGdiObject* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// The value returned is the number of bytes of frame storage the registration call needs. The
    /// caller reserves at least that many bytes and passes the block as the second argument of
    /// __CxxRegisterExceptionObject. When the handler body ends, the same block is passed as the
    /// first argument of __CxxUnregisterExceptionObject.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// This returns nonzero when the exception in the pointer block is being rethrown from inside
    /// its own handler. That result goes into the int argument of __CxxUnregisterExceptionObject so
    /// the exception object is not released while it is still in flight.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// This returns a filter disposition saying whether the native exception in p0 matches the
    /// catch type described by p1, using the same values as __FrameUnwindFilter. The int and the
    /// trailing pointer adjust how the match is made.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Several CreateBuffer overloads follow, told apart only by the type of the second parameter:
    /// none, sbyte*, IAtlStringMgr*, AtlBuffer* or char*. C# chooses between them by static type,
    /// so a bare null as the second argument is ambiguous and must be cast to the wanted pointer
    /// type.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* CreateBuffer(AtlBuffer* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ReleaseStringBuffer(AtlBuffer* p0);

    /// <summary>
    /// The return value is the id of the button pressed, for example 1 for OK, 2 for Cancel, 6 for
    /// Yes and 7 for No. It is 0 when the box could not be shown. p1 holds the button and icon
    /// style, and p2 is a help context id, where 0 means none.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int AfxMessageBox(sbyte* p0, uint p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetStringBufferData(AtlStringBuffer* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_MSGMAP* GetMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWnd* GetParentWindow(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ClearWindow(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetButtonClass(CButton* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void FreeBuffer(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ShowButton(CButton* p0);

    /// <summary>
    /// The identifier delete is legal in C# because delete is not a C# keyword. This entry only
    /// releases raw memory and does not run a destructor, so the native object must already be torn
    /// down before its memory goes back.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void delete(void* p0);

    /// <summary>
    /// The result is nonzero if some handler took the command identified by p1 and the notification
    /// code p2. When p4 is non-null, the call only reports whether a handler exists and fills in
    /// p4, without invoking the handler.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnCommandMessage(CCmdTarget* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void UpdateWindow(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetCommandTarget(CCmdTarget* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CheckInterface(CCmdTarget* p0, _GUID* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint GetCommandCount(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CTypeLibCache* GetTypeLibCache(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetTypeLibrary(CCmdTarget* p0, uint p1, ITypeLib** p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_MSGMAP* GetWindowMessageMap(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_OLECMDMAP* GetOleCommandMap(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_DISPMAP* GetDispatchMap(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_CONNECTIONMAP* GetConnectionMap(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_INTERFACEMAP* GetWindowInterfaceMap(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_EVENTSINKMAP* GetEventSinkMap(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetCommandState(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe IUnknown* GetInterfaceHook(CCmdTarget* p0, void* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetExtraConnectionPoints(CCmdTarget* p0, CPtrArray* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe IConnectionPoint* GetConnectionHook(CCmdTarget* p0, _GUID* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ReleaseWindow(CWnd* p0);

    /// <summary>
    /// The arguments are class name, window text, style, rectangle, parent CWnd and child id, plus
    /// a creation context that may be null. A nonzero result means the native window exists and is
    /// attached to p0. From then on p0 must outlive the window or detach from it first.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateChildWindow(CWnd* p0, sbyte* p1, sbyte* p2, uint p3, tagRECT* p4, CWnd* p5, uint p6, CCreateContext* p7);

    /// <summary>
    /// The two CreateWindowExtended overloads carry the same request. This one bundles position and
    /// size in a tagRECT. For example, left 10, top 20, right 110 and bottom 70 give x 10, y 20,
    /// width 100 and height 50 in the integer overload below.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateWindowExtended(CWnd* p0, uint p1, sbyte* p2, sbyte* p3, uint p4, tagRECT* p5, CWnd* p6, uint p7, void* p8);

    /// <summary>
    /// This overload takes x, y, width and height as separate ints and a raw parent HWND instead of
    /// a CWnd. For a child window, the HMENU slot carries the control id rather than a menu handle.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateWindowExtended(CWnd* p0, uint p1, sbyte* p2, sbyte* p3, uint p4, int p5, int p6, int p7, int p8, HWND__* p9, HMENU__* p10, void* p11);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetWindowStyle(CWnd* p0);

    /// <summary>
    /// Returning zero cancels creation of the window. Before the window exists, fields of the
    /// structure behind p1, such as style, class name or size, can be changed and the new values
    /// are used.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int PreCreateWindow(CWnd* p0, tagCREATESTRUCTA* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void MoveWindowRect(CWnd* p0, tagRECT* p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CMenu* GetWindowMenu(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetWindowMenu(CWnd* p0, CMenu* p1);

    /// <summary>
    /// The CPoint is passed by value, so the callee gets its own copy of the coordinates. The
    /// result is -1 when no tool is under the point. Otherwise the tool details are written to the
    /// structure behind p2.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int HitTestToolTip(CWnd* p0, CPoint p1, tagTOOLINFOA* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CScrollBar* GetScrollBar(CWnd* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ShowWindowHelp(CWnd* p0, uint p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ShowHtmlHelp(CWnd* p0, uint p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ShowInternalHelp(CWnd* p0, uint p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetWindowFlags(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetWindowFlags(CWnd* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetWindowId(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetDispatch(CWnd* p0, IDispatch** p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetChildCount(CWnd* p0, int* p1);

    /// <summary>
    /// In these accessibility calls the VARIANT names which element is meant, and 0 (CHILDID_SELF)
    /// means the window itself. The VARIANT is passed by value, so the callee reads a bitwise copy.
    /// Any BSTR or interface it holds still belongs to the caller, who must clear it afterwards.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetChild(CWnd* p0, tagVARIANT p1, IDispatch** p2);

    /// <summary>
    /// Text comes back through char** as a string the callee allocates. The caller frees it with
    /// SysFreeString once done. The value written may be null when the element has no such text.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleName(CWnd* p0, tagVARIANT p1, char** p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleValue(CWnd* p0, tagVARIANT p1, char** p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleDescription(CWnd* p0, tagVARIANT p1, char** p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleRole(CWnd* p0, tagVARIANT p1, tagVARIANT* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleState(CWnd* p0, tagVARIANT p1, tagVARIANT* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleHelp(CWnd* p0, tagVARIANT p1, char** p2);

    /// <summary>
    /// Unlike its neighbours, this call takes the string output first and the child VARIANT second.
    /// Callers copying code from the other accessibility entries must swap the argument order. The
    /// help topic id comes back through the last pointer.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleHelpTopic(CWnd* p0, char** p1, tagVARIANT p2, int* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleKeyboardShortcut(CWnd* p0, tagVARIANT p1, char** p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleFocus(CWnd* p0, tagVARIANT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleSelection(CWnd* p0, tagVARIANT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAccessibleDefaultAction(CWnd* p0, tagVARIANT p1, char** p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SelectAccessible(CWnd* p0, int p1, tagVARIANT p2);

    /// <summary>
    /// The four int pointers receive left, top, width and height in screen coordinates, in that
    /// order. For example, an element spanning x 100 to 180 and y 40 to 60 reports 100, 40, 80, 20.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int LocateAccessible(CWnd* p0, int* p1, int* p2, int* p3, int* p4, tagVARIANT p5);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int NavigateAccessible(CWnd* p0, int p1, tagVARIANT p2, tagVARIANT* p3);

    /// <summary>
    /// The two ints are x and y in screen coordinates, not client coordinates. A point in client
    /// space has to be converted before the call, or a window away from the screen origin reports
    /// the wrong element.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int HitTestAccessible(CWnd* p0, int p1, int p2, tagVARIANT* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DoAccessibleDefaultAction(CWnd* p0, tagVARIANT p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetAccessibleName(CWnd* p0, tagVARIANT p1, char* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetAccessibleValue(CWnd* p0, tagVARIANT p1, char* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetProxy(CWnd* p0, IAccessibleProxy* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateAccessibleProxy(CWnd* p0, uint p1, int p2, int* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int HandleMenuCommand(CWnd* p0, uint p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int HandleNotify(CWnd* p0, uint p1, int p2, int* p3);

    /// <summary>
    /// The result says what the window's state was before the call, not whether the call succeeded.
    /// Nonzero means it was previously disabled and zero means it was previously enabled. Passing 0
    /// as p1 disables the window and nonzero enables it.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int EnableWindow(HWND__* p0, int p1);

    /// <summary>
    /// A nonzero result means the message was consumed here and will not be translated or
    /// dispatched. Zero lets the normal message processing continue.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int PreTranslateMessage(CWnd* p0, tagMSG* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnAmbientProperty(CWnd* p0, COleControlSite* p1, int p2, tagVARIANT* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnCommand(CWnd* p0, uint p1, uint p2, int p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnNotify(CWnd* p0, uint p1, uint p2, int p3, int* p4);

    /// <summary>
    /// Message parameters are declared as uint and int, which are 32 bits wide. That matches WPARAM
    /// and LPARAM only in a 32-bit process, which is also the only kind where ThisCall differs from
    /// the default native convention.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DefaultWindowProc(CWnd* p0, uint p1, uint p2, int p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void OnIdleWindow(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnButtonChildNotify(CButton* p0, uint p1, uint p2, int p3, int* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ContinueModal(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetModalResult(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateControlContainer(CWnd* p0, COleControlContainer** p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateControlSite(CWnd* p0, COleControlContainer* p1, COleControlSite** p2, uint p3, _GUID* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetOccDialogInfo(CWnd* p0, _AFX_OCC_DIALOG_INFO* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe _AFX_OCC_DIALOG_INFO* GetOccDialogInfo(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateButton(CButton* p0, sbyte* p1, uint p2, tagRECT* p3, CWnd* p4, uint p5);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DrawButtonItem(CButton* p0, tagDRAWITEMSTRUCT* p1);

    /// <summary>
    /// The index counts from 0, so for a five-character string the last valid index is 4. The sbyte
    /// returned is a single-byte code unit, not a full character of a multibyte code page.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte GetCharAt(AtlStringBuffer* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte GetCharAtIndex(AtlStringBuffer* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* AssignBuffer(AtlBuffer* p0, char* p1);

    /// <summary>
    /// The result is negative, zero or positive by ordinal order, so "abc" against "abd" gives a
    /// negative value. The comparison is case-sensitive. CompareBufferNoCase is the entry that
    /// treats "ABC" and "abc" as equal.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CompareBuffer(AtlBuffer* p0, sbyte* p1);

    /// <summary>
    /// The two ReplaceInBuffer overloads replace either a single byte or a whole substring and
    /// return how many places they changed. For example, replacing 'X' with 'Y' in "aXbX" gives
    /// "aYbY" and returns 2.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ReplaceInBuffer(AtlBuffer* p0, sbyte p1, sbyte p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ReplaceInBuffer(AtlBuffer* p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// The source is p0 and the token is written to p1. The position behind p3 starts at 0 and is
    /// moved past each token found. Once no token is left it becomes -1, which is the stop
    /// condition for a loop around this call.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* TokenizeBuffer(AtlBuffer* p0, AtlBuffer* p1, sbyte* p2, int* p3);

    /// <summary>
    /// The result is the 0-based index of the first match at or after p2, or -1 when there is none.
    /// For example, searching "hello" for 'l' from 0 gives 2, and searching from 3 gives 3.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int FindInBuffer(AtlBuffer* p0, sbyte p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int FindInBuffer(AtlBuffer* p0, sbyte* p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* TrimBufferStart(AtlBuffer* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* TrimBufferEnd(AtlBuffer* p0);

    /// <summary>
    /// The source is p0, the result goes into p1, and the start index is p2, counting from 0. The
    /// one-int overload copies to the end of the string. The two-int overload copies at most p3
    /// characters, so "hello" with start 1 and count 3 gives "ell".
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* GetSubBuffer(AtlBuffer* p0, AtlBuffer* p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* GetSubBuffer(AtlBuffer* p0, AtlBuffer* p1, int p2, int p3);

    /// <summary>
    /// This writes the first p2 characters of p0 into p1, so "hello" with 2 gives "he". A count
    /// larger than the length gives the whole string.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* GetBufferLeft(AtlBuffer* p0, AtlBuffer* p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* ConcatBuffer(AtlBuffer* p0, AtlBuffer* p1, sbyte* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe char* ToSysString(AtlBuffer* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe cm* CreateWideBuffer(cm* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe cm* CreateWideBufferFrom(cm* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe char* GetWideBufferData(cm* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ClearPointerList(CPtrList* p0);

    /// <summary>
    /// The buffer length p2 is counted in wide characters. The braced text form is 38 characters
    /// plus a terminator, so the buffer needs 39. The result is the number of characters written
    /// including the terminator, or 0 when the buffer is too small.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int StringFromGUID2(_GUID* p0, char* p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RemoveStringAt(CStringList* p0, __POSITION* p1);

    /// <summary>
    /// This frees the array together with the data its elements own, such as strings and interface
    /// references. It fails while the array is still locked, so any element locks must be released
    /// first.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SafeArrayDestroy(tagSAFEARRAY* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_MODULE_STATE* AfxGetModuleState();

    /// <summary>
    /// With a null owner handle, the box has no owner window. The return value is the id of the
    /// button pressed, or 0 on failure.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

    /// <summary>
    /// This returns the thread object for the calling thread, or null when the calling thread was
    /// not started through that framework.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWinThread* AfxGetThread();

    /// <summary>
    /// Leading whitespace is skipped and reading stops at the first non-digit, so "12ab" gives 12.
    /// Text with no leading digits, such as "ab", gives 0, which cannot be told apart from a real
    /// "0".
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int atoi(sbyte* p0);

    /// <summary>
    /// The wide input must be the braced 38-character form that StringFromGUID2 produces, so the
    /// two calls round-trip a _GUID. The result is an HRESULT.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CLSIDFromString(char* p0, _GUID* p1);

    /// <summary>
    /// The AppendToBuffer overloads differ only in the type of the second pointer: tagVARIANT*,
    /// char*, AtlBuffer* or sbyte*. As with CreateBuffer, a null literal must be cast so that C#
    /// can pick one overload.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* AppendToBuffer(AtlBuffer* p0, tagVARIANT* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe char* ConvertToWide(sbyte* p0);

    /// <summary>
    /// This throws a native exception and never returns normally, so code after the call only runs
    /// if something catches the exception.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void AfxThrowInvalidArgException();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RemovePointerAt(CPtrList* p0, __POSITION* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe __POSITION* AddPointer(CPtrList* p0, void* p1);

    /// <summary>
    /// The search starts after the position in p2, or at the head when p2 is null. It matches by
    /// pointer equality and returns null when the value is not in the list.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe __POSITION* FindPointer(CPtrList* p0, void* p1, __POSITION* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ReleaseWideBuffer(cm* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* CreateBuffer(AtlBuffer* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* AppendToBuffer(AtlBuffer* p0, char* p1);

    /// <summary>
    /// The arguments are the path, user name, password, bind flags, interface id and output slot.
    /// With null credentials the bind uses the caller's own security context. The interface written
    /// to p5 must be released by the caller.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ADsOpenObject(char* p0, char* p1, char* p2, uint p3, _GUID* p4, void** p5);

    /// <summary>
    /// The index array holds one int per dimension, and the element is copied out into the buffer
    /// behind p2. For a one-dimensional array with bounds 0 to 2, valid indices are 0, 1 and 2.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SafeArrayGetElement(tagSAFEARRAY* p0, int* p1, void* p2);

    /// <summary>
    /// Dimensions are numbered from 1. Loops must run from the lower bound to this upper bound
    /// inclusive. For example, bounds 1 and 3 give three elements, and the count is upper minus
    /// lower plus 1.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SafeArrayGetUBound(tagSAFEARRAY* p0, uint p1, int* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SafeArrayGetLBound(tagSAFEARRAY* p0, uint p1, int* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CompareBufferNoCase(AtlBuffer* p0, sbyte* p1);

    /// <summary>
    /// This stores a copy of the value. For a string or interface, the array keeps its own copy or
    /// reference, so the caller still owns and must release its original.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SafeArrayPutElement(tagSAFEARRAY* p0, int* p1, void* p2);

    /// <summary>
    /// The bounds array must hold one entry per dimension as given in p1. One dimension with 5
    /// elements and a lower bound of 0 allows indices 0 to 4. The result is null on failure, and
    /// the array is later freed with SafeArrayDestroy.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe tagSAFEARRAY* SafeArrayCreate(ushort p0, uint p1, tagSAFEARRAYBOUND* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* AssignBuffer(AtlBuffer* p0, sbyte p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* CreateBuffer(AtlBuffer* p0, IAtlStringMgr* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe IAtlStringMgr* GetStringManager(AtlBuffer* p0);

    /// <summary>
    /// This concatenates the two narrow strings into p0. The lengths p2 and p4 are character counts
    /// that do not include the terminators, for example 3 for "abc".
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ConcatenateStrings(AtlStringBuffer* p0, sbyte* p1, int p2, sbyte* p3, int p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* CreateBuffer(AtlBuffer* p0, AtlBuffer* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* AssignBuffer(AtlBuffer* p0, AtlStringBuffer* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* AssignBuffer(AtlBuffer* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe __POSITION* AddString(CStringList* p0, AtlBuffer* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RemoveAllStrings(CStringList* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void FreeMemory(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ADsGetObject(char* p0, _GUID* p1, void** p2);

    /// <summary>
    /// The size is a uint, so no single request can exceed 4294967295 bytes. The memory comes back
    /// uninitialized, and the result is null when the allocation fails.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* malloc(uint p0);

    /// <summary>
    /// A source length of -1 converts up to and including the terminator, so "abc" yields 4 wide
    /// characters. A destination size of 0 writes nothing and returns the count needed, which lets
    /// a caller size its buffer with a first call.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* AppendToBuffer(AtlBuffer* p0, AtlBuffer* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CPtrList* CreatePointerList(CPtrList* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetStringLength(AtlStringBuffer* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetStringData(AtlStringBuffer* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int MeasureString(sbyte* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* AppendToBuffer(AtlBuffer* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyStringList(CStringList* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CStringList* CreateStringList(CStringList* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlStringBuffer* CreateStringBuffer(AtlStringBuffer* p0, IAtlStringMgr* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe IAtlStringMgr* AfxGetStringManager();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ReleaseStringData(AtlStringBuffer* p0);

    /// <summary>
    /// A null argument is ignored. After the call the string is gone, so any copy of the pointer
    /// must not be read.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SysFreeString(char* p0);

    /// <summary>
    /// The @ prefix is needed because new is a C# keyword. The call returns raw, unconstructed
    /// memory of p0 bytes. An object placed there must be built by its Construct entry before use.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* @new(uint p0);

    /// <summary>
    /// This releases what the variant holds, such as a string or an interface reference, and sets
    /// the type to empty. The variant must have been initialized first, otherwise a garbage type
    /// field is interpreted as content.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int VariantClear(tagVARIANT* p0);

    /// <summary>
    /// This raises a native error object for the HRESULT and never returns normally.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern void _com_issue_error(int p0);

    /// <summary>
    /// The destination is cleared first and then receives a deep copy: strings are duplicated and
    /// interfaces get an extra reference. The destination must therefore be initialized before the
    /// call.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// The arguments are destination, destination size, source and count, with both sizes in bytes.
    /// If the count exceeds the destination size, nothing is copied, the destination is zeroed and
    /// a nonzero error is returned.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// This only sets the type to empty and does not free anything. Calling it on a variant that
    /// already holds a string or interface loses that content without releasing it.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void VariantInit(tagVARIANT* p0);

    /// <summary>
    /// Compared with _com_issue_error, this also passes the object and interface id, so richer
    /// error details can be fetched from the object when it offers them.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void _com_issue_errorex(int p0, IUnknown* p1, _GUID* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetPointerListClass(CPtrList* p0);

    /// <summary>
    /// This puts the object into its running state. The result is an HRESULT.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OleRun(IUnknown* p0);

    /// <summary>
    /// The arguments are the class id, an aggregating outer object (null when not aggregating), the
    /// context flags, the interface id and the output slot. On failure the slot is set to null, and
    /// on success the caller owns one reference.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);

    /// <summary>
    /// This looks up the class id registered for a program id given as wide text. The result is the
    /// HRESULT of that lookup.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CLSIDFromProgID(char* p0, _GUID* p1);

    /// <summary>
    /// The value belongs to the calling thread and is only meaningful straight after a failed call,
    /// before any other call can overwrite it.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint GetLastError();

    /// <summary>
    /// The result is the length without the terminator, so "abc" gives 3. A null pointer gives 0.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int lstrlenA(sbyte* p0);

    /// <summary>
    /// This returns the bytes actually read, which can be fewer than p2 near the end of the file. A
    /// result of 0 means the end has been reached.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint ReadFromFile(CFile* p0, void* p1, uint p2);

    /// <summary>
    /// Failure is reported by a zero result plus the details written to p3, rather than by a thrown
    /// exception. When p3 is null, the details are discarded.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OpenFile(CFile* p0, sbyte* p1, uint p2, CFileException* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void CloseFile(CFile* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CFile* ConstructFile(CFile* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void CloseStdioFile(CStdioFile* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OpenStdioFile(CStdioFile* p0, sbyte* p1, uint p2, CFileException* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CException* ConstructException(CException* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetFileExceptionClass(CFileException* p0);

    /// <summary>
    /// The text is cut to fit p2 characters including the terminator. The help context id is
    /// written through p3 when that pointer is not null. A zero result means no message is
    /// available.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetExceptionMessage(CException* p0, sbyte* p1, uint p2, uint* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetFileExceptionMessage(CFileException* p0, sbyte* p1, uint p2, uint* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ReportException(CException* p0, uint p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyStdioFile(CStdioFile* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CStdioFile* ConstructStdioFile(CStdioFile* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe sbyte* ConvertToNarrow(char* p0);

    /// <summary>
    /// This copies the wide text up to its terminator into a newly allocated, length-prefixed
    /// string, or returns null for null input. The caller owns the result and frees it with
    /// SysFreeString.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe char* SysAllocString(char* p0);

    /// <summary>
    /// This returns the new value after the atomic increment, so a count of 1 becomes 2 and the
    /// call returns 2. InterlockedDecrement below works the same way, so 1 goes to 0 and it returns
    /// 0.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int InterlockedIncrement(int* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyPointerList(CPtrList* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int InterlockedDecrement(int* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void BuildPropertySheet(CPropertySheet* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ContinuePropertySheetModal(CPropertySheet* p0);

    /// <summary>
    /// The result is the id of the button that closed the sheet, for example 1 for OK and 2 for
    /// Cancel. The pages have to be added before this call.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DoPropertySheetModal(CPropertySheet* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreatePropertySheetWindow(CPropertySheet* p0, CWnd* p1, uint p2, uint p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnSheetChildNotify(CWnd* p0, uint p1, uint p2, int p3, int* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int PreTranslateSheetMessage(CPropertySheet* p0, tagMSG* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnSheetCommand(CPropertySheet* p0, uint p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnSheetInitDialog(CPropertySheet* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnSheetCommandMessage(CPropertySheet* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_MSGMAP* GetFrameMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void PreSubclassWindow(CWnd* p0);

    /// <summary>
    /// The arguments are the caption, the parent and, in p3, the 0-based index of the page shown
    /// first. For example, 1 opens on the second page.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CPropertySheet* CreatePropertySheet(CPropertySheet* p0, sbyte* p1, CWnd* p2, uint p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyPropertySheet(CPropertySheet* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetPropertyPageClass();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HWND__* GetPageHandle(CPropertyPage* p0);

    /// <summary>
    /// A nonzero result lets the page become active, and zero keeps it from being shown.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnPageSetActive(CPropertyPage* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetPageResult(CPropertyPage* p0);

    /// <summary>
    /// Returning zero keeps the user on the current page, which is how a failed validation holds
    /// them there. Nonzero lets focus leave the page.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnPageKillActive(CPropertyPage* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnPageApply(CPropertyPage* p0);

    /// <summary>
    /// Returning zero turns down the user's request to cancel, so the sheet stays open.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnPageQueryCancel(CPropertyPage* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnPageWizardFinish(CPropertyPage* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void OnPageReset(CPropertyPage* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void OnDialogOk(CDialog* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void OnPageCancel(CPropertyPage* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetDialogFont(CDialog* p0, CFont* p1);

    /// <summary>
    /// The result is the value the dialog was ended with, for example 1 for OK and 2 for Cancel. It
    /// is -1 when the dialog could not be created.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DoDialogModal(CDialog* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateDialogIndirect(CDialog* p0, DLGTEMPLATE* p1, CWnd* p2, void* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateDialogIndirect(CDialog* p0, void* p1, CWnd* p2);

    /// <summary>
    /// This creates a modeless dialog and returns nonzero on success. A modeless dialog stays open
    /// until its window is destroyed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateDialogFromResource(CDialog* p0, sbyte* p1, CWnd* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe _AFX_OCC_DIALOG_INFO* GetDialogInfo(CDialog* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetDialogInfo(CDialog* p0, _AFX_OCC_DIALOG_INFO* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetDialogResult(CDialog* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int PreTranslatePageMessage(CPropertyPage* p0, tagMSG* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnPageNotify(CPropertyPage* p0, uint p1, int p2, int* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnDialogCommandMessage(CDialog* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

    /// <summary>
    /// Returning nonzero lets the system put focus on the first control. Returning zero means the
    /// code has already set focus itself.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnInitDialog(CDialog* p0);

    /// <summary>
    /// A nonzero p1 marks the page as changed, which enables the Apply button. Zero clears that
    /// mark.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetPageModified(CPropertyPage* p0, int p1);

    /// <summary>
    /// Returning 0 moves on to the next page and -1 stays on the current one. Any other value is
    /// taken as the dialog id of the page to jump to.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnPageWizardNext(CPropertyPage* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyPropertyPage(CPropertyPage* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void GetComboText(CComboBox* p0, int p1, AtlBuffer* p2);

    /// <summary>
    /// The result is 0 for unchecked, 1 for checked and 2 for indeterminate. Tests for truth
    /// therefore also treat indeterminate as checked.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int IsDialogButtonChecked(CWnd* p0, int p1);

    /// <summary>
    /// The message is delivered synchronously and its result is returned. When the target window
    /// belongs to another thread, the caller blocks until that thread handles the message.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// When the buffer size is 0, nothing is written and the size needed is returned, including the
    /// terminator. That allows a sizing call before the real one.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetGeoInfoA(int p0, uint p1, sbyte* p2, int p3, ushort p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_MSGMAP* GetButtonMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Control(CDataExchange* p0, int p1, CWnd* p2);

    /// <summary>
    /// The data exchange object decides the direction. While saving, text is read from the control
    /// into the buffer; otherwise the buffer's text is written into the control.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Text(CDataExchange* p0, int p1, AtlBuffer* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetComboBoxClass(CComboBox* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyComboBox(CComboBox* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnComboChildNotify(CComboBox* p0, uint p1, uint p2, int p3, int* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateComboBox(CComboBox* p0, uint p1, tagRECT* p2, CWnd* p3, uint p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DrawComboItem(CComboBox* p0, tagDRAWITEMSTRUCT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void MeasureComboItem(CComboBox* p0, tagMEASUREITEMSTRUCT* p1);

    /// <summary>
    /// For sorting, the result is -1 when the first item comes before the second, 0 when they are
    /// equal and 1 when it comes after.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CompareComboItem(CComboBox* p0, tagCOMPAREITEMSTRUCT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DeleteComboItem(CComboBox* p0, tagDELETEITEMSTRUCT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ReleasePropertyPage(CPropertyPage* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CPropertyPage* ConstructPropertyPage(CPropertyPage* p0, uint p1, uint p2, uint p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetDialogRuntimeClass();

    /// <summary>
    /// The wrapper returned for a handle that has no permanent wrapper is a temporary object, which
    /// is cleaned up at idle time. It must not be stored across message-loop turns.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWnd* FromHandle(HWND__* p0);

    /// <summary>
    /// This returns null for a window with no parent. For a top-level owned window it returns the
    /// owner instead.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HWND__* GetParent(HWND__* p0);

    /// <summary>
    /// The result is null when no control has id p1. Otherwise it may be a temporary wrapper, with
    /// the same short lifetime as the ones FromHandle returns.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWnd* GetDialogItem(CWnd* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int IsDialogItemEnabled(CWnd* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetDialogItemCheck(CWnd* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetStaticClass(CStatic* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyStatic(CStatic* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnStaticChildNotify(CStatic* p0, uint p1, uint p2, int p3, int* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateStatic(CStatic* p0, sbyte* p1, uint p2, tagRECT* p3, CWnd* p4, uint p5);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DrawStaticItem(CStatic* p0, tagDRAWITEMSTRUCT* p1);

    /// <summary>
    /// This frees whatever the medium holds, according to its storage type, and also releases any
    /// release object the medium names. The medium must not be read afterwards.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ReleaseStgMedium(tagSTGMEDIUM* p0);

    /// <summary>
    /// A nonzero result means the block is still locked by other GlobalLock calls. Zero means the
    /// lock count has reached 0, or that an error occurred, which GetLastError tells apart.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GlobalUnlock(void* p0);

    /// <summary>
    /// This returns a pointer into the memory block and raises its lock count. Every successful
    /// lock needs one matching GlobalUnlock, and the pointer is invalid once the count reaches 0.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* GlobalLock(void* p0);

    /// <summary>
    /// The same name always returns the same id, so separate processes agree on it. A result of 0
    /// means failure.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint RegisterClipboardFormatA(sbyte* p0);

    /// <summary>
    /// The result is null when the process has no console attached.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HWND__* GetConsoleWindow();

    /// <summary>
    /// The two ints receive the start and end of the selection, with the end exclusive. Equal
    /// values mean there is only a caret and no selected text, for example 5 and 5.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void GetRichEditSelection(CRichEditCtrl* p0, int* p1, int* p2);

    /// <summary>
    /// This returns null when the focus belongs to a window of another thread's message queue.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HWND__* GetFocus();

    /// <summary>
    /// The structure's size field has to be set before the call so the control knows which layout
    /// it is filling. SetSelectionFormat has the same requirement.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetSelectionFormat(CRichEditCtrl* p0, _charformat* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetRichEditSelection(CRichEditCtrl* p0, int p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ShowMessageBox(CWnd* p0, sbyte* p1, sbyte* p2, uint p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void GetListText(CListBox* p0, int p1, AtlBuffer* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetSelectionFormat(CRichEditCtrl* p0, _charformat* p1);

    /// <summary>
    /// A width and height of 0 load the image at its stored size unless the flags request the
    /// default size instead. The result is an untyped handle, or null on failure.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* LoadImageA(HINSTANCE__* p0, sbyte* p1, uint p2, int p3, int p4, uint p5);

    /// <summary>
    /// The four names are for the up, down, focused and disabled images. Only the first is needed;
    /// the others may be null.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int LoadButtonBitmaps(CBitmapButton* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SizeToContent(CWnd* p0);

    /// <summary>
    /// The value is 0 for unchecked, 1 for checked and 2 for indeterminate, and it moves in the
    /// direction the exchange object sets.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Check(CDataExchange* p0, int p1, int* p2);

    /// <summary>
    /// The id must be the first button of the group. The value is the 0-based index of the checked
    /// button, or -1 when none is checked. For example, 2 means the third button.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Radio(CDataExchange* p0, int p1, int* p2);

    /// <summary>
    /// Rich edit controls cannot be created until this has loaded their library. It must therefore
    /// run before any dialog or window that contains one is created. AfxInitRichEdit2 below does
    /// the same for the newer control class.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int AfxInitRichEdit();

    /// <summary>
    /// A source length of -1 converts up to and including the terminator, and a destination size of
    /// 0 only returns the bytes needed. The last two pointers receive the replacement character and
    /// a flag set when any character had no mapping; both may be null.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetBitmapButtonClass(CBitmapButton* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DrawBitmapButtonItem(CBitmapButton* p0, tagDRAWITEMSTRUCT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetListBoxClass(CListBox* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyListBox(CListBox* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnListChildNotify(CListBox* p0, uint p1, uint p2, int p3, int* p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateListBox(CListBox* p0, uint p1, tagRECT* p2, CWnd* p3, uint p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DrawListItem(CListBox* p0, tagDRAWITEMSTRUCT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void MeasureListItem(CListBox* p0, tagMEASUREITEMSTRUCT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CompareListItem(CListBox* p0, tagCOMPAREITEMSTRUCT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DeleteListItem(CListBox* p0, tagDELETEITEMSTRUCT* p1);

    /// <summary>
    /// Returning -1 lets default key handling run, and -2 says the key was fully handled. A value
    /// of 0 or more selects the item at that index and then runs the default action on it.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnVirtualKey(CListBox* p0, uint p1, uint p2);

    /// <summary>
    /// This follows the same return rule as OnVirtualKey: -1 means default handling, -2 means
    /// handled, and 0 or more is an item index.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnCharacterToItem(CListBox* p0, uint p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetRichEditClass(CRichEditCtrl* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyRichEdit(CRichEditCtrl* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetEditClass(CEdit* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyEdit(CEdit* p0);

    /// <summary>
    /// The search starts after the position in p2, or at the head when p2 is null. It matches the
    /// whole text exactly, case included, and returns null when there is no match.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe __POSITION* FindString(CStringList* p0, sbyte* p1, __POSITION* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void OnDialogCancel(CDialog* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyDialogWindow(CDialog* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int PreTranslateDialogMessage(CDialog* p0, tagMSG* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetDialogClass(CDialog* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_MSGMAP* GetDialogMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ReleaseDialog(CDialog* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CDialog* ConstructDialog(CDialog* p0, uint p1, CWnd* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetStringBufferPointer(AtlStringBuffer* p0);

    /// <summary>
    /// After writing through the pointer from GetStringBufferPointer, this sets the stored length.
    /// A value of -1 makes it count up to the first null, so writing "abc" and passing -1 gives
    /// length 3.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ReleaseStringBufferLength(AtlStringBuffer* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetWinAppClass();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Text(CDataExchange* p0, int p1, int* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_CBString(CDataExchange* p0, int p1, AtlBuffer* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWnd* GetTopLevelParent(CWnd* p0);

    /// <summary>
    /// The destination size p1 counts the terminator, and p3 is the most characters copied from the
    /// source. If the copy does not fit, the destination is set to an empty string and a nonzero
    /// error is returned.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int strncpy_s(sbyte* p0, uint p1, sbyte* p2, uint p3);

    /// <summary>
    /// The existing text plus at most p3 appended characters plus the terminator must fit in p1.
    /// For example, 3 existing characters plus 4 appended need a size of at least 8.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int strncat_s(sbyte* p0, uint p1, sbyte* p2, uint p3);

    /// <summary>
    /// The whole source plus its terminator must fit. Copying "abcdefgh" into a buffer of size 8
    /// fails because 9 is needed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    /// <summary>
    /// The pointer returned through p2 points inside the block that GetFileVersionInfoA filled.
    /// That block must stay allocated for as long as the value is used.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int VerQueryValueA(void* p0, sbyte* p1, void** p2, uint* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetFileVersionInfoA(sbyte* p0, uint p1, uint p2, void* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* AllocateBuffer(uint p0);

    /// <summary>
    /// Order of use: get the size here, allocate that many bytes, fill them with
    /// GetFileVersionInfoA, then read values with VerQueryValueA. A result of 0 means the file has
    /// no version resource.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint GetFileVersionInfoSizeA(sbyte* p0, uint* p1);

    /// <summary>
    /// A null module handle names the running executable. The result is the number of characters
    /// copied without the terminator. When it equals p2, the path was truncated.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void AddPropertyPage(CPropertySheet* p0, CPropertyPage* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe _PROPSHEETPAGEA* GetPageSettings(CPropertyPage* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* LoadBufferString(AtlBuffer* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ConvertWideBuffer(cm* p0, char* p1, char* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AtlBuffer* CreateBuffer(AtlBuffer* p0, char* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe char* GetWideStringData(cp* p0);

    /// <summary>
    /// This returns null on success and returns the same handle back on failure. It is how a
    /// message buffer allocated by FormatMessageA is released.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* LocalFree(void* p0);

    /// <summary>
    /// The arguments are flags, source, message id, language id, buffer, size and arguments. When
    /// the flags ask the system to allocate, p4 must really be the address of an sbyte* that
    /// receives the new buffer, which is later freed with LocalFree. The result is the characters
    /// stored, or 0 on failure.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint FormatMessageA(uint p0, void* p1, uint p2, uint p3, sbyte* p4, uint p5, sbyte** p6);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SaveFrameState(CWinAppEx* p0, CFrameWnd* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int StoreWindowPlacement(CWinAppEx* p0, CRect* p1, int p2, int p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ReloadWindowPlacement(CWinAppEx* p0, CRect* p1, int* p2, int* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void LoadFrameCustomState(CWinAppEx* p0, CFrameImpl* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void OnClosingMainFrame(CWinAppEx* p0, CWnd* p1, uint* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ShowPopupMenu(CWinAppEx* p0, uint p1, CPoint* p2, CWnd* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnViewDoubleClick(CWinAppEx* p0, CWnd* p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SaveState(CWinAppEx* p0, sbyte* p1, CFrameImpl* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int IsStateExists(CWinAppEx* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int LoadState(CWinAppEx* p0, sbyte* p1, CFrameImpl* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetApplicationName(CWinApp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HINSTANCE__* GetInstanceHandle(CWinApp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ShowAppHelp(CWinApp* p0, uint p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ShowAppHtmlHelp(CWinApp* p0, uint p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ShowAppInternalHelp(CWinApp* p0, uint p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int HandleDdeCommand(CWinApp* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void CloseAllDocuments(CWinApp* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DoMessageBox(CWinApp* p0, sbyte* p1, uint p2, uint p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SaveAllModified(CWinApp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int InitApplication(CWinApp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void AddToRecentFileList(CWinApp* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CDocument* OpenDocumentFile(CWinApp* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ExitApplication(CWinApp* p0);

    /// <summary>
    /// This runs the message loop until the quit message arrives and returns the exit code the
    /// application ends with.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int RunApplication(CWinApp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyApplication(CWinApp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DeleteThread(CWinThread* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWnd* GetMainWindow(CWinThread* p0);

    /// <summary>
    /// A nonzero result means a filter consumed the message, so it must not be translated or
    /// dispatched.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ProcessMessageFilter(CWinThread* p0, int p1, tagMSG* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ProcessWndProcException(CWinApp* p0, CException* p1, tagMSG* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int PreTranslateThreadMessage(CWinThread* p0, tagMSG* p1);

    /// <summary>
    /// The count in p1 starts at 0 and rises with each call during one idle period. Returning
    /// nonzero asks for another idle call, and zero ends idle work until the next message.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OnAppIdle(CWinApp* p0, int p1);

    /// <summary>
    /// This fetches and dispatches one message. It returns zero when that message was the quit
    /// message, which ends the loop.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int PumpMessage(CWinThread* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int IsIdleMessage(CWinThread* p0, tagMSG* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetAppState(CWinApp* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_INTERFACEMAP* GetInterfaceMap(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void OnFinalRelease(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetWinAppExClass(CWinAppEx* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CleanState(CWinAppEx* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int AfxInitRichEdit2();

    /// <summary>
    /// OLE initialization needs the calling thread to be a single-threaded apartment, which
    /// _WinMainCRTStartup's STAThread provides. A zero result means OLE is not available.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int AfxOleInit();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int InitializeApp(CWinApp* p0);

    /// <summary>
    /// The size field of the structure must be set before the call, and the class flags choose
    /// which controls are registered. A zero result means registration failed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int InitCommonControlsEx(tagINITCOMMONCONTROLSEX* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void LoadCustomState(CWinAppEx* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWinAppEx* ConstructWinAppEx(CWinAppEx* p0, int p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_MSGMAP* GetAppMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* RemoveHeadPointer(CPtrList* p0);

    /// <summary>
    /// The call returns nothing, so a failed write shows up as a thrown native exception rather
    /// than as a result value.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void WriteToFile(CFile* p0, void* p1, uint p2);

    /// <summary>
    /// This fills the structure behind the pointer with a newly generated value and returns an
    /// HRESULT.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CoCreateGuid(_GUID* p0);

    /// <summary>
    /// The section must not be owned by any thread and must not be entered again afterwards. Using
    /// it after this call is undefined.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
}
