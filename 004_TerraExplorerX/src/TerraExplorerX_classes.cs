/*
 * Declares managed views of COM automation interfaces so .NET code can call a type library's
 * object model through runtime callable wrappers. None of the members has a managed body; the
 * runtime forwards each call to the matching slot of the COM object's dual interface and turns a
 * failing HRESULT into a .NET exception. The collection interfaces expose a default indexed item,
 * a count and an enumerator that the runtime converts from IEnumVARIANT into an IEnumerator, so
 * foreach works over them. The fill-style interfaces return color and texture objects as further
 * interface pointers. IGeometry exposes shape queries, helper objects and a StartEdit/EndEdit
 * pair. Member order, signatures, GUIDs and dispatch ids must stay in step with the type library.
 */
namespace TerraExplorerX
{

    // Generated from typelib signature:
    // interface IFeatures6(IFeatures6)
	//     [uuid(84CE9DF4-65AD-11D5-85C1-0001023952C1)]
	//     HRESULT _stdcall GetEnumerator(IEnumVARIANT**);
	//     HRESULT _stdcall get_Item(struct VARIANT Index, [out, retval] struct VARIANT*);
	//     HRESULT _stdcall get_Count([out, retval] int*);
	[global::System.Runtime.InteropServices.GuidAttribute("84CE9DF4-65AD-11D5-85C1-0001023952C1")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFeatures6 : global::System.Collections.IEnumerable
    {	    
	    /// <summary>
	    /// The custom marshaler converts the IEnumVARIANT pointer from the COM call into a managed
	    /// IEnumerator, so foreach walks the COM enumerator one VARIANT at a time. The new modifier
	    /// matters: inherited IEnumerable members take no vtable slot in a ComImport interface, so
	    /// only this redeclaration places GetEnumerator in the first slot after IDispatch. The
	    /// marshaler is named by an assembly-qualified string, so it is resolved only when the call
	    /// is made.
	    /// </summary>
	    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Dispatch id 0 makes Item the default member for late-bound clients, and in C# it appears
        /// as this indexer. The index is sent as a VARIANT, so this declaration accepts any object
        /// the runtime can wrap, such as an int or a string. Which kinds of index are honored is
        /// decided by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
		    // The VARIANT result is unwrapped into object. A COM object arrives as an RCW that
		    // must be cast to the interface the caller needs, and numbers and strings arrive as
		    // boxed .NET values.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
        /// <summary>
        /// Count comes from get_Count under dispatch id 1. Keep this getter after the indexer,
        /// because for these vtable-bound calls the declaration order is the slot order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            // InternalCall with no body means the runtime supplies the stub that performs the COM
            // call.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    // Generated from typelib signature:
    // interface IFeatures6(IFeatures61)
	//     [uuid(AB64D052-319D-4218-8F4C-F450C3146A23)]
	//     HRESULT _stdcall GetEnumerator(IEnumVARIANT**);
	//     HRESULT _stdcall get_Item(struct VARIANT Index, [out, retval] struct VARIANT*);
	//     HRESULT _stdcall get_Count([out, retval] int*);
	[global::System.Runtime.InteropServices.GuidAttribute("AB64D052-319D-4218-8F4C-F450C3146A23")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFeatures61 : global::System.Collections.IEnumerable
    {	    
	    /// <summary>
	    /// IFeatures61 declares the same members as IFeatures6 under a different GUID. An RCW casts
	    /// to it only if the COM object answers QueryInterface for this GUID, so the two interfaces
	    /// are not interchangeable even though their shapes match.
	    /// </summary>
	    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The indexer works as in IFeatures6: the index is marshaled in as a VARIANT and the item
        /// comes back as a VARIANT under the default dispatch id 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
		    // The item is returned as object. Cast it to the interface the caller expects, because
		    // this declaration does not type the element.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
        /// <summary>
        /// Count is a plain int getter. The declared order, with the enumerator first, then the
        /// item and then Count, is what binds each call to its slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            // No managed code runs here; the runtime-generated stub calls get_Count and throws if
            // the HRESULT reports failure.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    // Generated from typelib signature:
    // interface IFeatures6(IFeatures65)
	//     [uuid(99A60C8D-161D-42F3-8271-0ABB3DFDCFED)]
	//     HRESULT _stdcall GetEnumerator(IEnumVARIANT**);
	//     HRESULT _stdcall get_Item(struct VARIANT Index, [out, retval] struct VARIANT*);
	//     HRESULT _stdcall get_Count([out, retval] int*);
	[global::System.Runtime.InteropServices.GuidAttribute("99A60C8D-161D-42F3-8271-0ABB3DFDCFED")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFeatures65 : global::System.Collections.IEnumerable
    {	    
	    /// <summary>
	    /// IFeatures65 has the same shape as the other collection interfaces, with its own GUID.
	    /// The enumerator conversion again relies on the string-named custom marshaler being
	    /// loadable at call time.
	    /// </summary>
	    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Dispatch id 0 keeps Item as the default member. The Struct marshaling on the parameter
        /// is what sends the index as a VARIANT rather than as an interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
		    // Return-value Struct marshaling converts the VARIANT back into a managed object
		    // before it reaches the caller.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
        /// <summary>
        /// Count keeps dispatch id 1 here as well, matching the other collection interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            // A failing HRESULT from get_Count surfaces as an exception, not as a zero count.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    // Generated from typelib signature:
    // interface IFeatures6(IFeatures66)
	//     [uuid(5457FB0D-6D7B-47CA-8AF3-FE91313BDCE6)]
	//     HRESULT _stdcall GetEnumerator(IEnumVARIANT**);
	//     HRESULT _stdcall get_Item(struct VARIANT Index, [out, retval] struct VARIANT*);
	//     HRESULT _stdcall get_Count([out, retval] int*);
	[global::System.Runtime.InteropServices.GuidAttribute("5457FB0D-6D7B-47CA-8AF3-FE91313BDCE6")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFeatures66 : global::System.Collections.IEnumerable
    {	    
	    /// <summary>
	    /// IFeatures66 is another collection interface with identical members. Only the GUID on the
	    /// type selects which COM interface the cast asks for.
	    /// </summary>
	    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The indexer takes and returns VARIANTs. Passing a value of a different .NET type changes
        /// the VARIANT type the COM side receives.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
		    // The result is object. A COM item stays an RCW, so interface casts on it go through
		    // QueryInterface.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
        /// <summary>
        /// Count reports the size as an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            // The runtime-provided stub makes the COM call; there is no managed implementation to
            // step into.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    // Generated from typelib signature:
    // interface IFeatures7(IFeatures70)
	//     [uuid(E5CE0272-5858-4D8E-979F-73A162560365)]
	//     HRESULT _stdcall GetEnumerator(IEnumVARIANT**);
	//     HRESULT _stdcall get_Item(struct VARIANT Index, [out, retval] struct VARIANT*);
	//     HRESULT _stdcall get_Count([out, retval] int*);
	[global::System.Runtime.InteropServices.GuidAttribute("E5CE0272-5858-4D8E-979F-73A162560365")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFeatures70 : global::System.Collections.IEnumerable
    {	    
	    /// <summary>
	    /// IFeatures70 repeats the collection shape under a new GUID. foreach over it uses this
	    /// redeclared GetEnumerator, so the enumerator comes from the COM object and not from
	    /// managed code.
	    /// </summary>
	    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The default member works as before: the index is a VARIANT in and the item is a VARIANT
        /// out, under dispatch id 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
		    // The item is unwrapped from the VARIANT into object. Interface results need a cast to
		    // be useful.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
        /// <summary>
        /// Count is declared after the indexer so that it lands in the slot the COM object expects.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            // The runtime stub calls get_Count; failures become exceptions.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    // Generated from typelib signature:
    // interface IFeatures7(IFeatures701)
	//     [uuid(BCA673AA-052B-4FCC-B2F2-EBF447345725)]
	//     HRESULT _stdcall GetEnumerator(IEnumVARIANT**);
	//     HRESULT _stdcall get_Item(struct VARIANT Index, [out, retval] struct VARIANT*);
	//     HRESULT _stdcall get_Count([out, retval] int*);
	[global::System.Runtime.InteropServices.GuidAttribute("BCA673AA-052B-4FCC-B2F2-EBF447345725")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFeatures701 : global::System.Collections.IEnumerable
    {	    
	    /// <summary>
	    /// IFeatures701 is structurally identical to IFeatures70 but has a separate GUID, so a
	    /// wrapper must support this exact interface for a cast to it to succeed.
	    /// </summary>
	    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index marshaling as a VARIANT lets callers pass whatever index type the COM object
        /// accepts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
		    // The returned VARIANT becomes a managed object.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
        /// <summary>
        /// Dispatch id 1 identifies Count for late-bound callers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            // There is no body; the runtime performs the COM call.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    // Generated from typelib signature:
    // interface IFeatures7(IFeatures71)
	//     [uuid(9402B21B-B565-4BC8-8A09-B65EC67F74BF)]
	//     HRESULT _stdcall GetEnumerator(IEnumVARIANT**);
	//     HRESULT _stdcall get_Item(struct VARIANT Index, [out, retval] struct VARIANT*);
	//     HRESULT _stdcall get_Count([out, retval] int*);
	[global::System.Runtime.InteropServices.GuidAttribute("9402B21B-B565-4BC8-8A09-B65EC67F74BF")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFeatures71 : global::System.Collections.IEnumerable
    {	    
	    /// <summary>
	    /// IFeatures71 again declares an enumerator, an item and a count. The custom marshaler
	    /// adapts IEnumVARIANT so that standard .NET enumeration patterns work over it.
	    /// </summary>
	    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Item is the default member, reachable as the C# indexer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
		    // The result comes back as a VARIANT unwrapped to object.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
        /// <summary>
        /// Count returns an int from get_Count.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            // The runtime supplies the stub, so changing this signature changes the call shape the
            // COM object receives.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    // Generated from typelib signature:
    // interface IFillStyle6(IFillStyle6)
	//     [uuid(84CE9DB9-65AD-11D5-85C1-0001023952C1)]
	//     HRESULT _stdcall get_Color([out, retval] IColor6** pVal);
	//     HRESULT _stdcall set_Color([in] IColor6* pVal);
	//     HRESULT _stdcall get_Texture([out, retval] IObjectTexture6** pVal);
	[global::System.Runtime.InteropServices.GuidAttribute("84CE9DB9-65AD-11D5-85C1-0001023952C1")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFillStyle6
    {	    
        /// <summary>
        /// Color has a getter and a setter under one dispatch id, as the two halves of one
        /// property. The getter returns an IColor6 wrapper, and the setter sends an interface
        /// pointer in. The types are fixed per interface, so only an IColor6 can be assigned here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IColor6 Color {
		    // Interface marshaling returns the color as an RCW around the COM object rather than
		    // as a copied value.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
            // The setter's Interface and In marshaling pass the caller's color object to COM as an
            // input-only interface pointer. Declaring set after get keeps the accessor slots in
            // type-library order.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	        [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [param: global::System.Runtime.InteropServices.InAttribute()]
	        set;
        }
        
        /// <summary>
        /// Texture has only a getter, so this interface offers no way to replace the texture. Any
        /// change has to go through the members of the returned IObjectTexture6.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        IObjectTexture6 Texture {
		    // The texture is returned as an interface pointer wrapped in an RCW.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
    }

    // Generated from typelib signature:
    // interface IFillStyle6(IFillStyle61)
	//     [uuid(D47B0889-1730-4653-917D-20B90E03D144)]
	//     HRESULT _stdcall get_Color([out, retval] IColor61** pVal);
	//     HRESULT _stdcall set_Color([in] IColor61* pVal);
	//     HRESULT _stdcall get_Texture([out, retval] IObjectTexture61** pVal);
	[global::System.Runtime.InteropServices.GuidAttribute("D47B0889-1730-4653-917D-20B90E03D144")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFillStyle61
    {	    
        /// <summary>
        /// IFillStyle61 has the same layout as IFillStyle6 but is typed to IColor61 and
        /// IObjectTexture61. A color from the IColor6 family cannot be assigned here without a
        /// matching cast.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IColor61 Color {
		    // The getter returns the fill color as an IColor61 wrapper.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
            // The setter marshals the given IColor61 into COM as an input interface pointer.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	        [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [param: global::System.Runtime.InteropServices.InAttribute()]
	        set;
        }
        
        /// <summary>
        /// Texture is read-only here as well, and changes go through the returned IObjectTexture61.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        IObjectTexture61 Texture {
		    // The return is marshaled as an interface and surfaces as an RCW.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
    }

    // Generated from typelib signature:
    // interface IFillStyle6(IFillStyle65)
	//     [uuid(FD4B7686-C87A-4697-A9FF-38ECB0F12DC0)]
	//     HRESULT _stdcall get_Color([out, retval] IColor65** pVal);
	//     HRESULT _stdcall set_Color([in] IColor65* pVal);
	//     HRESULT _stdcall get_Texture([out, retval] IObjectTexture65** pVal);
	[global::System.Runtime.InteropServices.GuidAttribute("FD4B7686-C87A-4697-A9FF-38ECB0F12DC0")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFillStyle65
    {	    
        /// <summary>
        /// IFillStyle65 pairs with IColor65 and IObjectTexture65. Its GUID, not its shape, decides
        /// whether a cast to it succeeds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IColor65 Color {
		    // The color is returned as an IColor65 wrapper.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
            // Assigning Color sends an IColor65 interface pointer in.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	        [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [param: global::System.Runtime.InteropServices.InAttribute()]
	        set;
        }
        
        /// <summary>
        /// Texture exposes an IObjectTexture65 through a getter only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        IObjectTexture65 Texture {
		    // The texture arrives as an RCW over the COM object.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
    }

    // Generated from typelib signature:
    // interface IFillStyle6(IFillStyle66)
	//     [uuid(0879546F-D306-48D2-965E-4EF6D6741F8B)]
	//     HRESULT _stdcall get_Color([out, retval] IColor66** pVal);
	//     HRESULT _stdcall set_Color([in] IColor66* pVal);
	//     HRESULT _stdcall get_Texture([out, retval] IObjectTexture66** pVal);
	[global::System.Runtime.InteropServices.GuidAttribute("0879546F-D306-48D2-965E-4EF6D6741F8B")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFillStyle66
    {	    
        /// <summary>
        /// IFillStyle66 follows the same get/set Color and get Texture pattern with the 66 family
        /// of types.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IColor66 Color {
		    // The color comes back as an IColor66 interface.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
            // The setter passes an IColor66 to COM with In semantics, so nothing is marshaled back
            // on return.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	        [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [param: global::System.Runtime.InteropServices.InAttribute()]
	        set;
        }
        
        /// <summary>
        /// Texture has only a getter, typed to IObjectTexture66.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        IObjectTexture66 Texture {
		    // The returned texture is wrapped as an RCW.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
    }

    // Generated from typelib signature:
    // interface IFillStyle7(IFillStyle70)
	//     [uuid(B5F93D4C-3E03-4A45-9C80-16423C392259)]
	//     HRESULT _stdcall get_Color([out, retval] IColor70** pVal);
	//     HRESULT _stdcall set_Color([in] IColor70* pVal);
	//     HRESULT _stdcall get_Texture([out, retval] IObjectTexture70** pVal);
	[global::System.Runtime.InteropServices.GuidAttribute("B5F93D4C-3E03-4A45-9C80-16423C392259")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFillStyle70
    {	    
        /// <summary>
        /// IFillStyle70 binds Color to IColor70. Because these calls go through the vtable, the
        /// get, set and Texture members must keep this order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IColor70 Color {
		    // The getter returns an IColor70 RCW.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
            // The setter sends the given IColor70 pointer to COM.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	        [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [param: global::System.Runtime.InteropServices.InAttribute()]
	        set;
        }
        
        /// <summary>
        /// Texture is read-only and typed to IObjectTexture70.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        IObjectTexture70 Texture {
		    // The texture is marshaled back as an interface.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
    }

    // Generated from typelib signature:
    // interface IFillStyle7(IFillStyle701)
	//     [uuid(2FA96FD0-A324-46B6-8B71-9E626D27690F)]
	//     HRESULT _stdcall get_Color([out, retval] IColor701** pVal);
	//     HRESULT _stdcall set_Color([in] IColor701* pVal);
	//     HRESULT _stdcall get_Texture([out, retval] IObjectTexture701** pVal);
	[global::System.Runtime.InteropServices.GuidAttribute("2FA96FD0-A324-46B6-8B71-9E626D27690F")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFillStyle701
    {	    
        /// <summary>
        /// IFillStyle701 uses IColor701 and IObjectTexture701. It is a separate COM interface from
        /// IFillStyle70 despite the same members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IColor701 Color {
		    // The color is returned as an IColor701 wrapper.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
            // Assignment passes an IColor701 interface pointer inward.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	        [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [param: global::System.Runtime.InteropServices.InAttribute()]
	        set;
        }
        
        /// <summary>
        /// Texture has a getter only, returning an IObjectTexture701.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        IObjectTexture701 Texture {
		    // The return value is an RCW over the COM texture object.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
    }

    // Generated from typelib signature:
    // interface IFillStyle7(IFillStyle71)
	//     [uuid(4CFAB1E9-BDE4-4D9E-94FB-66E170AB7233)]
	//     HRESULT _stdcall get_Color([out, retval] IColor71** pVal);
	//     HRESULT _stdcall set_Color([in] IColor71* pVal);
	//     HRESULT _stdcall get_Texture([out, retval] IObjectTexture71** pVal);
	[global::System.Runtime.InteropServices.GuidAttribute("4CFAB1E9-BDE4-4D9E-94FB-66E170AB7233")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFillStyle71
    {	    
        /// <summary>
        /// IFillStyle71 pairs with IColor71 and IObjectTexture71 and keeps the same dispatch ids as
        /// the other fill-style interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IColor71 Color {
		    // The getter returns an IColor71.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
            // The setter takes an IColor71 as an input interface pointer.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	        [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		    [param: global::System.Runtime.InteropServices.InAttribute()]
	        set;
        }
        
        /// <summary>
        /// Texture is exposed read-only as IObjectTexture71.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        IObjectTexture71 Texture {
		    // The texture is marshaled back as an interface and wrapped.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
    }

    // Generated from typelib signature:
    // interface IGeometry(IGeometry)
	//     [uuid(84CE9DF5-65AD-11D5-85C1-0001023952C1)]
	//     HRESULT _stdcall get_Dimension([out, retval] int*);
	//     HRESULT _stdcall IsEmpty([out, retval] VARIANT_BOOL*);
	//     HRESULT _stdcall SetEmpty();
	//     HRESULT _stdcall IsSimple([out, retval] VARIANT_BOOL*);
	//     HRESULT _stdcall get_Envelope([out, retval] IGeometry** pVal);
	//     HRESULT _stdcall Clone([out, retval] IGeometry**);
	//     HRESULT _stdcall get_GeometryType([out, retval] SGGeometryTypeId*);
	//     HRESULT _stdcall get_GeometryTypeStr([out, retval] BSTR*);
	//     HRESULT _stdcall get_Wks([out, retval] IWks** pVal);
	//     HRESULT _stdcall get_SpatialOperator([out, retval] ISpatialOperator** pVal);
	//     HRESULT _stdcall get_SpatialRelation([out, retval] ISpatialRelation** pVal);
	//     HRESULT _stdcall StartEdit();
	//     HRESULT _stdcall EndEdit([out, retval] IGeometry** pGeom);
	[global::System.Runtime.InteropServices.GuidAttribute("84CE9DF5-65AD-11D5-85C1-0001023952C1")]
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IGeometry
    {	    
        /// <summary>
        /// Dimension is read from get_Dimension as an int. It is the first member after IDispatch,
        /// so every later IGeometry slot depends on it staying here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int Dimension {
		    // The runtime stub performs the call; a failing HRESULT becomes an exception.
		    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	        get;
        }
        
		/// <summary>
		/// IsEmpty is a method rather than a property, as in the type library. Its VARIANT_BOOL
		/// out-value is converted to bool by default COM interop marshaling.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEmpty();
        
		/// <summary>
		/// SetEmpty returns nothing to the caller, so only an exception signals failure. These
		/// declarations carry no DispIdAttribute, so what binds them for C# callers is their
		/// position between Dimension and Envelope.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEmpty();
        
		/// <summary>
		/// IsSimple returns a VARIANT_BOOL converted to bool. Moving this method, or either one
		/// before it, would shift every later slot and misroute the calls.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSimple();       
	
        /// <summary>
        /// Envelope is returned as another IGeometry, so it can be queried with these same members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        IGeometry Envelope {
		    // The envelope arrives as an RCW over its own COM object.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }

        
		/// <summary>
		/// Clone returns the general IGeometry type, so a caller that needs a more specific
		/// interface must cast the result. A failure surfaces as an exception, not as null.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGeometry Clone();

		
        /// <summary>
        /// GeometryType returns the SGGeometryTypeId enum, which is marshaled as its underlying
        /// integer. A value outside the declared members still converts without error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        SGGeometryTypeId GeometryType {
		    // The stub reads get_GeometryType.
		    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	        get;
        }

        
        /// <summary>
        /// GeometryTypeStr gives the geometry type as text.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        string GeometryTypeStr {
		    // BStr marshaling converts the returned BSTR into a managed string, and the runtime
		    // frees the native BSTR.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
        /// <summary>
        /// Wks returns an IWks interface wrapped as an RCW.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        IWks Wks {
		    // The result is marshaled as an interface pointer.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
        /// <summary>
        /// SpatialOperator returns a separate ISpatialOperator object from this geometry.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        ISpatialOperator SpatialOperator {
		    // It is returned as an RCW.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
        /// <summary>
        /// SpatialRelation returns an ISpatialRelation object in the same way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        ISpatialRelation SpatialRelation {
		    // The relation object is marshaled back as an interface.
		    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		    get;
        }
        
		
        /// <summary>
        /// StartEdit takes no arguments and returns nothing, so only an exception reports a
        /// failure. It is declared before EndEdit to match the type-library slot order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartEdit();
        
		/// <summary>
		/// EndEdit hands back an IGeometry. The caller receives it as a separate reference, to keep
		/// or to compare with the geometry it called StartEdit on.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGeometry EndEdit();
    }
}
