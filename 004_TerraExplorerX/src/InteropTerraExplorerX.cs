/*
 * Declares the .NET view of a COM type library, so managed code can drive a native 3D engine. It
 * has three kinds of types. Integer enums travel across the COM boundary as plain numbers.
 * Interfaces marked ComImport are bound by GUID to native objects. Coclass wrappers have extern
 * members that the runtime forwards to the underlying COM object. A caller gets a COM object,
 * casts it to one of these interfaces, and each call is marshaled as the MarshalAs attributes say:
 * BSTR for strings, VARIANT for object values, interface pointers for interfaces. The
 * feature-layer interfaces come in suffixed families (65, 66, 70, 71, 701) with overlapping
 * methods, and each derives from the ITerraExplorerObject interface of the same suffix.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TerraExplorerX
{
	/// <summary>
	/// Every enum here is passed to native code as its integer value, so the numbers are the
	/// contract; renaming a member is harmless, but renumbering one changes what the native side
	/// receives.
	/// </summary>
	public enum AccuracyLevel {
		ACCURACY_NORMAL = 0 ,
		ACCURACY_BEST_FROM_MEMORY = 1 ,
		ACCURACY_FORCE_BEST_RENDERED = 2
	} ;

	/// <summary>
	/// No values are given, so they are implicit: 0, 1 and 2 in declaration order. Inserting or
	/// reordering members would silently shift the numbers sent across COM.
	/// </summary>
	public enum CircularRouteType {
		CRT_STOP_AT_THE_END,
		CRT_MOVE_TO_START,
		CRT_JUMP_TO_START
	} ;

	public enum CompareGroup {
		CG_ALL_OBJECTS = 0 ,
		CG_GROUP_1 = 1 ,
		CG_GROUP_2 = 2
	} ;

	/// <summary>
	/// The values pair up as opposite directions along one axis: 0/1 vertical, 2/3 horizontal, 4/5
	/// depth.
	/// </summary>
	public enum DistributionDir {
		DOWN_UP = 0,		  // Distribution from bottom to top
		UP_DOWN = 1,		  // Distribution from top to bottom
		RIGHT_LEFT = 2,		  // Distribution from right to left 
		LEFT_RIGHT = 3,		  // Distribution from left to right
		FRONT_BACK = 4,		  // Distribution from front to back
		BACK_FRONT = 5		  // Distribution from back to front
	} ;

	/// <summary>
	/// Values run without gaps from 0 to 29. That covers camera motions such as fly-to, the
	/// patterns and the follow modes, plus event notifications such as object added, selection
	/// changed and layer removed.
	/// </summary>
	public enum ActionCode {
		AC_FLYTO           = 0 ,
		AC_CIRCLEPATTERN   = 1 ,
		AC_OVALPATTERN     = 2 ,
		AC_LINEPATTERN     = 3 ,
		AC_ARCPATTERN      = 4 ,
		AC_FOLLOWBEHIND    = 5 ,
		AC_FOLLOWABOVE     = 6 ,
		AC_FOLLOWBELOW     = 7 ,
		AC_FOLLOWRIGHT     = 8 ,
		AC_FOLLOWLEFT      = 9 ,
		AC_FOLLOWBEHINDANDABOVE = 10 ,
		AC_FOLLOWCOCKPIT   = 11 ,
		AC_FOLLOWFROMGROUND = 12,
		AC_STOP            = 13 ,
		AC_JUMP            = 14 ,
		AC_DELETE          = 15 ,
		AC_EDIT_FINISHED   = 16 ,
		AC_OBJECT_ADDED   = 17 ,
		AC_PLAY   = 18 ,
		AC_SHOW   = 19 ,
		AC_EDIT_STARTED   = 20 ,
		AC_SELCHANGED   = 21 ,
		AC_WAYPOINT_REACHED   = 22 ,
		AC_GROUP_ADDED   = 23 , 
		AC_LAYER_ADDED   = 24 ,  
		AC_LAYER_REFRESHED = 25 , 
		AC_ITEM_MOVED    = 26 ,
		AC_LAYER_REMOVED = 27 ,
		AC_3DML_ADDED = 28 , 
		AC_3DML_REMOVED = 29
	} ;

	/// <summary>
	/// Several names are aliases for one value, such as HSC_TERRAIN_RELATIVE and
	/// HS_POLYGON_TERRAIN_RELATIVE, both 0. Comparisons treat them as equal, and ToString on such a
	/// value may return either name.
	/// </summary>
	public enum HeightStyleCode {
		HSC_TERRAIN_RELATIVE = 0,
		HS_POLYGON_TERRAIN_RELATIVE = 0,
		HSC_PIVOT_RELATIVE = 1,
		HS_POLYGON_PIVOT_RELATIVE = 1,
		HSC_ON_TERRAIN = 2,
		HS_ON_TERRAIN = 2,
		HSC_TERRAIN_ABSOLUTE = 3,
		HSC_3DML_RELATIVE = 4,
		/// <summary>
		/// 999 sits far outside the 0 to 4 range of real styles, so it cannot collide with any of
		/// them.
		/// </summary>
		HSC_DEFAULT = 999   // Default style
	} ;

	/// <summary>
	/// Uses the same 0 to 4 numbering as the first five height styles, but has no aliases and no
	/// default entry, so a cast between the two enums keeps the meaning only for values 0 to 4.
	/// </summary>
	public enum AltitudeTypeCode {
		ATC_TERRAIN_RELATIVE = 0,
		ATC_PIVOT_RELATIVE = 1,
		ATC_ON_TERRAIN = 2,
		ATC_TERRAIN_ABSOLUTE = 3,
		ATC_3DML_RELATIVE = 4
	} ;

	public enum BuildingStyleCode {
		BS_STRETCH_TERRAIN = 0,
		BS_POLYGONS = 1
	} ;

	/// <summary>
	/// Values skip 1 and 3, so casting an arbitrary int can produce an unnamed value;
	/// Enum.IsDefined tells named values apart from such casts.
	/// </summary>
	public enum GPSOperationMode {
		GPS_MODE_OFF                    = 0 ,
		GPS_MODE_SHOW_LOCATION_INDICATOR = 2 ,
		GPS_MODE_FOLLOW                 = 4 ,
		GPS_MODE_NONE                   = 999
	} ;

	public enum CoverageArea {
		CA_RECTANGLE = 0,
		CA_ENTIRE_TERRAIN = 1
	} ;

	public enum CPTDataFormat {
		CPT_DF_INTENSITY = 0,
		CPT_DF_RGB = 1
	} ;

	public enum EditItemFlags {
		EDIT_ITEM_USE_PROPERTY = 0,  // Load edit style from Layer properties
		EDIT_ITEM = 1 ,
		EDIT_ITEM_VERTICES = 2 ,
		EDIT_ITEM_BUILDING_ROOF = 3 ,
		EDIT_ITEM_MOVE_Y = 4 ,
		EDIT_ITEM_SNAP = 5,
		EDIT_ITEM_VERTICES_Y = 6
	} ;

	public enum HudModeType {
		HM_NONE = 0,
		HM_COMPASS = 1 ,
		HM_GRAPHIC = 2,
		HM_TEXT = 3,
		HM_ACTIVEHUD =4 ,
		HM_ACTIVEHUD_COMPASS = 5 ,
		HM_ACTIVEHUD_GRAPHIC = 6 ,
		HM_ACTIVEHUD_TEXT = 7
	} ;

	public enum ElevationBehaviorMode {
		EB_REPLACE = 0,
		EB_BELOW = 1,
		EB_ABOVE = 2,
		EB_OFFSET = 3
	} ;

	public enum ContourDisplayStyle {
		/// <summary>
		/// -1 is below every real style, so it can never be mistaken for a concrete display choice.
		/// </summary>
		CDS_CONTOUR_STYLE_DEFAULT    = -1, // Style will be set by the contour layer.
		CDS_CONTOUR_STYLE_LINES		= 0,
		CDS_CONTOUR_STYLE_COLORS		= 1,
		CDS_CONTOUR_STYLE_LINES_AND_COLORS = 2
	} ;

	public enum ContourColorOutsideOfRange {
		CCOR_TRANSPARENT = 0,
		CCOR_RED_BLUE = 1
	} ;

	public enum DynamicVehicleType {
		DYNAMIC_GROUND_VEHICLE = 0 ,
		DYNAMIC_AERIAL_VEHICLE = 1
	} ;

	public enum DynamicMotionStyle {
		MOTION_GROUND_VEHICLE = 0,
		MOTION_AIRPLANE = 1 ,        // Banking plane
		MOTION_HELICOPTER = 2 ,      // Banking helicopter
		MOTION_HOVER = 3 ,           // No banking helicopter
		MOTION_MANUAL = 4            // User controls Heading, pitch and roll angle
	} ;

	public enum DynamicObjectType {
		DYNAMIC_3D_MODEL = 0 ,   
		DYNAMIC_TEXT_LABEL = 1 ,
		DYNAMIC_IMAGE_LABEL = 2 ,
	        DYNAMIC_VIRTUAL = 3
	} ;

	public enum ContainerOperation {
		CO_ADDED = 0 ,            // Container added
		CO_REMOVED = 1 ,          // Container removed
		CO_MODIFIED = 2           // Container modified
	} ;

	public enum GroupIconIndex {
		GROUP_PLAIN = 0 ,  // Plain group icon
		GROUP_SHP = 1 ,    // Group icon with SHP layers
		GROUP_SDE = 2 ,    // Group icon with SDE layers
		GROUP_DXF = 3 ,    // Group icon with DXF layers
		GROUP_ORA = 4 ,    // Group icon with ORACLE layers
		GROUP_ASC = 5 ,    // Group icon with ASCII layers ( contours )
		GROUP_BMP = 6 ,    // Group icon with raster layers (DEM/CPT/DOM)
		GROUP_BUILDING = 7 ,  // Group icon with building layers
		GROUP_FLY = 8 ,    // FLY file
		GROUP_LINE = 9 ,      // Group icon with line layers
		GROUP_LINEOFSIGHT = 10 ,    // Group icon with line of sight layers
		GROUP_OBJ = 11 ,   // Group icon with 3D models
		GROUP_POINT = 12 ,    // Group icon with point layers
		GROUP_POLYGON = 13 ,  // Group icon with polygon layers
		GROUP_TXT = 14     // Group icon with text
	} ;

	public enum AttributeTypeCode {
		/// <summary>
		/// As in several enums here, -1 marks the unknown or undefined case and 0 upward are real
		/// choices.
		/// </summary>
		AT_UNKNOWN = -1 ,
		AT_TEXT = 0 ,
		AT_INTEGER = 1 ,
		AT_DOUBLE = 2
	} ;

	public enum FaceFillTypeCode {
		FACE_UNDEFINED = -1,
		FACE_COLOR = 0 ,
		FACE_TEXTURE = 1 ,
		FACE_TERRAIN_TEXTURE = 2
	} ;

	public enum FeatureState {
		FS_NONE = 0 ,
		FS_NEW = 1 ,
		FS_MODIFIED = 2 ,
		FS_DELETED = 3
	} ;

	public enum ContainerSite {
		CS_NOT_VALID = -1 ,
		CS_DOCK_LEFT = 0 ,
		CS_DOCK_RIGHT = 1 ,
		CS_DOCK_TOP = 2 ,
		CS_DOCK_BOTTOM = 3 ,
		CS_DOCK_FLOAT = 4,
		CS_MAIN = 5
	} ;

	public enum AltitudeUnitCode {
		AU_UNDEFINED = -1, 
		AU_METER	 = 0,
		AU_FEET      = 1,
		AU_CENTIMETER = 2,
		AU_DECIMETER = 3,
		AU_INCHE     = 4,
		AU_YARD      = 5
	} ;

	/// <summary>
	/// Coclass wrapper: the runtime creates the COM object registered under this GUID, and each
	/// extern member forwards to it. With ClassInterfaceType.None, no extra class interface is
	/// generated; the type is used only through the interfaces it lists.
	/// </summary>
	[ComImport, Guid("84CE9D77-65AD-11D5-85C1-0001023952C1"), 
#pragma warning disable 465
	 TypeLibType(TypeLibTypeFlags.FCanCreate),
#pragma warning restore 465
	 ClassInterface(ClassInterfaceType.None)]
	public class BlockRequestClass : IBlockRequest, BlockRequest
	{

		/// <summary>
		/// The DispId is the dispatch number used for late-bound IDispatch calls, so it must match
		/// the native type library rather than anything in this file.
		/// </summary>
		[DispId(6)]
		public extern virtual void CheckDensityBounds(int nDensity);
		/// <summary>
		/// The string is marshaled as a BSTR; the int result is returned exactly as the native
		/// method produces it.
		/// </summary>
		[DispId(17)]
		public extern virtual int FIDExists([In, MarshalAs(UnmanagedType.BStr)] string bsFID);
	}

	/// <summary>
	/// For a ComImport dual interface, declaration order sets the vtable slot order, so inserting
	/// or reordering members here changes which native method each call reaches.
	/// </summary>
	[ComImport, Guid("4F31895C-C96B-42C8-97A3-D1BAC38C3C0F"),
#pragma warning disable 465
	 TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable),
#pragma warning restore 465
	 ]
	public interface I3DMLFeatureLayer701 : ITerraExplorerObject701
	{
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so Param can carry
		/// numbers, strings or interfaces; Code picks which setting is written.
		/// </summary>
		void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);
		/// <summary>
		/// Returns the VARIANT for the given Code unwrapped into a managed object; callers must
		/// cast it to the type they expect.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetParam([In] int Code);
		/// <summary>
		/// The C# default of IT_INTERSECT is compiled into each call site, so a caller that leaves
		/// out the second argument sends IT_INTERSECT to native code.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatures701 ExecuteSpatialQuery([In, MarshalAs(UnmanagedType.Interface)] IGeometry pIGeometry, [In] IntersectionType IntersectionType =  TerraExplorerX.IntersectionType.IT_INTERSECT );
		/// <summary>
		/// DefaultParameterValue with Optional lets callers omit NumFeatures and
		/// FromDataSourceFeatureId; the compiler then passes -1 and an empty string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatures701 ExecuteQuery([In, MarshalAs(UnmanagedType.BStr)] string AttributeFilter, [DefaultParameterValue(-1), In, Optional] int NumFeatures,[DefaultParameterValue(""), In, Optional, MarshalAs(UnmanagedType.BStr)] string FromDataSourceFeatureId, [In, Optional, MarshalAs(UnmanagedType.Interface)] IGeometry AreaFilter);
		/// <summary>
		/// All three arguments are passed as given; the result comes back as a BSTR converted to a
		/// managed string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		string SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string AttributeFilter, [In, MarshalAs(UnmanagedType.Interface)] IGeometry AreaFilter);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeature701 ExecuteGetDataSourceFeatureIdQuery([In, MarshalAs(UnmanagedType.BStr)] string FeatureID);
	}

	[ComImport, Guid("B9CD7B50-55AB-495D-8B4E-EB4DBEE50378"),
#pragma warning disable 465
	 TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable),
#pragma warning restore 465
	 ]
	public interface I3DMLFeatureLayer65 : ITerraExplorerObject65
	{
		void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetParam([In] int Code);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatures65 ExecuteSpatialQuery([In, MarshalAs(UnmanagedType.Interface)] IGeometry pIGeometry, [In] IntersectionType IntersectionType =  TerraExplorerX.IntersectionType.IT_INTERSECT );
		[return: MarshalAs(UnmanagedType.BStr)]
		string SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string AttributeFilter, [In, MarshalAs(UnmanagedType.Interface)] IGeometry AreaFilter);
	}
	// GuidAttribute is the full name of Guid, so this declaration binds by GUID exactly as its
	// siblings do, despite the different attribute layout.
	[ComImport,
#pragma warning disable 465
	 TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), GuidAttribute("E285F3E3-0E55-457D-8A8E-4E85FDC1606A")]
#pragma warning restore 465
public interface I3DMLFeatureLayer66 : ITerraExplorerObject66
	{
		void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetParam([In] int Code);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatures66 ExecuteSpatialQuery([In, MarshalAs(UnmanagedType.Interface)] IGeometry pIGeometry, [In] IntersectionType IntersectionType =  TerraExplorerX.IntersectionType.IT_INTERSECT );
		[return: MarshalAs(UnmanagedType.BStr)]
		string SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string AttributeFilter, [In, MarshalAs(UnmanagedType.Interface)] IGeometry AreaFilter);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeature66 ExecuteGetDataSourceFeatureIdQuery([In, MarshalAs(UnmanagedType.BStr)] string FeatureID);
	}

	[ComImport, Guid("41C1E98C-3A61-4734-BA2A-7F838528C8E1"),
#pragma warning disable 465
	 TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable),
#pragma warning restore 465
	 ]
	public interface I3DMLFeatureLayer70 : ITerraExplorerObject70
	{
		void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetParam([In] int Code);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatures70 ExecuteSpatialQuery([In, MarshalAs(UnmanagedType.Interface)] IGeometry pIGeometry, [In] IntersectionType IntersectionType =  TerraExplorerX.IntersectionType.IT_INTERSECT );
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatures70 ExecuteQuery([In, MarshalAs(UnmanagedType.BStr)] string AttributeFilter, [DefaultParameterValue(-1), In, Optional] int NumOfFeatures, [DefaultParameterValue(""), In, Optional, MarshalAs(UnmanagedType.BStr)] string FromDataSourceFeatureId, [In, Optional, MarshalAs(UnmanagedType.Interface)] IGeometry AreaFilter);
		[return: MarshalAs(UnmanagedType.BStr)]
		string SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string AttributeFilter, [In, MarshalAs(UnmanagedType.Interface)] IGeometry AreaFilter);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeature70 ExecuteGetDataSourceFeatureIdQuery([In, MarshalAs(UnmanagedType.BStr)] string FeatureID);
	}

	[ComImport, Guid("A3315900-617A-425B-83D6-0C41393929DA"),
#pragma warning disable 465
	 TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable),
#pragma warning restore 465
	 ]
	public interface I3DMLFeatureLayer71 : ITerraExplorerObject71
	{
		void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetParam([In] int Code);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatures71 ExecuteSpatialQuery([In, MarshalAs(UnmanagedType.Interface)] IGeometry pIGeometry, [In] IntersectionType IntersectionType =  TerraExplorerX.IntersectionType.IT_INTERSECT );
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatures71 ExecuteQuery([In, MarshalAs(UnmanagedType.BStr)] string AttributeFilter, [DefaultParameterValue(-1), In, Optional] int NumOfFeatures, [DefaultParameterValue(""), In, Optional, MarshalAs(UnmanagedType.BStr)] string FromDataSourceFeatureId, [In, Optional, MarshalAs(UnmanagedType.Interface)] IGeometry AreaFilter);
		[return: MarshalAs(UnmanagedType.BStr)]
		string SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string AttributeFilter, [In, MarshalAs(UnmanagedType.Interface)] IGeometry AreaFilter);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeature71 ExecuteGetDataSourceFeatureIdQuery([In, MarshalAs(UnmanagedType.BStr)] string FeatureID);
	}



	// Collection interface. Its enumerator and default indexer let managed callers use foreach and
	// [] on the native collection.
	[ComImport, Guid("8137EAA6-1C2A-4342-8DC9-A4DEF5B477B3"),
#pragma warning disable 465
	 TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
#pragma warning restore 465
public interface I3DMLFeatureLayers65 : IEnumerable
	{
		/// <summary>
		/// The custom marshaler turns the native IEnumVARIANT into a managed IEnumerator, and new
		/// hides IEnumerable.GetEnumerator so that foreach goes through this marshaled version.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 is the IDispatch default member, so late-bound callers reach this indexer with
		/// plain collection(index) syntax. Index is a VARIANT, so it may hold a number or a string.
		/// </summary>
		[DispId(0)]
		object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		/// <summary>
		/// Count is read through dispatch id 1 on every access, so a loop bound read once can go
		/// stale if the native collection changes during the loop.
		/// </summary>
		[DispId(1)]
		int Count
		{
			get;
		}
	}

	[ComImport, Guid("06945ADF-F93F-4092-B8D6-3FFE457C7BA7"),
#pragma warning disable 465
	 TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
#pragma warning restore 465
public interface I3DMLFeatureLayers66 : IEnumerable
	{
		/// <summary>
		/// Same enumerator marshaling as in the 65 collection, under a different interface GUID.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[DispId(0)]
		object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		[DispId(1)]
		int Count
		{
			get;
		}
	}


	/// <summary>
	/// Coclass wrapper for the 65 feature type. Unlike BlockRequestClass, it carries no TypeLibType
	/// attribute.
	/// </summary>
	[ComImport, Guid("826997BB-AF3F-4B58-BDE3-19F445F5664E"),
	 ClassInterface(ClassInterfaceType.None)]
	public class Feature65Class : IFeature65, Feature65
	{
		/// <summary>
		/// Writes the setting named by Code, with Param marshaled as a VARIANT.
		/// </summary>
		public virtual extern void SetParam([In] int Code, [In, MarshalAs(UnmanagedType.Struct)] object Param);
		/// <summary>
		/// Reads the setting named by Code back as a VARIANT unwrapped into a managed object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetParam([In] int Code);
	}
}
