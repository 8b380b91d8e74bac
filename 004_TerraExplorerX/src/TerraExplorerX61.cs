/*
 * Imports from the unmanaged server a dual interface for one container item and a collection
 * interface whose GetContainer returns that item type. Items are reached by enumeration, by the
 * VARIANT-keyed default indexer, or by integer Index through GetContainer. AddContainer sends a
 * name, a URL and a ContainerSite, and RemoveContainer takes an integer Index. The members and
 * DispId values match IContainerItem6 and IContainers6, but the GUIDs differ, so a wrapper cast to
 * these types is queried for these GUIDs alone.
 */
namespace TerraExplorerX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    ///IContainerItem61 interface</summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("92452AE1-16E0-4D5F-8FBC-FB210F88892B")]
    public interface IContainerItem61 {
        
        [DispId(1610743808)]
        int ItemID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Setters pass the string in as a BSTR; getters turn the returned BSTR back into a .NET
        /// string.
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
    /// Deriving from IEnumerable lets foreach run over the collection. Item data stays on the
    /// server, and each access makes a COM call.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("2FEB1D34-BEC3-493A-BE62-F869DF8D8F1A")]
    public interface IContainers61 : IEnumerable {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// The Index object is packed into a VARIANT on the way in, so its runtime type decides
        /// what the server receives. The returned VARIANT arrives as object.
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
        
        /// <summary>
        /// Name and URL are marshaled as BSTRs and StartupSite by its type's default rules. The int
        /// result is passed back exactly as the server returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddContainer(
                    [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Name, 
                    [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string URL, 
                    [InAttribute()] ContainerSite StartupSite);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IContainerItem61 GetContainer([InAttribute()] int Index);
        
        /// <summary>
        /// Declared void without PreserveSig, so a failing HRESULT from the server surfaces as an
        /// exception rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveContainer([InAttribute()] int Index);
    }
}
