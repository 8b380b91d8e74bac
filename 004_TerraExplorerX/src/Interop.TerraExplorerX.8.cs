/*
 * Declares managed views of COM automation interfaces so .NET code can drive building-face,
 * building-sides and clipboard objects supplied by a native component. Each interface is ComImport
 * with a fixed Guid, so casting a runtime callable wrapper to it triggers QueryInterface for that
 * IID. None sets InterfaceType, so each defaults to dual: managed calls bind through the vtable in
 * declaration order, and late-bound callers use the DispIds. The sides interfaces repeat the fill,
 * color and texture members of their face bases and add a collection surface of enumerator,
 * default indexer and count. The clipboard interface has the same collection shape, plus adding by
 * object ID and emptying.
 */
namespace TerraExplorerX
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A face with a fill mode, a color and a read-only texture. Because of ComImport there is no
    /// managed body: every member is a call into the COM object behind the wrapper, and a failing
    /// HRESULT comes back as an exception since PreserveSig is not set.
    /// </summary>
    [ComImport, Guid("572BD39C-EFF8-4A1F-93F2-C77E4DC64200"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildingFace70
    {
        /// <summary>
        /// Getter and setter share one DispId, as a COM property's get and put do, and the enum
        /// crosses the boundary as its underlying integer.
        /// </summary>
        [DispId(0x60020000)]
        FaceFillTypeCode FillType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// UnmanagedType.Interface passes a raw pointer of this exact color interface type in both
        /// directions, not a VARIANT or a plain IDispatch.
        /// </summary>
        [DispId(0x60020002)]
        IColor70 Color { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Only a getter is declared, so the texture object itself cannot be replaced through this
        /// interface.
        /// </summary>
        [DispId(0x60020004)]
        IObjectTexture70 Texture { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Same member order and DispIds as IBuildingFace70, but with its own IID and typed against
    /// IColor701 and IObjectTexture701. Because the IIDs differ, an object that supports one of
    /// these interfaces need not support the other.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation), Guid("523C5BE3-373F-4A65-BAB4-FEA72D4EF3FB")]
    public interface IBuildingFace701
    {
        /// <summary>
        /// Declaration order here is vtable order for a dual interface, so moving FillType below
        /// Color would send managed calls to the wrong native slot.
        /// </summary>
        [DispId(0x60020000)]
        FaceFillTypeCode FillType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        IColor701 Color { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        IObjectTexture701 Texture { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// A third face interface of the same shape, typed against IColor71 and IObjectTexture71.
    /// </summary>
    [ComImport, Guid("E1D12525-4EAD-42A1-A60A-EFC17AF77B8F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildingFace71
    {
        [DispId(0x60020000)]
        FaceFillTypeCode FillType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        IColor71 Color { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        IObjectTexture71 Texture { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Inherits a face interface and IEnumerable, yet redeclares FillType, Color and Texture. COM
    /// interop does not place a managed base interface's members in the derived interface's vtable.
    /// The redeclared members hide the inherited ones and must stay first, in this order, ahead of
    /// the collection members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation), Guid("84CE9DEB-65AD-11D5-85C1-0001023952C1")]
    public interface IBuildingSides6 : IBuildingFace6, IEnumerable
    {
        /// <summary>
        /// Uses the same DispId as the face's FillType, so a late-bound call reaches the same
        /// native property through either interface.
        /// </summary>
        [DispId(0x60020000)]
        FaceFillTypeCode FillType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        IColor6 Color { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        IObjectTexture6 Texture { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The FHidden and FRestricted flags hide this member from type-library browsers and
        /// restrict it for script callers. The custom marshaler wraps the IEnumVARIANT the object
        /// returns in an IEnumerator, which is what lets foreach walk the sides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member. The index travels as a VARIANT, so it may be any
        /// boxed value the native object accepts. The element also returns as a VARIANT inside an
        /// object, which the caller must cast.
        /// </summary>
        [DispId(0)]
        object this[[MarshalAs(UnmanagedType.Struct), In] object Index] { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Nothing here fixes the index base, so whether valid indices run from 0 to Count-1 or
        /// from 1 to Count depends on the native object.
        /// </summary>
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Same layout as IBuildingSides6 over IBuildingFace61, with IColor61 and IObjectTexture61 as
    /// the member types.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation), Guid("16E87BF1-A94A-4654-8220-F1C0D2E3F065")]
    public interface IBuildingSides61 : IBuildingFace61, IEnumerable
    {
        [DispId(0x60020000)]
        FaceFillTypeCode FillType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        IColor61 Color { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        IObjectTexture61 Texture { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The same custom marshaler converts the enumerator. The order of the stacked attributes
        /// has no effect on marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Index is a VARIANT, so passing an int and passing a string both compile. A value the
        /// native side rejects fails at run time as an exception.
        /// </summary>
        [DispId(0)]
        object this[[MarshalAs(UnmanagedType.Struct), In] object Index] { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Same layout over IBuildingFace65, typed against IColor65 and IObjectTexture65.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation), Guid("7C93187C-98FF-4D61-BE75-63EB565515B0")]
    public interface IBuildingSides65 : IBuildingFace65, IEnumerable
    {
        [DispId(0x60020000)]
        FaceFillTypeCode FillType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        IColor65 Color { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        IObjectTexture65 Texture { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The default member at DispId 0 is read-only here; no setter is declared, so elements
        /// cannot be replaced by index.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Same layout over IBuildingFace66, typed against IColor66 and IObjectTexture66.
    /// </summary>
    [ComImport, Guid("977DBAE7-9BC0-4155-B49F-3E6352D422CC"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildingSides66 : IBuildingFace66, IEnumerable
    {
        [DispId(0x60020000)]
        FaceFillTypeCode FillType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        IColor66 Color { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        IObjectTexture66 Texture { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Getter only; the In and MarshalAs attributes on Index keep the argument one-way and
        /// packed as a VARIANT.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Same layout over IBuildingFace70. Its FillType, Color and Texture mirror that interface's
    /// members slot for slot, ahead of the collection members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation), Guid("A68E7EBC-BD25-4711-BDC6-349E74C88C92")]
    public interface IBuildingSides70 : IBuildingFace70, IEnumerable
    {
        [DispId(0x60020000)]
        FaceFillTypeCode FillType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        IColor70 Color { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        IObjectTexture70 Texture { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the element as object. A caller expecting a face must cast it to a suitable
        /// interface, which triggers QueryInterface on the element.
        /// </summary>
        [DispId(0)]
        object this[[MarshalAs(UnmanagedType.Struct), In] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Same layout over IBuildingFace701, typed against IColor701 and IObjectTexture701.
    /// </summary>
    [ComImport, Guid("946078F2-4832-4339-9592-58A91B60BB87"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildingSides701 : IBuildingFace701, IEnumerable
    {
        [DispId(0x60020000)]
        FaceFillTypeCode FillType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        IColor701 Color { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        IObjectTexture701 Texture { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Both the argument and the result are marshaled as VARIANT, matching the other indexers
        /// at DispId 0.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Same layout over IBuildingFace71, typed against IColor71 and IObjectTexture71.
    /// </summary>
    [ComImport, Guid("C520FF9C-DC7B-4626-A5E8-F1BF5EE5FEAC"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildingSides71 : IBuildingFace71, IEnumerable
    {
        [DispId(0x60020000)]
        FaceFillTypeCode FillType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020002)]
        IColor71 Color { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60020004)]
        IObjectTexture71 Texture { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Same VARIANT-based default member as in the other sides interfaces. Count at DispId 1
        /// bounds the indices a loop should try.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// A clipboard collection with no face members, so its vtable begins directly with the
    /// enumerator, followed by the indexer, Count, AddObject and RemoveAll in that order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation), Guid("84CE9E16-65AD-11D5-85C1-0001023952C1")]
    public interface IClipboard65 : IEnumerable
    {
        /// <summary>
        /// Unlike the sides interfaces, this enumerator is neither hidden nor restricted, but the
        /// same marshaler still converts it from IEnumVARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Elements come back boxed in object from a VARIANT. The shape of what this indexer yields
        /// is not declared here.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Count is read through the vtable on each call, so it reflects AddObject and RemoveAll
        /// calls made before it.
        /// </summary>
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ObjectID is sent as a BSTR, and a null string becomes a null BSTR. How the native object
        /// treats an unknown or repeated ID is not decided in this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddObject([In, MarshalAs(UnmanagedType.BStr)] string ObjectID);
        /// <summary>
        /// Takes no arguments and returns nothing. Afterwards Count should be read again rather
        /// than reusing an earlier value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
