/*
 * Imports three dual COM interfaces, IContainerItem70, IContainerItem701 and IContainerItem71,
 * each describing one container item held by the unmanaged server. All three have the same
 * members, DispId values and member order. They differ only by GUID, and casting a wrapper to one
 * of them makes the runtime query the COM object for that GUID. Code typed against one interface
 * therefore cannot take an object that exposes only another. The order of the Guid and TypeLibType
 * attributes varies between them and has no effect.
 */
namespace TerraExplorerX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IContainerItem70 interface</summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("22989B50-AAE6-4CDE-917E-06185A592FF7")]
    public interface IContainerItem70 {
        
        /// <summary>
        /// ItemID has a getter only, so .NET code can read it but cannot assign it through this
        /// interface.
        /// </summary>
        [DispId(1610743808)]
        int ItemID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Name's getter and setter share DispId 1610743809. Because Name is read-write, the next
        /// ID, for URL, is 1610743811.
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
        
        /// <summary>
        /// With no MarshalAs, the bool travels in both directions as a VARIANT_BOOL, the default
        /// for COM interop.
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
        /// ContainerSite has no MarshalAs, so both accessors use its type's default marshaling.
        /// </summary>
        [DispId(1610743817)]
        ContainerSite StartupSite {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only integer at DispId 1610743819, the last slot of the interface.
        /// </summary>
        [DispId(1610743819)]
        int _reserved {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Same members and IDs as IContainerItem70; only the GUID separates them, so edits to one
    /// interface do not carry over to the other.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("227275A6-F758-4FA6-BAE2-8A43292A0238")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IContainerItem701 {
        
        [DispId(1610743808)]
        int ItemID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// No member sets PreserveSig, so any failing HRESULT from these accessors is raised in
        /// .NET as an exception.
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

    /// <summary>
    /// Also identical in layout to IContainerItem70. Keep the member order unchanged, because
    /// vtable calls on a dual interface go by declared position.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("DC8B6E3E-34D8-47DA-9F3C-780D251EB43B")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IContainerItem71 {
        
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
        
        [DispId(1610743815)]
        bool UseURL {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Assigning StartupSite forwards the value to the server through the setter; no copy is
        /// kept in .NET.
        /// </summary>
        [DispId(1610743817)]
        ContainerSite StartupSite {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The ID 1610743819 is ItemID's 1610743808, plus one for ItemID, plus two for each of the
        /// five read-write properties Name, URL, Text, UseURL and StartupSite.
        /// </summary>
        [DispId(1610743819)]
        int _reserved {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
