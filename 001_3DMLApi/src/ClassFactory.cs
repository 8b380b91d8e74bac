using System;
using System.Runtime.InteropServices;

/// <summary>
/// Standard COM class-factory interface; the GUID is the system IID, so it must not change. Method
/// order is the vtable layout and must stay as declared.
/// </summary>
[ComImport]
[ComVisible(false)]
[Guid("00000001-0000-0000-C000-000000000046")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
internal interface IClassFactory    
{
    /// <summary>
    /// PreserveSig keeps the HRESULT as the return value instead of turning failures into
    /// exceptions.
    /// </summary>
    [PreserveSig]
    int CreateInstance(System.IntPtr pUnkOuter, ref System.Guid riid, out System.IntPtr ppvObject);
    [PreserveSig]
    int LockServer(bool fLock);
}
// server context values
[Flags]
internal enum ClassContext : uint
{
    /// <summary>
    /// Values mirror the Win32 CLSCTX flags bit for bit; they are combined with OR, so each must
    /// stay a distinct power of two.
    /// </summary>
    INPROC_SERVER = 0x1,
    INPROC_HANDLER = 0x2,
    LOCAL_SERVER = 0x4,
    INPROC_SERVER16 = 0x8,
    REMOTE_SERVER = 0x10,
    INPROC_HANDLER16 = 0x20,
    RESERVED1 = 0x40,
    RESERVED2 = 0x80,
    RESERVED3 = 0x100,
    RESERVED4 = 0x200,
    NO_CODE_DOWNLOAD = 0x400,
    RESERVED5 = 0x800,
    NO_CUSTOM_MARSHAL = 0x1000,
    ENABLE_CODE_DOWNLOAD = 0x2000,
    NO_FAILURE_LOG = 0x4000,
    DISABLE_AAA = 0x8000,
    ENABLE_AAA = 0x10000,
    FROM_DEFAULT_CONTEXT = 0x20000,
    ACTIVATE_32_BIT_SERVER = 0x40000,
    ACTIVATE_64_BIT_SERVER = 0x80000,
}
/// <summary>
/// Sequential layout mirrors the Win32 MSG structure so it can be passed to native message calls
/// unchanged.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct MSG
{
    public IntPtr hWnd;
    public uint message;
    public IntPtr wParam;
    public IntPtr lParam;
    public uint time;
    public POINT pt;
}
/// <summary>
/// The Win32 POINT structure, in its sequential layout.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct POINT
{
    public int x;
    public int y;
}
[Flags]
internal enum REGCLS : uint
{
    /// <summary>
    /// Values mirror the Win32 REGCLS registration flags; SINGLEUSE is zero, so it cannot be tested
    /// with a bit mask.
    /// </summary>
    SINGLEUSE = 0,              // class is not shared
    MULTIPLEUSE = 1,            // multiple clients may share this class object
    MULTI_SEPARATE = 2,         // multiple clients, but separate instances
    SUSPENDED = 4,              // class is initialized in suspended state
    SURROGATE = 8,              // class is surrogate for an in process dll
}
