/*
 * Imports a dual COM interface for one server-side item with the same members, DispId values and
 * order as IContainerItem65 but its own GUID. Casting a wrapper to this interface makes the
 * runtime query the object for that GUID, so an object that exposes only one of the two cannot be
 * cast to the other. Reads and writes of every property are forwarded to the unmanaged object
 * rather than stored in .NET.
 */
namespace TerraExplorerX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IContainerItem66 interface</summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("FB5A34AF-3D38-4265-BEA1-4EFC1227682F")]
    public interface IContainerItem66 {
        
        [DispId(1610743808)]
        int ItemID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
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
        
        /// <summary>
        /// On this dual interface a bool crosses as a VARIANT_BOOL by the runtime's default COM
        /// marshaling, so no MarshalAs is needed.
        /// </summary>
        [DispId(1610743815)]
        bool UseURL {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// No MarshalAs is given, so both the getter and the setter marshal ContainerSite by its
        /// type's default rules.
        /// </summary>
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
