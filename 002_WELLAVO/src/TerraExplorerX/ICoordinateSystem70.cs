/*
 * COM view of a coordinate system object whose definition can be read or replaced as a
 * well-known-text BSTR, or initialized from an integer EPSG code through InitFromEPSG.
 */
namespace TerraExplorerX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport]
    [Guid("7E0E7DAF-484B-4233-B9E7-AEEA3D28D220")]
    [TypeIdentifier]
    public interface ICoordinateSystem70
    {
        [DispId(1610743808)]
        string WellKnownText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitFromEPSG([In] int EPSG);
    }
}
