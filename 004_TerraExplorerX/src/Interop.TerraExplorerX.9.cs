/*
 * Declares COM interop contracts that let managed code call clipboard collections, codec settings
 * and colour objects living in a COM server. Each interface is bound by its Guid, and every member
 * is an InternalCall stub, so the runtime routes each call into the COM object and no managed body
 * exists. The interfaces in each family differ only in Guid, except that later codec contracts add
 * IsWmv. Callers cast a COM object to the interface whose Guid it supports. Within an interface,
 * member order and DispIds must match the server's type library.
 */
namespace TerraExplorerX {
    using System.Collections;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// COM collection of object IDs, reached through the Guid above. The runtime binds calls by
    /// vtable position, so members must stay in this order. Because it extends IEnumerable, foreach
    /// works on it through the marshaled GetEnumerator.
    /// </summary>
    [Guid("360452A1-D8FB-41A7-A2B6-A74EFB51A32B")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface IClipboard66 : IEnumerable {

        /// <summary>
        /// The server returns a COM enumerator, and the framework's
        /// EnumeratorToEnumVariantMarshaler from the CustomMarshalers assembly wraps it as a .NET
        /// IEnumerator. The assembly-qualified string must resolve at run time, or the call fails
        /// when marshaling. The new modifier replaces IEnumerable.GetEnumerator, so foreach uses
        /// this marshaled slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers reach it as the
        /// collection's indexer. Index travels as a VARIANT (UnmanagedType.Struct on object), so
        /// any boxed value the server accepts may be passed. The result also returns as a VARIANT.
        /// </summary>
        [DispId(0)]
        object this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Read-only element count, exposed at dispatch id 1. The number of items that enumeration
        /// yields comes from the server, not from this stub.
        /// </summary>
        [DispId(1)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The ID crosses as a BSTR, and the [In] attribute means the string is only sent, never
        /// copied back. What the server does with an unknown or duplicate ID is up to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddObject([In()] [MarshalAs(UnmanagedType.BStr)] string ObjectID);

        /// <summary>
        /// Empties the collection on the server side, so wrappers or enumerators already obtained
        /// may see changed contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }

    /// <summary>
    /// Same member layout as IClipboard66 under a different Guid. Code written against one cannot
    /// be cast to the other, even though the signatures match.
    /// </summary>
    [Guid("E16F0845-C16B-4A57-8A06-F1D7631D759F")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface IClipboard70 : IEnumerable {

        /// <summary>
        /// Enumerator marshaling works the same as in the other clipboard interfaces: a COM
        /// enumerator wrapped as IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Default indexer at DispId 0, with the index and the result both passed as VARIANTs.
        /// </summary>
        [DispId(0)]
        object this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] {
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
        /// The object ID goes in as an input-only BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddObject([In()] [MarshalAs(UnmanagedType.BStr)] string ObjectID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }

    /// <summary>
    /// A third clipboard contract with the same shape, bound only through its own Guid.
    /// </summary>
    [Guid("92C217B4-16AF-40E4-828F-39098D8326B8")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface IClipboard701 : IEnumerable {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        object this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] {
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
        void AddObject([In()] [MarshalAs(UnmanagedType.BStr)] string ObjectID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }

    /// <summary>
    /// The last clipboard contract in this file; apart from the Guid it matches the three above.
    /// </summary>
    [Guid("E42E7952-2A61-4844-9763-6C4D0EB0DA2C")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface IClipboard71 : IEnumerable {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        object this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] {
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
        void AddObject([In()] [MarshalAs(UnmanagedType.BStr)] string ObjectID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }

    /// <summary>
    /// Codec settings object. CanSetQuality and IsConfigurable let a caller check capabilities
    /// before writing Quality or opening the configuration dialog.
    /// </summary>
    [Guid("84CE9E0C-65AD-11D5-85C1-0001023952C1")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface ICodecInfo6 {

        /// <summary>
        /// Returns a bool marshaled from the COM call, checked before assigning Quality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSetQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsConfigurable();

        /// <summary>
        /// Asks the server to show its own configuration UI, so the call can block until the dialog
        /// closes and belongs on a UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowConfigDialog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDefaultQuality();

        /// <summary>
        /// The name arrives as a BSTR that the marshaler turns into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        /// <summary>
        /// Ids here follow member order: the first member's id plus five preceding methods gives
        /// 1610743813. A new member inserted before this property would shift the id that the
        /// server expects.
        /// </summary>
        [DispId(1610743813)]
        double Quality {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// Same layout and dispatch id as ICodecInfo6, under its own Guid.
    /// </summary>
    [Guid("FD765AF5-6982-4E41-94DC-2464CD243CA4")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface ICodecInfo61 {

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSetQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsConfigurable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowConfigDialog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDefaultQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        [DispId(1610743813)]
        double Quality {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// Another codec contract matching ICodecInfo6 apart from the Guid.
    /// </summary>
    [Guid("2F674705-1755-43C3-A2F9-97929F250476")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface ICodecInfo65 {

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSetQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsConfigurable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowConfigDialog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDefaultQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        [DispId(1610743813)]
        double Quality {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// Matches ICodecInfo6 apart from the Guid, including Quality at 1610743813.
    /// </summary>
    [Guid("CAD76246-B1AF-4527-B5BF-697549406FC4")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface ICodecInfo66 {

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSetQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsConfigurable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowConfigDialog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDefaultQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        [DispId(1610743813)]
        double Quality {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// Adds IsWmv after GetName, so this family has six methods ahead of Quality instead of five.
    /// </summary>
    [Guid("60869632-11E7-440E-9F9B-6CCE942A4B2C")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface ICodecInfo70 {

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSetQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsConfigurable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowConfigDialog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDefaultQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        /// <summary>
        /// Extra boolean query placed before Quality; its position is why the Quality id below
        /// moves up by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsWmv();

        /// <summary>
        /// Six methods precede Quality here, so its id is one higher than in the five-method
        /// contracts (1610743814 vs 1610743813). Copying the older id would make late-bound calls
        /// reach the wrong member.
        /// </summary>
        [DispId(1610743814)]
        double Quality {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// Same six-method layout as ICodecInfo70, with Quality at 1610743814.
    /// </summary>
    [Guid("D03A00F5-49BB-4ABA-B549-09187DB4BAAF")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface ICodecInfo701 {

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSetQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsConfigurable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowConfigDialog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDefaultQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsWmv();

        [DispId(1610743814)]
        double Quality {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// Same layout as ICodecInfo70 under its own Guid.
    /// </summary>
    [Guid("F91167C2-FB5A-4460-9BDD-E31FC75F6D1E")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface ICodecInfo71 {

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSetQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsConfigurable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowConfigDialog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDefaultQuality();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsWmv();

        /// <summary>
        /// Must stay one past the five earlier ids, matching the IsWmv layout.
        /// </summary>
        [DispId(1610743814)]
        double Quality {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// Colour value object that converts a colour between packed integer layouts and an HTML
    /// string. Each From method sets the colour and each To method reads it back in the named
    /// layout.
    /// </summary>
    [Guid("84CE9DBA-65AD-11D5-85C1-0001023952C1")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface IColor6 {

        /// <summary>
        /// Packed colour exposed as a property; as the first member it takes the base id
        /// 1610743808. It can be read and written directly, apart from the From and To methods.
        /// </summary>
        [DispId(1610743808)]
        uint abgrColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Parses an HTML colour string sent as an input-only BSTR. How malformed text is handled
        /// depends on the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromHTMLColor([In()] [MarshalAs(UnmanagedType.BStr)] string htmlColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToHTMLColor();

        /// <summary>
        /// Each From and To pair takes or returns an unsigned 32-bit packed value whose byte order
        /// is named by the method. The caller must pick the pair matching its data's layout, or the
        /// channels will be swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromBGRColor([In()] uint BGRColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToBGRColor();

        /// <summary>
        /// Sets the colour from a packed value in the same layout as the abgrColor property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromABGRColor([In()] uint abgrColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToABGRColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromRGBColor([In()] uint RGBColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToRGBColor();

        /// <summary>
        /// Packed layout with alpha in the first-named channel, the counterpart of ToARGBColor
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromARGBColor([In()] uint ARGBColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToARGBColor();

        /// <summary>
        /// Alpha is passed as a double separately from the packed forms. Its valid range is not
        /// stated here, so callers should use the scale the server documents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAlpha([In()] double Alpha);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetAlpha();
    }

    /// <summary>
    /// Same colour contract as IColor6 under a different Guid, including abgrColor at the base id.
    /// </summary>
    [Guid("12AC845B-0D06-4E74-AE50-C862A67EB386")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface IColor61 {

        [DispId(1610743808)]
        uint abgrColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromHTMLColor([In()] [MarshalAs(UnmanagedType.BStr)] string htmlColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToHTMLColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromBGRColor([In()] uint BGRColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToBGRColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromABGRColor([In()] uint abgrColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToABGRColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromRGBColor([In()] uint RGBColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToRGBColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromARGBColor([In()] uint ARGBColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToARGBColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAlpha([In()] double Alpha);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetAlpha();
    }

    /// <summary>
    /// The last colour contract here; its members and ids match IColor6 and IColor61.
    /// </summary>
    [Guid("04EE0C2B-438B-4D95-BBCF-E17181723BA6")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable))]
    public interface IColor65 {

        /// <summary>
        /// Same base id as the other colour contracts, so late-bound callers find abgrColor in the
        /// same slot.
        /// </summary>
        [DispId(1610743808)]
        uint abgrColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromHTMLColor([In()] [MarshalAs(UnmanagedType.BStr)] string htmlColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToHTMLColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromBGRColor([In()] uint BGRColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToBGRColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromABGRColor([In()] uint abgrColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToABGRColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromRGBColor([In()] uint RGBColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToRGBColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromARGBColor([In()] uint ARGBColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ToARGBColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAlpha([In()] double Alpha);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetAlpha();
    }
}
