#pragma warning disable 1591

namespace TerraExplorerX
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// TE DateTime Class Interface
    /// </summary>
    [Guid("09281700-D214-4EE7-88C9-13EC55F76555")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation |
        TypeLibTypeFlags.FDispatchable)]
    public interface IDateTime65
    {

        // Methods:

        /// <summary>
        /// TE DateTime SetMode Method
        /// </summary>
        /// <param name="Mode">[in] IG SLIDER_DISPLAY_MODE Mode</param>
        void SetMode(
            [In()] SliderDisplayMode Mode);

        // Properties:

        /// <summary>
        /// TE DateTime TimeZoneMode Property
        /// </summary>
        [DispId(0x60020001)]
        TimeZoneType TimeZoneMode { get; set; }

        /// <summary>
        /// TE DateTime DisplaySun Property
        /// </summary>
        [DispId(0x60020003)]
        bool DisplaySun { get; set; }

        /// <summary>
        /// TE DateTime Current Property
        /// </summary>
        [DispId(0x60020005)]
        object Current
        {
            // Struct on an object return marshals the value as a VARIANT. The caller gets a boxed
            // value whose runtime type it must test before casting to a date.
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // Struct on the setter packs the assigned object into a VARIANT. The value must be a
            // type that converts to a VARIANT; otherwise the call fails during marshaling, before
            // it reaches the viewer.
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime FixedLocalTime Property
        /// </summary>
        [DispId(0x60020007)]
        object FixedLocalTime
        {
            // In this interface FixedLocalTime uses dispatch id 0x60020007. The later interfaces
            // give that id to CurrentTimeBuffer and move FixedLocalTime to 0x60020009. A
            // late-bound call made by id against the wrong version therefore reaches a different
            // property.
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeRangeStart Property
        /// </summary>
        [DispId(0x60020009)]
        object TimeRangeStart
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeRangeEnd Property
        /// </summary>
        [DispId(0x6002000b)]
        object TimeRangeEnd
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeZoneKey Property
        /// </summary>
        [DispId(0x6002000d)]
        string TimeZoneKey
        {
            // TimeZoneKey crosses as a BSTR. A null string on either side maps to a null BSTR, not
            // to a failure of the marshaler.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeZoneDisplayName Property
        /// </summary>
        [DispId(0x6002000f)]
        string TimeZoneDisplayName
        {
            // TimeZoneDisplayName is 0x6002000f here, but that id is TimeZoneKey in the later
            // interfaces. So a name-to-id mapping cached from one version must not be reused for
            // another.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// TE DateTime TimeZonesXML Property
        /// </summary>
        [DispId(0x60020010)]
        string TimeZonesXML
        {
            // TimeZonesXML has a getter only, so the list of zones can be read but never replaced
            // through this interface.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// TE DateTime Class Interface
    /// </summary>
    [Guid("156CD8B9-5979-4E3F-A0B4-0DD92BB86EFB")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation |
        TypeLibTypeFlags.FDispatchable)]
    public interface IDateTime66
    {

        // Methods:

        /// <summary>
        /// TE DateTime SetMode Method
        /// </summary>
        /// <param name="Mode">[in] IG SLIDER_DISPLAY_MODE Mode</param>
        void SetMode(
            [In()] SliderDisplayMode Mode);

        // Properties:

        /// <summary>
        /// TE DateTime TimeZoneMode Property
        /// </summary>
        [DispId(0x60020001)]
        TimeZoneType TimeZoneMode { get; set; }

        /// <summary>
        /// TE DateTime DisplaySun Property
        /// </summary>
        [DispId(0x60020003)]
        bool DisplaySun { get; set; }

        /// <summary>
        /// TE DateTime Current Property
        /// </summary>
        [DispId(0x60020005)]
        object Current
        {
            // Current crosses as a VARIANT, the same as in IDateTime65. The same boxed value works
            // against either version, while ids from IDateTime65 above 0x60020005 do not.
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime CurrentTimeBuffer Property
        /// </summary>
        [DispId(0x60020007)]
        int CurrentTimeBuffer { get; set; }

        /// <summary>
        /// TE DateTime FixedLocalTime Property
        /// </summary>
        [DispId(0x60020009)]
        object FixedLocalTime
        {
            // From this version on, FixedLocalTime, TimeRangeStart, TimeRangeEnd, TimeZoneKey and
            // the two read-only strings each sit two ids higher than in IDateTime65. That shift is
            // what makes room for CurrentTimeBuffer.
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeRangeStart Property
        /// </summary>
        [DispId(0x6002000b)]
        object TimeRangeStart
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeRangeEnd Property
        /// </summary>
        [DispId(0x6002000d)]
        object TimeRangeEnd
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeZoneKey Property
        /// </summary>
        [DispId(0x6002000f)]
        string TimeZoneKey
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeZoneDisplayName Property
        /// </summary>
        [DispId(0x60020011)]
        string TimeZoneDisplayName
        {
            // The ids for TimeZoneDisplayName and TimeZonesXML match in IDateTime66, IDateTime70,
            // IDateTime701 and IDateTime71. Only IDateTime65 differs.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// TE DateTime TimeZonesXML Property
        /// </summary>
        [DispId(0x60020012)]
        string TimeZonesXML
        {
            // This is a read-only BSTR. The marshaler converts it to a managed string and frees
            // the native copy on return.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// TE DateTime Class Interface
    /// </summary>
    [Guid("AFEFC5FE-5042-478E-A2B7-BC5E4DCD62D0")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation |
        TypeLibTypeFlags.FDispatchable)]
    public interface IDateTime70
    {

        // Methods:

        /// <summary>
        /// TE DateTime SetMode Method
        /// </summary>
        /// <param name="Mode">[in] IG SLIDER_DISPLAY_MODE Mode</param>
        void SetMode(
            [In()] SliderDisplayMode Mode);

        // Properties:

        /// <summary>
        /// TE DateTime TimeZoneMode Property
        /// </summary>
        [DispId(0x60020001)]
        TimeZoneType TimeZoneMode { get; set; }

        /// <summary>
        /// TE DateTime DisplaySun Property
        /// </summary>
        [DispId(0x60020003)]
        bool DisplaySun { get; set; }

        /// <summary>
        /// TE DateTime Current Property
        /// </summary>
        [DispId(0x60020005)]
        object Current
        {
            // IDateTime70 repeats the IDateTime66 layout id for id. Only the interface Guid tells
            // the two apart when querying the viewer object.
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime CurrentTimeBuffer Property
        /// </summary>
        [DispId(0x60020007)]
        int CurrentTimeBuffer { get; set; }

        /// <summary>
        /// TE DateTime FixedLocalTime Property
        /// </summary>
        [DispId(0x60020009)]
        object FixedLocalTime
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeRangeStart Property
        /// </summary>
        [DispId(0x6002000b)]
        object TimeRangeStart
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeRangeEnd Property
        /// </summary>
        [DispId(0x6002000d)]
        object TimeRangeEnd
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeZoneKey Property
        /// </summary>
        [DispId(0x6002000f)]
        string TimeZoneKey
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeZoneDisplayName Property
        /// </summary>
        [DispId(0x60020011)]
        string TimeZoneDisplayName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// TE DateTime TimeZonesXML Property
        /// </summary>
        [DispId(0x60020012)]
        string TimeZonesXML
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// TE DateTime Class Interface
    /// </summary>
    [Guid("1D934039-C0E5-46B9-BC97-87896CC9CCD6")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation |
        TypeLibTypeFlags.FDispatchable)]
    public interface IDateTime701
    {

        // Methods:

        /// <summary>
        /// TE DateTime SetMode Method
        /// </summary>
        /// <param name="Mode">[in] IG SLIDER_DISPLAY_MODE Mode</param>
        void SetMode(
            [In()] SliderDisplayMode Mode);

        // Properties:

        /// <summary>
        /// TE DateTime TimeZoneMode Property
        /// </summary>
        [DispId(0x60020001)]
        TimeZoneType TimeZoneMode { get; set; }

        /// <summary>
        /// TE DateTime DisplaySun Property
        /// </summary>
        [DispId(0x60020003)]
        bool DisplaySun { get; set; }

        /// <summary>
        /// TE DateTime Current Property
        /// </summary>
        [DispId(0x60020005)]
        object Current
        {
            // IDateTime701 has the same members and ids as IDateTime70 but its own Guid. A
            // QueryInterface for one does not imply support for the other.
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime CurrentTimeBuffer Property
        /// </summary>
        [DispId(0x60020007)]
        int CurrentTimeBuffer { get; set; }

        /// <summary>
        /// TE DateTime FixedLocalTime Property
        /// </summary>
        [DispId(0x60020009)]
        object FixedLocalTime
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeRangeStart Property
        /// </summary>
        [DispId(0x6002000b)]
        object TimeRangeStart
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeRangeEnd Property
        /// </summary>
        [DispId(0x6002000d)]
        object TimeRangeEnd
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeZoneKey Property
        /// </summary>
        [DispId(0x6002000f)]
        string TimeZoneKey
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeZoneDisplayName Property
        /// </summary>
        [DispId(0x60020011)]
        string TimeZoneDisplayName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// TE DateTime TimeZonesXML Property
        /// </summary>
        [DispId(0x60020012)]
        string TimeZonesXML
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// TE DateTime Class Interface
    /// </summary>
    [Guid("A5A99FC2-7A26-4F72-AD99-E6E717885278")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation |
        TypeLibTypeFlags.FDispatchable)]
    public interface IDateTime71
    {

        // Methods:

        /// <summary>
        /// TE DateTime SetMode Method
        /// </summary>
        /// <param name="Mode">[in] IG SLIDER_DISPLAY_MODE Mode</param>
        void SetMode(
            [In()] SliderDisplayMode Mode);

        // Properties:

        /// <summary>
        /// TE DateTime TimeZoneMode Property
        /// </summary>
        [DispId(0x60020001)]
        TimeZoneType TimeZoneMode { get; set; }

        /// <summary>
        /// TE DateTime DisplaySun Property
        /// </summary>
        [DispId(0x60020003)]
        bool DisplaySun { get; set; }

        /// <summary>
        /// TE DateTime Current Property
        /// </summary>
        [DispId(0x60020005)]
        object Current
        {
            // IDateTime71 keeps the same ids as IDateTime66 through IDateTime701. Code written
            // against any of those interfaces can switch to this one by changing only the
            // interface type.
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime CurrentTimeBuffer Property
        /// </summary>
        [DispId(0x60020007)]
        int CurrentTimeBuffer { get; set; }

        /// <summary>
        /// TE DateTime FixedLocalTime Property
        /// </summary>
        [DispId(0x60020009)]
        object FixedLocalTime
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeRangeStart Property
        /// </summary>
        [DispId(0x6002000b)]
        object TimeRangeStart
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeRangeEnd Property
        /// </summary>
        [DispId(0x6002000d)]
        object TimeRangeEnd
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In(), MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeZoneKey Property
        /// </summary>
        [DispId(0x6002000f)]
        string TimeZoneKey
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// TE DateTime TimeZoneDisplayName Property
        /// </summary>
        [DispId(0x60020011)]
        string TimeZoneDisplayName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// TE DateTime TimeZonesXML Property
        /// </summary>
        [DispId(0x60020012)]
        string TimeZonesXML
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}

#pragma warning restore 1591
