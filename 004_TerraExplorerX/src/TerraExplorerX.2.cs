/*
 * Declares the COM interop interfaces through which managed code reaches native feature objects
 * and their attribute collections. Every member is an InternalCall with no managed body: the
 * runtime forwards the call to the native object, converting strings to and from BSTR and object
 * values to and from VARIANT. A feature hands out a FeatureAttributes collection, and that
 * collection can be enumerated with foreach, indexed, counted or searched by name to get attribute
 * objects whose Value can be read and written. Several interfaces repeat the same members under
 * different names and GUIDs, and a cast to one of them asks the native object for that exact GUID.
 */
namespace TerraExplorerX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// The GUID is the interface ID the runtime requests when a native object is cast to this type,
    /// so changing it makes that cast fail with InvalidCastException. FDispatchable also lets
    /// late-bound callers reach the members through IDispatch using the DispIds below.
    /// </summary>
    [ComImport, Guid("21EF39E0-30E9-484E-AAFD-BAEC64F8100A"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IFeatureAttribute70
    {
        /// <summary>
        /// Get-only, so an attribute's name cannot be changed through this interface.
        /// </summary>
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Both directions marshal as BSTR, so callers always read and write the value as a string,
        /// and each set is passed straight to the native object.
        /// </summary>
        [DispId(0x60020001)]
        string Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Same members, DispIds and marshaling as the interface above; only the GUID differs, and that
    /// GUID alone decides which native interface a cast to this type obtains.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("84CE9E08-65AD-11D5-85C1-0001023952C1")]
    public interface IFeatureAttribute6
    {
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        string Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("B202DA01-DA8F-459B-8896-3D139C61FA09")]
    public interface IFeatureAttribute61
    {
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        string Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("DF6B5F71-9194-4035-A55A-0AFC3F6AAB9D")]
    public interface IFeatureAttribute65
    {
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        string Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("D3FDE445-4A9D-43E5-970C-9AFA4737F594"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IFeatureAttribute66
    {
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        string Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("D2E19BBB-36E6-432A-8B53-6A96401B00B1")]
    public interface IFeatureAttribute701
    {
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        string Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("0A4526D5-57C4-4B70-9D2D-E0C5610ED3B4"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IFeatureAttribute71
    {
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        string Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Deriving from IEnumerable lets callers use foreach directly on the native collection.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("84CE9E09-65AD-11D5-85C1-0001023952C1")]
    public interface IFeatureAttributes6 : IEnumerable
    {
        /// <summary>
        /// Redeclared with new so that this interface's own slot carries the custom marshaler,
        /// which wraps the native enumerator in a managed IEnumerator; each item comes back as a
        /// plain object that must be cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers. Index is marshaled as a
        /// VARIANT, so any boxed value can be passed, and the result is an untyped object that the
        /// caller must cast.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Number of items in the collection; a loop over the indexer depends on it, while foreach
        /// does not.
        /// </summary>
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Name lookup that returns the typed attribute interface, unlike the indexer, which
        /// returns object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureAttribute6 GetFeatureAttribute([In, MarshalAs(UnmanagedType.BStr)] string attributeNameStr);
    }

    /// <summary>
    /// Same shape as the collection above, but its lookup method returns the attribute interface
    /// with the matching suffix.
    /// </summary>
    [ComImport, Guid("B3C747DA-4E7F-4ED3-85EE-E763F9F5314C"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IFeatureAttributes61 : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureAttribute61 GetFeatureAttribute([In, MarshalAs(UnmanagedType.BStr)] string attributeNameStr);
    }

    /// <summary>
    /// Same shape again; only the GUID and the typed return of GetFeatureAttribute differ.
    /// </summary>
    [ComImport, Guid("122CC6D4-4D18-4FE5-B67B-2019B2868971"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IFeatureAttributes65 : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureAttribute65 GetFeatureAttribute([In, MarshalAs(UnmanagedType.BStr)] string attributeNameStr);
    }

    /// <summary>
    /// The runtime builds a ComImport interface's vtable from the members declared in that
    /// interface, in source order. That is why the 0x6002 block appears here ahead of the 0x6003
    /// members, and moving or removing any member would shift every later slot and call the wrong
    /// native method.
    /// </summary>
    [ComImport, Guid("56AFF607-DE5B-48EE-A578-3FA41905F8A9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IFeature71 : ITerraExplorerObject71
    {
        [DispId(0x60020000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        ObjectTypeCode ObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IndexerName exposes this indexer to other languages as a property called ClientData. In
        /// C# it is used as feature[ns], storing and returning one string for each Namespace key.
        /// </summary>
        [DispId(0x60020002), IndexerName("ClientData")]
        string this[[In, MarshalAs(UnmanagedType.BStr)] string Namespace] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read and write go through separate accessor slots, so both must stay in this order.
        /// </summary>
        [DispId(0x60020004)]
        bool SaveInFlyFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Sends a value keyed by an integer Code. Param is boxed into a VARIANT, so values of any
        /// type can cross.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);

        /// <summary>
        /// Returns the VARIANT stored under Code as a boxed object, which the caller must cast to
        /// the expected type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParam([In] int Code);

        /// <summary>
        /// Setting Geometry passes an interface pointer to the native side, while the getter
        /// returns one.
        /// </summary>
        [DispId(0x60030000)]
        IGeometry Geometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Read-only counterpart of Geometry with its own DispId; it has no setter, so it cannot be
        /// assigned.
        /// </summary>
        [DispId(0x60030002)]
        IGeometry GeometryZ { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The returned collection is typed with the same suffix as this feature interface, so its
        /// items and lookups stay in that family without further casts.
        /// </summary>
        [DispId(0x60030003)]
        IFeatureAttributes71 FeatureAttributes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Read-only; the value is returned as the FeatureState enum.
        /// </summary>
        [DispId(0x60030004)]
        FeatureState State { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60030005)]
        string DataSourceFeatureID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60030006)]
        string ParentGroupID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60030007)]
        string LayerID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Tint is exchanged as an interface pointer in both directions, so a color object is
        /// assigned rather than a numeric value.
        /// </summary>
        [DispId(0x60030008)]
        IColor71 Tint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The setter writes to the native object directly; the getter reads the current value back
        /// from it.
        /// </summary>
        [DispId(0x6003000a)]
        bool Show { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Looks up a value by string name and returns it as a boxed VARIANT, so the result type
        /// depends on the native side and must be checked before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Declares the same members in the same order as the feature interface above, which keeps the
    /// vtable layout identical. Only the GUID, the base interface and the types returned by
    /// FeatureAttributes and Tint differ.
    /// </summary>
    [ComImport, Guid("D775D608-7196-4F78-94E1-605D2B9B55C1"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IFeature701 : ITerraExplorerObject701
    {
        [DispId(0x60020000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        ObjectTypeCode ObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60020002), IndexerName("ClientData")]
        string this[[In, MarshalAs(UnmanagedType.BStr)] string Namespace] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60020004)]
        bool SaveInFlyFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParam([In] int Code);

        /// <summary>
        /// Declared in the same position as in the interface above, because slot order, not the
        /// name, selects the native method.
        /// </summary>
        [DispId(0x60030000)]
        IGeometry Geometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60030002)]
        IGeometry GeometryZ { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the attributes collection typed with this interface's own suffix.
        /// </summary>
        [DispId(0x60030003)]
        IFeatureAttributes701 FeatureAttributes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60030004)]
        FeatureState State { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60030005)]
        string DataSourceFeatureID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60030006)]
        string ParentGroupID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60030007)]
        string LayerID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The color interface type follows this interface's suffix, so code that assigns Tint must
        /// supply that exact type.
        /// </summary>
        [DispId(0x60030008)]
        IColor701 Tint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x6003000a)]
        bool Show { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Last vtable slot of this interface; any new member added above it would change which
        /// native method this call reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
