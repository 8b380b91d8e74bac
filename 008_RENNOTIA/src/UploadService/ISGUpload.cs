/*
 * Declares a WCF REST contract for a sliced file upload service that returns JSON. Clients ask for
 * a new upload identifier, or for one that resumes a relative path, and can look up file metadata
 * by path and hash. They then post the file in slices, each carrying its offset, size, the file's
 * total size, hash and modified ticks. An uploaded file can be imported as a layer, and callers
 * can also query layer permissions and storage status. Each GET or POST operation is paired with
 * an OPTIONS operation, and apart from Ping each pair shares one UriTemplate, so preflight
 * requests to that route are answered too.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IO;

namespace RENNOTIA.UploadService
{
    [ServiceContract]
    interface ISGUpload
    {
        /// <summary>
        /// Ping and PingOptions are the only operations here with no UriTemplate.
        /// </summary>
        [OperationContract(Name = "Ping")]
        [WebInvoke(Method = "GET")]
        void Ping();

        [OperationContract(Name = "PingOptions")]
        [WebInvoke(Method = "OPTIONS")]
        void PingOptions();

        /// <summary>
        /// The Name values must be unique within the contract, which is why each OPTIONS twin
        /// carries its own name even when it shares the route of its partner.
        /// </summary>
        [OperationContract(Name = "GetNewUploadIdentifier")]
        [WebInvoke(Method = "POST",
        UriTemplate = "GetNewUploadIdentifier",
        ResponseFormat = WebMessageFormat.Json)]
        String GetNewUploadIdentifier();

        [OperationContract(Name = "GetNewUploadIdentifierOptions")]
        [WebInvoke(Method = "OPTIONS",
        UriTemplate = "GetNewUploadIdentifier",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]

        String GetNewUploadIdentifierOptions();

        /// <summary>
        /// relativePath is bound from the query string, so a path containing reserved characters
        /// such as &amp; or ? must be URL-encoded by the client, or it will be split into other
        /// parameters.
        /// </summary>
        [OperationContract(Name = "GetResumeUploadIdentifier")]
        [WebInvoke(Method = "POST",
        UriTemplate = "GetResumeUploadIdentifier?relativePath={relativePath}",
        ResponseFormat = WebMessageFormat.Json)]
        String GetResumeUploadIdentifier(String relativePath);

        [OperationContract(Name = "GetResumeUploadIdentifierOptions")]
        [WebInvoke(Method = "OPTIONS",
        UriTemplate = "GetResumeUploadIdentifier?relativePath={relativePath}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]

        String GetResumeUploadIdentifierOptions(String relativePath);


        /// <summary>
        /// Both relativePath and hashcode come from the query string, and the resulting list of
        /// FileData is serialized as JSON.
        /// </summary>
        [OperationContract(Name = "GetMetaData")]
        [WebInvoke(Method = "POST",
        UriTemplate = "GetMetaData?relativePath={relativePath}&hashcode={hashcode}",
        ResponseFormat = WebMessageFormat.Json)]
        List<FileData> GetMetaData(String relativePath, string hashcode);

        [OperationContract(Name = "GetMetaDataOptions")]
        [WebInvoke(Method = "OPTIONS",
        UriTemplate = "GetMetaData?relativePath={relativePath}&hashcode={hashcode}",
        BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]

        List<FileData> GetMetaDataOptions(String relativePath, string hashcode);

        /// <summary>
        /// The Stream parameter receives the raw request body, so it has to come last, and every
        /// other argument has to be bound through the UriTemplate, because WCF only accepts a
        /// Stream body on those terms. sliceStart and sliceSize place the slice within totalSize;
        /// for example, totalSize 10 sent in slices of 4 arrives as sliceStart 0, 4 and 8, with a
        /// final sliceSize of 2.
        /// </summary>
        [OperationContract(Name = "UploadSlice")]
        [WebInvoke(Method = "POST",
        UriTemplate = "UploadSlice?uploadIden={uploadIden}&relativePath={relativePath}&sliceStart={sliceStart}&sliceSize={sliceSize}&totalSize={totalSize}&fileHash={fileHash}&modifiedTicks={modifiedTicks}&extraParams={extraParams}",
        ResponseFormat = WebMessageFormat.Json)]
        List<FileData> UploadSlice(String uploadIden, String relativePath, long sliceStart, long sliceSize, long totalSize, string fileHash, long modifiedTicks, string extraParams, Stream stream);

        /// <summary>
        /// The OPTIONS twin keeps the same template and the Stream parameter, so its signature and
        /// route match UploadSlice exactly.
        /// </summary>
        [OperationContract(Name = "UploadSliceOptions")]
        [WebInvoke(Method = "OPTIONS",
        UriTemplate = "UploadSlice?uploadIden={uploadIden}&relativePath={relativePath}&sliceStart={sliceStart}&sliceSize={sliceSize}&totalSize={totalSize}&fileHash={fileHash}&modifiedTicks={modifiedTicks}&extraParams={extraParams}",
        ResponseFormat = WebMessageFormat.Json)]
        List<FileData> UploadSliceOptions(String uploadIden, String relativePath, long sliceStart, long sliceSize, long totalSize, string fileHash, long modifiedTicks, string extraParams, Stream stream);

		/// <summary>
		/// blockWidth is converted from the query string by WCF, so a non-numeric value fails the
		/// request before the operation runs; all the other arguments arrive as strings.
		/// </summary>
		[OperationContract(Name = "ImportLayer")]
        [WebInvoke(Method = "POST",
        UriTemplate = "ImportLayer?relativePath={relativePath}&layerName={layerName}&description={description}&tags={tags}&read={read}&write={write}&fileType={fileType}&blockWidth={blockWidth}&dataFolderId={dataFolderId}",
        ResponseFormat = WebMessageFormat.Json)]
        List<FileData> ImportLayer(String relativePath, String layerName, String description, String tags, String read, String write, String fileType, long blockWidth, String dataFolderId);

        /// <summary>
        /// The method is written "OPTIONS" here, as in the preflights above. If these
        /// preflights are changed, check that the spelling still matches the incoming request.
        /// </summary>
        [OperationContract(Name = "ImportLayerOptions")]
        [WebInvoke(Method = "OPTIONS",
        UriTemplate = "ImportLayer?relativePath={relativePath}&layerName={layerName}&description={description}&tags={tags}&read={read}&write={write}&fileType={fileType}&blockWidth={blockWidth}&dataFolderId={dataFolderId}",
        ResponseFormat = WebMessageFormat.Json)]
        List<FileData> ImportLayerOptions(String relativePath, String layerName, String description, String tags, String read, String write, String fileType, long blockWidth, String dataFolderId);

        /// <summary>
        /// Unlike the list-returning operations, this one returns a single UserPermissionsForLayer
        /// object as JSON.
        /// </summary>
        [OperationContract(Name = "GetUserPermissionsForLayer")]
        [WebInvoke(Method = "POST",
        UriTemplate = "GetUserPermissionsForLayer?layerId={layerId}",
        ResponseFormat = WebMessageFormat.Json)]
        UserPermissionsForLayer GetUserPermissionsForLayer(String layerId);
        
        [OperationContract(Name = "GetUserPermissionsForLayerOptions")]
        [WebInvoke(Method = "OPTIONS",
        UriTemplate = "GetUserPermissionsForLayer?layerId={layerId}",
        ResponseFormat = WebMessageFormat.Json)]
        UserPermissionsForLayer GetUserPermissionsForLayerOptions(String layerId);

        /// <summary>
        /// This takes no parameters, and its route is just the bare operation name.
        /// </summary>
        [OperationContract(Name = "GetStorageStatus")]
        [WebInvoke(Method = "POST",
        UriTemplate = "GetStorageStatus",
        ResponseFormat = WebMessageFormat.Json)]
        StorageStatus GetStorageStatus();


        [OperationContract(Name = "GetStorageStatusOptions")]
        [WebInvoke(Method = "OPTIONS",
        UriTemplate = "GetStorageStatus",
        ResponseFormat = WebMessageFormat.Json)]
        StorageStatus GetStorageStatusOptions();
    }
}
