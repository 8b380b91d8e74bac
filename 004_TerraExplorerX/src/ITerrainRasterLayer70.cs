/*
 * COM interface for a terrain raster layer, extending ITerraExplorerObject70 with two read-only
 * string properties, ID and DataSourceWKT, both returned as BSTR values.
 */
namespace TerraExplorerX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport]
    [Guid("49F61759-6663-4802-8D0A-2AC22870B2C6")]
    public interface ITerrainRasterLayer70 : ITerraExplorerObject70
    {
        [DispId(1610743808)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610809371)]
        string DataSourceWKT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
