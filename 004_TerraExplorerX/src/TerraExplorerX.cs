/*
 * Declares two imported dual COM interfaces: one for a single container item and one for the
 * collection that holds such items. The collection lists its items through a foreach-capable
 * enumerator and looks them up by a VARIANT key through its default indexer. It also reports Count
 * and adds, fetches and removes items. GetContainer hands back the item interface directly, while
 * the indexer hands back an untyped object. Every call is forwarded to the unmanaged server, which
 * holds the items and their state.
 */
namespace TerraExplorerX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    ///IContainerItem6 interface</summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("84CE9E07-65AD-11D5-85C1-0001023952C1")]
    public interface IContainerItem6 {
        
        /// <summary>
        /// IDs start at 1610743808 for ItemID and 1610743809 for Name. They then rise by two after
        /// each read-write property, ending at 1610743819 for _reserved.
        /// </summary>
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
    /// Member order here defines the vtable slots the runtime calls through, so inserting or
    /// reordering members breaks calls on this dual interface.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("84CE9E06-65AD-11D5-85C1-0001023952C1")]
    public interface IContainers6 : IEnumerable {
        
        /// <summary>
        /// The custom marshaler wraps the server's IEnumVARIANT as an IEnumerator. The new modifier
        /// hides IEnumerable.GetEnumerator, so foreach over an IContainers6 binds to this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes this the default member. The key goes in as a VARIANT and the result
        /// comes back as a VARIANT unwrapped into object, so callers must cast it themselves.
        /// </summary>
        [DispId(0)]
        object this[[InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        [DispId(1)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddContainer(
                    [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Name, 
                    [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string URL, 
                    [InAttribute()] ContainerSite StartupSite);
        
        /// <summary>
        /// Unlike the indexer, the result is marshaled as a COM interface pointer wrapped as
        /// IContainerItem6, so no cast is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IContainerItem6 GetContainer([InAttribute()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveContainer([InAttribute()] int Index);
    }
}
