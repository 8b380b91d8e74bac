/*
 * Declares an imported COM interface through which .NET code reads and edits one item owned by an
 * unmanaged server: an integer ID, a name, URL and text, a flag, a ContainerSite value and an
 * integer named _reserved. No member runs in .NET; each call goes through the runtime callable
 * wrapper. No InterfaceType is given, so the interface is dual: members must keep the order of the
 * server's vtable, and late-bound callers rely on their DispId values.
 */
namespace TerraExplorerX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IContainerItem65 interface</summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("E24A17A2-F3BD-40A2-B7E6-462D5ACDE571")]
    public interface IContainerItem65 {
        
        /// <summary>
        /// Read-only from .NET: with no setter declared, assigning ItemID does not compile.
        /// </summary>
        [DispId(1610743808)]
        int ItemID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both accessors convert between string and BSTR. Name takes 1610743809 and URL takes
        /// 1610743811 because each read-write property here advances the ID by two.
        /// </summary>
        [DispId(1610743809)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743811)]
        string URL {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743813)]
        string Text {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610743815)]
        bool UseURL {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610743817)]
        ContainerSite StartupSite {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610743819)]
        int _reserved {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
