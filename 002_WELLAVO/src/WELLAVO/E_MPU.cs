/*
 * Error codes reported during MPU creation; listed out of numeric order, they cover each value
 * from 0 through 15 exactly once.
 */
namespace WELLAVO
{
    using System.Runtime.InteropServices;

    public enum E_MPU
    {
        E_MPU_BAD_PATH = 2,
        E_MPU_ACCESS_DENIED = 14,
        E_MPU_BEING_CREATED = 0,
        E_MPU_FILE_DIFF_EXIST = 13,
        E_MPU_GENERIC_CREATE_ERROR = 11,
        E_MPU_NAME_IS_DIRECTORY = 1,
        E_MPU_UNWRITABLE = 3,
        E_MPU_WIDTH_OR_HEIGHT_0 = 15,
        E_BANDS_BAD = 4,
        E_BANDS_BAD_CRITICAL = 5,
        E_BRK_FILE_NOT_OPENED = 10,
        E_INPUT_INVALID = 12,
        E_PLUG_GENERIC_LOAD_ERROR = 9,
        E_PLUG_NAME_MISSING = 6,
        E_SOURCE_FILE_NOT_FOUND = 8,
        E_SOURCE_NAME_MISSING = 7
    }
}
