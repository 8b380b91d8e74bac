/*
 * Holds everything about one file queued for upload, from its paths and layer metadata to read and
 * write permissions, file type, block width and options. Most values are fixed by the constructor.
 * ErrorMessage, _FileType, BlockWidth and IsUploaded stay writable so the item can be updated
 * while it is processed.
 */
using System.Collections.Generic;

namespace RENNOTIA.UploadServiceAPI
{
    public class UploadInfo
    {
        /// <summary>
        /// Public field rather than a property, so any holder of the object can set it.
        /// </summary>
        public string ErrorMessage;

        public string FullPath { get; private set; }
        public string SourceToChecksum { get; private set; }
        public string RelativePath { get; private set; }
        public string LayerName { get; private set; }
        public string Description { get; private set; }
        public string Tags { get; private set; }
        public UploadPermission ReadPerms { get; private set; }
        public UploadPermission WritePerms { get; private set; }
        public int UniqueId { get; private set; }
        public bool SendEvents { get; private set; }
        /// <summary>
        /// Stays null when no trailing uploads are given; the list passed in is stored as the same
        /// reference, not copied.
        /// </summary>
        public List<System.IO.FileInfo> TrailingUploads { get; private set; }
        public bool IsZip { get; private set; }
        public FileType _FileType { get; set; }
        public long BlockWidth { get; set; }
        public bool ForceNewCatalog { get; private set; }
        public string ExtraChecksumId { get; private set; }
        public string DataFolderId { get; private set; }
        public bool IsUploaded { get; set; }

        /// <summary>
        /// Optional arguments default to sending events, no trailing uploads, not a zip, no forced
        /// new catalog, and null ExtraChecksumId and DataFolderId.
        /// </summary>
        public UploadInfo(string fullPath, string sourceToChecksum, string relativePath, int uniqueId, string layerName, string description, string tags, UploadPermission readPerms, UploadPermission writePerms, FileType fileType, long blockWidth, bool sendEvents = true, List<System.IO.FileInfo> trailingUploads = null, bool isZip = false, bool forceNewCatalog = false, string extraChecksumId = null, string dataFolderId = null)
        {
            this.FullPath = fullPath;
            this.SourceToChecksum = sourceToChecksum;
            this.RelativePath = relativePath;
            this.LayerName = layerName;
            this.Description = description;
            this.Tags = tags;
            this.ReadPerms = readPerms;
            this.WritePerms = writePerms;
            this.UniqueId = uniqueId;
            this.SendEvents = sendEvents;
            this.TrailingUploads = trailingUploads;
            this.IsZip = isZip;
            this.ForceNewCatalog = forceNewCatalog;
            this.ExtraChecksumId = extraChecksumId;
            this.DataFolderId = dataFolderId;
            this._FileType = fileType;
            this.BlockWidth = blockWidth;
        }
    }
}
