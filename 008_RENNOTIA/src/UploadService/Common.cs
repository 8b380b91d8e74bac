/*
 * Declares data-only transfer types with no behaviour: a layer permission record, a file
 * description that can nest further file descriptions, and a storage summary built from three
 * storage items. Each class is a DataContract, and every property carries DataMember, so all of
 * them take part in data contract serialization.
 */
using System.Collections.Generic;
using System.Data.Odbc;
using Newtonsoft.Json;
using Ionic.Zlib;
using Ionic.Crc;
using Ionic.Zip;
using RENNOTIA.UploadService;
using System.Runtime.Serialization;


/// <summary>
/// Declared outside any namespace, so it is referenced by its bare name. Permission numbers and
/// their allowed flags are separate members, and nothing here keeps them in step.
/// </summary>
[DataContract]
public class UserPermissionsForLayer
{
    [DataMember]
    public bool LayerExists { get; set; }
    [DataMember]
    public long LayerId { get; set; }
    [DataMember]
    public string LayerDescription { get; set; }
    [DataMember]
    public int ReadPermission { get; set; }
    [DataMember]
    public bool ReadAllowed { get; set; }
    [DataMember]
    public int WritePermission { get; set; }
    [DataMember]
    public bool WriteAllowed { get; set; }
}
namespace RENNOTIA.UploadService
{
    [DataContract]
    public class FileData
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string RelativePath { get; set; }

        [DataMember]
        public long CurrentSize { get; set; }

        [DataMember]
        public long OriginalSize { get; set; }

        [DataMember]
        public string FileHash { get; set; }

        [DataMember]
        public long CatalogId { get; set; }

        [DataMember]
        public string CatalogIdOut { get; set; }

        [DataMember]
        public string Owner { get; set; }

        [DataMember]
        public int ReadPermission { get; set; }

        [DataMember]
        public int WritePermission { get; set; }

        [DataMember]
        public string LayerType { get; set; }

        /// <summary>
        /// Makes FileData recursive, so one record can carry a tree of related files. It has no
        /// initializer and stays null unless a caller or the serializer sets it.
        /// </summary>
        [DataMember]
        public List<FileData> RelativeItems { get; set; }

        [DataMember]
        public string LayerName { get; set; }

        [DataMember]
        public long DataFolderId { get; set; }
    }


    [DataContract]
    public class StorageStatus
    {
        [DataMember]
        public StorageItem UserStorage { get; set; }

        [DataMember]
        public StorageItem GroupStorage { get; set; }

        [DataMember]
        public StorageItem SiteStorage { get; set; }
    }

    [DataContract]
    public class StorageItem
    {
        [DataMember]
        public bool IsLimited { get; set; }

        [DataMember]
        public double StorageLimit { get; set; }

        [DataMember]
        public string StorageLimitDescription { get; set; }

        [DataMember]
        public double CurrentStorage { get; set; }

        [DataMember]
        public string CurrentStorageDescription { get; set; }

        /// <summary>
        /// Nothing in this class derives the remaining values from the limit and current figures;
        /// whoever fills the object sets each one.
        /// </summary>
        [DataMember]
        public double RemainingStorage { get; set; }

        [DataMember]
        public string RemainingStorageDescription { get; set; }

        [DataMember]
        public double RemainingStoragePercentage { get; set; }
    }
}
