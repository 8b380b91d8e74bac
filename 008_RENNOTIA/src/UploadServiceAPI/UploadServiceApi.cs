/*
 * Declares the COM-visible surface of an upload client. It defines enums for cookie validation,
 * upload permissions and file types, together with a login helper interface, an upload manager
 * interface, and an IDispatch callback interface that reports upload errors, completion and
 * progress. The GUIDS constants fix the interface identifiers that COM clients bind to.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;

namespace RENNOTIA.UploadServiceAPI
{
    /// <summary>
    /// No member has the value 0, so a default-initialized CookieValidationEnum matches none of the
    /// names.
    /// </summary>
    public enum CookieValidationEnum
    {
        Valid = 1,
        NotValid = 2,
        UploadNotAvailable = 3,
        UploadNotAvailableWrongSiteForUser = 4
    };

    /// <summary>
    /// Changing any of these values gives the interface a new COM identity, and clients built
    /// against the old identifier will then no longer find it.
    /// </summary>
    internal static class GUIDS
    {
        internal const string ISGUploadManager = "6d103b98-17d7-4254-9671-e2d8c9d1bca0";
        internal const string _ISGUploadManager = "576382dd-26f4-49dd-9a86-91619ecd447a";
        internal const string IUploadComEvents = "0fc0d24c-a669-44f0-a240-70f0bf3c236e";
        internal const string ISGLoginHelper = "932fc316-71d3-4a5c-9295-76f8896344f8";
        internal const string _ISGLoginHelper = "086f61e3-71d6-4b80-aef9-60ff1a2fe78e";
    }

    /// <summary>
    /// UNKNOWN is 0, so an uninitialized UploadPermission holds UNKNOWN.
    /// </summary>
    [ComVisible(true)]
    public enum UploadPermission
    {
        UNKNOWN = 0,
        NONE = 1,
        PRIVATE = 2,
        EVERYONE_IN_MY_GROUP = 3,
        ALL = 4,
        SELECTED_LIST = 5,
        SITE = 6,
    }

    [ComVisible(true)]
    public enum FileType
    {
        AUTO = 1, // This is the default.
        TE_PROJECT_DESKTOP = 2,
        TE_PROJECT_MOBILE = 3,
        TE_PROJECT_WEB = 4,
        FEATURE = 5,
        IMAGERY = 6,
        ELEVATION = 7,
        RASTER_COMPLEX = 8
    };

    /// <summary>
    /// As a dual interface it is called both through the vtable and through IDispatch, so
    /// reordering or inserting members changes the vtable layout that compiled clients depend on.
    /// </summary>
    [Guid(GUIDS.ISGLoginHelper)]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISGLoginHelper
    {
        string LoginSG(string usename, string password, string loginUrl);

        void LoginSGWinAuth(string loginUrl);

        string LastError { get; set; }
        string SGVersion { get; set; }
        string ConnectedUsername { get; set; }
    }

    [Guid(GUIDS.ISGUploadManager)]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISGUploadManager
    {
        void Connect(String cookie, String sgUrl, bool forPublish = true);
        void ConnectWinAuth(String sgUrl);
        void Disconnect();

        /// <summary>
        /// BeginUpload returns an int, and each callback in IUploadComEvents also carries an int id
        /// as its first argument.
        /// </summary>
        int BeginUpload(string path, string sourceToChecksum, string layerName, string description, string tags, UploadPermission readPerms, UploadPermission writePerm, bool forceNewCatalog = false, FileType fileType = FileType.AUTO, long blockWidth = 0, string extraChecksumId = null, string dataFolderId = null);
        string GetInfo(string fullPath, string extraChecksumId = null);
        string GetUserPermissionsForLayer(string layerId);
        string GetStorageStatus();

        long EventsInterface { set; }
        bool IsConnected { get; }
        bool Pause { get; set; }
    };



    // This is the callback interface
    [Guid(GUIDS.IUploadComEvents)]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IUploadComEvents
    {
        /// <summary>
        /// Clients late-bind to these events by DispId, so the numbers 1 to 3 must stay fixed even
        /// if the methods are renamed or reordered.
        /// </summary>
        [DispId(1)]
        void OnError(int id, string errorMessage);

        [DispId(2)]
        void OnFinished(int id, string catalogId);

        [DispId(3)]
        void OnProgress(int id, double progress);
    }
}
