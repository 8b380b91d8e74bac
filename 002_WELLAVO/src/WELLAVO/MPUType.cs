/*
 * MPU output kinds, with image as 3 and elevation as 4.
 */
namespace WELLAVO
{
    using System.Runtime.InteropServices;

    public enum MPUType
    {
        MpuType_Elevation = 4,
        MpuType_Image = 3
    }
}
