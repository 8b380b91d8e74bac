/*
 * Uploads local files or whole folders to a remote upload service over HTTP in resumable slices,
 * then asks the service to catalog the result as layers, and reports progress, errors and
 * completion to .NET event handlers and to an optional COM sink. Connect checks the cookie, finds
 * a working service endpoint by pinging it, and starts a manager thread and an event thread.
 * BeginUpload hands each request to a short-lived thread that builds an UploadInfo and queues it;
 * the manager thread drains that queue and starts one Upload thread per item, up to
 * MaxOpenConnections at a time. Each Upload hashes its source, looks for matching server records,
 * then finishes early, resumes or starts fresh, streams slices and imports the result.
 * Notifications are queued under a lock and delivered only by the event thread, while
 * m_IsConnected serves as the shared stop flag that Disconnect clears before joining, closing
 * streams and aborting leftover threads.
 */
using RENNOTIA.UploadService;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace RENNOTIA.UploadServiceAPI
{
  /// <summary>
  /// Exposed to COM through ISGUploadManager, with IUploadComEvents as its event source interface;
  /// ClassInterfaceType.None means COM clients see only those declared interfaces and get no
  /// generated class interface.
  /// </summary>
  [ComVisible(true)]
  [Guid("576382dd-26f4-49dd-9a86-91619ecd447a")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof(IUploadComEvents))]
  [ComDefaultInterface(typeof(ISGUploadManager))]
  public class SGUploadManager : ISGUploadManager
  {
    /// <summary>
    /// Static, so every instance draws from one counter through Interlocked.Increment in
    /// GetUniqueId; the first id handed out is 1, and BeginUpload returns -1 instead when it
    /// refuses a request.
    /// </summary>
    private static int m_UniqueId = 0;
    /// <summary>
    /// Timeout in milliseconds for the short control requests: ping, upload identifiers, metadata,
    /// import and the XML queries. The constructor sets it once from app settings.
    /// </summary>
    public int UPLOAD_OPERATIONS_TIMEOUT;
    /// <summary>
    /// Timeout in milliseconds for UploadSlice requests, which can carry up to a whole slice of
    /// file data. The constructor defaults it to int.MaxValue.
    /// </summary>
    public int UPLOAD_STREAM_TIMEOUT;
    /// <summary>
    /// Largest number of bytes sent in one UploadSlice request. It is one below int.MaxValue, so a
    /// slice size always fits in the int sliceSize; larger files go up as several slices, each in
    /// its own request.
    /// </summary>
    private const int BYTES_PER_SLICE = 2147483646;
    /// <summary>
    /// Size of the buffer UploadSlice uses to copy file data to the request stream, 64 KiB per
    /// read.
    /// </summary>
    private int BYTES_PER_CHUNKS = 65536;
    /// <summary>
    /// Guards m_UploadQueue, both for the enqueues in LoadFiles and ManagerWorker and for the queue
    /// swap ManagerWorker performs.
    /// </summary>
    private object o_UploadQueueLock = new object();
    /// <summary>
    /// Guards m_EventQueue; SendEvent also checks the connected flag while holding it, so no event
    /// is queued after a disconnect has taken effect.
    /// </summary>
    private object o_EventQueueLock = new object();
    /// <summary>
    /// Guards m_ActiveUploads for the add in ManagerWorker, the removal in RemoveActiveUpload and
    /// the thread snapshot in Disconnect.
    /// </summary>
    private object o_ActiveUploadsLock = new object();
    /// <summary>
    /// Held by both Connect and Disconnect, so their bodies never run at the same time on one
    /// instance.
    /// </summary>
    private object m_Connection_Locker = new object();
    /// <summary>
    /// Uploads waiting for a free slot. LoadFiles adds to it, and ManagerWorker puts an item back
    /// when another upload of the same path is still running.
    /// </summary>
    private Queue<UploadInfo> m_UploadQueue = new Queue<UploadInfo>();
    /// <summary>
    /// Pending notifications as pairs of a type name and its arguments; the name ("progress",
    /// "error" or "finish") decides which cast EventWorker applies.
    /// </summary>
    private Queue<Tuple<string, EventArgs>> m_EventQueue = new Queue<Tuple<string, EventArgs>>();
    /// <summary>
    /// Maps each running upload to its thread. Its Count is compared with MaxOpenConnections, and
    /// its keys are searched by FullPath so one path has at most one upload running.
    /// </summary>
    private Dictionary<UploadInfo, Thread> m_ActiveUploads = new Dictionary<UploadInfo, Thread>();
    private int m_MaxOpenConnections = 5;
    /// <summary>
    /// Static, so it collects the file streams UploadSlice opens in any instance in the process,
    /// and CloseAllStreams closes every one of them.
    /// </summary>
    public static List<Stream> m_Streams = new List<Stream>();
    private Thread m_ManagerThread;
    private Thread m_EventThread;
    /// <summary>
    /// Shared stop flag read by all worker loops and request methods; Connect sets it only after
    /// the login check and ping succeed, and Disconnect clears it first.
    /// </summary>
    private bool m_IsConnected;
    /// <summary>
    /// COM event sink set through EventsInterface; null means only the .NET events are raised.
    /// </summary>
    private UploadComEvents _events;

    /// <summary>
    /// Maps a main file's extension to the companion extensions that are hashed and uploaded with
    /// it; InitTrailTypes fills it.
    /// </summary>
    private Dictionary<string, List<string>> TrailerTypes { get; set; }

    /// <summary>
    /// Reverse of TrailerTypes, mapping each companion extension to its main extension.
    /// </summary>
    private Dictionary<string, string> TrailedTypes { get; set; }

    public string _sgUri { get; private set; }

    /// <summary>
    /// Resolved service endpoint, either the base URL plus "/SGupload" or plus "/SGupload.svc",
    /// whichever answered the ping in Connect.
    /// </summary>
    public string _uploadSrvUri { get; private set; }

    /// <summary>
    /// Sent unchanged as the Cookie header on every authenticated request.
    /// </summary>
    public string _Cookie { get; private set; }

    /// <summary>
    /// Raised only on the event thread, with the upload's relative path passed as the sender.
    /// </summary>
    public event SGUploadManager.ProgressEventHandler OnProgress;

    public event SGUploadManager.ErrorEventHandler OnError;

    public event SGUploadManager.FinishEventHandler OnFinish;

    /// <summary>
    /// Native MD5 routines from md5DLL. The context struct is passed by ref, so the native side
    /// updates the managed copy between MD5Init, MD5Update and MD5Final.
    /// </summary>
    [DllImport("md5DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "MD5Init", SetLastError = true)]
    public static extern void MD5Init(ref SGUploadManager.MD5Context context);

    [DllImport("md5DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "MD5Update", SetLastError = true)]
    public static extern void MD5Update(ref SGUploadManager.MD5Context context, byte[] buf, uint len);

    [DllImport("md5DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "MD5Final", SetLastError = true)]
    public static extern void MD5Final(byte[] digest, ref SGUploadManager.MD5Context context);

    [DllImport("md5DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "MD5Transform", SetLastError = true)]
    public static extern void MD5Transform(uint[] buf, byte[] _in);

    public int MaxOpenConnections
    {
      get
      {
        return this.m_MaxOpenConnections;
      }
      set
      {
        // Values below 1 are clamped to 1; for example, both 0 and -3 become 1.
        this.m_MaxOpenConnections = value > 0 ? value : 1;
      }
    }

    public bool IsConnected
    {
      get
      {
        return this.m_IsConnected;
      }
    }

    /// <summary>
    /// Polled by the worker loops, the hashing code and the zip callbacks: while it is set they
    /// sleep rather than start uploads or write data, but requests already open stay open.
    /// </summary>
    public bool Pause { get; set; }

    public long EventsInterface
    {
      set
      {
        // A nonzero value is wrapped as an IntPtr in a new UploadComEvents, which EventWorker then
        // calls for each notification; 0 drops the COM sink.
        this._events = value == 0L ? (UploadComEvents) null : new UploadComEvents(new IntPtr(value));
      }
    }

    public SGUploadManager()
    {
      // ServicePointManager is process-wide, so this raises the per-host connection limit to 10
      // for all HTTP requests in the process and lets several upload threads have requests open at
      // once.
      if (ServicePointManager.DefaultConnectionLimit != 10)
        ServicePointManager.DefaultConnectionLimit = 10;
      this.InitTrailTypes();
      int streamTimeout = 0;
      int operationsTimeout;
      // A missing setting becomes "0", which parses to 0 and so maps to int.MaxValue; a
      // non-numeric value such as "abc" gives 120000 ms; a positive value such as "30000" is used
      // as it stands.
      this.UPLOAD_OPERATIONS_TIMEOUT = !int.TryParse(ConfigurationManager.AppSettings["UploadOperationsTimeout"]?.ToString() ?? "0", out operationsTimeout) ? 120000 : (operationsTimeout <= 0 ? int.MaxValue : operationsTimeout);
      // Unlike the operations timeout, a non-numeric value here also gives int.MaxValue, so only a
      // positive number limits slice requests.
      this.UPLOAD_STREAM_TIMEOUT = !int.TryParse(ConfigurationManager.AppSettings["UploadStreamTimeout"]?.ToString() ?? "0", out streamTimeout) ? int.MaxValue : (streamTimeout <= 0 ? int.MaxValue : streamTimeout);
    }

    public static string UserAgent
    {
      get
      {
        // Sent as the User-Agent header by CreateRequest on every request.
        return "Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/51.0.2704.103 Safari/537.36";
      }
    }

    public static void AddStream(Stream s)
    {
      // Locks on the list's SyncRoot, the same object CloseAllStreams locks, so adding and closing
      // do not interleave on one list.
      lock (((ICollection) SGUploadManager.m_Streams).SyncRoot)
        SGUploadManager.m_Streams.Add(s);
    }

    public static void CloseAllStreams()
    {
      lock (((ICollection) SGUploadManager.m_Streams).SyncRoot)
      {
        // Closing a FileStream that an UploadSlice thread is reading makes its next read fail,
        // which ends that upload; Disconnect relies on this to stop transfers.
        foreach (Stream m_Stream in SGUploadManager.m_Streams)
          m_Stream.Close();
      }
    }

    public void Connect(string cookie, string sgUrl, bool forPublish = true)
    {
      try
      {
        // Tears down any earlier session first, so the old threads have stopped before the new
        // cookie and URL are stored.
        this.Disconnect();
        lock (this.m_Connection_Locker)
        {
          ConnectResult connectResult = this.CheckSGLogin(sgUrl, cookie);
          // These checks apply only when forPublish is true; with forPublish false the connection
          // goes ahead whatever the cookie validation result is.
          if (forPublish && connectResult.CookieValidation == CookieValidationEnum.UploadNotAvailableWrongSiteForUser)
            throw new Exception(string.Format(RENNOTIA.UploadServiceAPI.Properties.Resources.UploadNotAvailableWrongSiteForUser, connectResult.TargetSiteName, connectResult.UserSiteName));
          if (forPublish && connectResult.CookieValidation == CookieValidationEnum.UploadNotAvailable)
            throw new Exception(RENNOTIA.UploadServiceAPI.Properties.Resources.LoginPermissionCheck);
          if (forPublish && connectResult.CookieValidation == CookieValidationEnum.NotValid)
            throw new Exception(RENNOTIA.UploadServiceAPI.Properties.Resources.Security_CookieExpire);
          this._Cookie = cookie;
          this._sgUri = sgUrl;
          this.Pause = false;
          // Trailing slashes and backslashes are trimmed, so a base URL that ends in "/" still
          // gets exactly one separator before "SGupload"; if that endpoint does not answer, the
          // ".svc" form is tried next.
          this._uploadSrvUri = string.Format("{0}/SGupload", this._sgUri.TrimEnd('/', '\\'));
          bool? pingResult = this.PingServer();
          if (!pingResult.HasValue || !pingResult.Value)
          {
            this._uploadSrvUri = string.Format("{0}/SGupload.svc", this._sgUri.TrimEnd('/', '\\'));
            pingResult = this.PingServer();
          }
          // PingServer returns null on any failure and never returns false, so this test fails
          // only when neither endpoint answered.
          if (!pingResult.HasValue || !pingResult.Value)
            throw new Exception(string.Format(RENNOTIA.UploadServiceAPI.Properties.Resources.ServerUnavailable, this._uploadSrvUri));
          this.m_IsConnected = true;
          // Disconnect has already cleared both thread fields, so these calls start fresh worker
          // threads for the new session.
          if (this.m_IsConnected && this.m_ManagerThread == null)
            this.InitManager();
          if (this.m_IsConnected && this.m_EventThread == null)
            this.InitEventManager();
        }
      }
      catch (Exception ex)
      {
        // Every failure reaches the caller as a plain Exception with the same message, with the
        // original kept as the inner exception.
        throw new Exception(ex.Message, ex);
      }
    }

    public void ConnectWinAuth(string sgUrl)
    {
      try
      {
        this.Disconnect();
        lock (this.m_Connection_Locker)
          throw new Exception("ConnectWinAuth - Not Implement");
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message, ex);
      }
    }

    private ConnectResult CheckSGLogin(string sgUrl, string cookie)
    {
      try
      {
        // Any failure during the cookie check is reported as the server being unavailable, and the
        // original exception is not kept.
        return new SGLoginHelper().CheckCookie(cookie, sgUrl);
      }
      catch (Exception)
      {
        throw new Exception(string.Format(RENNOTIA.UploadServiceAPI.Properties.Resources.ServerUnavailable, sgUrl));
      }
    }

    public void Disconnect()
    {
      lock (this.m_Connection_Locker)
      {
        // Clearing the flag first is what makes ManagerWorker and EventWorker leave their loops
        // and upload steps return early; the Join calls below wait for the loops to notice it.
        this.m_IsConnected = false;
        if (this.m_ManagerThread != null)
        {
          this.m_ManagerThread.Join();
          this.m_ManagerThread = null;
        }
        if (this._events != null)
          this._events.SetEventsNull();
        if (this.m_EventThread != null)
        {
          this.m_EventThread.Join();
          this.m_EventThread = null;
        }
        // Threads are copied out under the lock and joined outside it, so a finishing upload can
        // still take the lock in RemoveActiveUpload without deadlocking.
        HashSet<Thread> threadSet = new HashSet<Thread>();
        lock (this.o_ActiveUploadsLock)
        {
          foreach (Thread activeThread in this.m_ActiveUploads.Values)
            threadSet.Add(activeThread);
        }
        // Closing the streams first breaks upload threads out of file reads, so most of them exit
        // during the 100 ms join; any thread still alive after that is aborted, and Upload catches
        // the abort without reporting an error.
        SGUploadManager.CloseAllStreams();
        SGUploadManager.m_Streams = new List<Stream>();
        foreach (Thread thread in threadSet)
        {
          if (thread.IsAlive)
            thread.Join(100);
          if (thread.IsAlive)
            thread.Abort();
        }
        // A new dictionary replaces the old one, so a late RemoveActiveUpload from an old thread
        // finds no entry and does nothing.
        this.m_ActiveUploads = new Dictionary<UploadInfo, Thread>();
      }
    }

    private void InitManager()
    {
      // Prevents starting a second manager thread, and starts none while disconnected.
      if (!this.m_IsConnected || this.m_ManagerThread != null)
        return;
      this.m_ManagerThread = new Thread(new ThreadStart(this.ManagerWorker));
      this.m_ManagerThread.IsBackground = true;
      this.m_ManagerThread.Name = "Upload Manager";
      this.m_ManagerThread.Start();
    }

    private void InitEventManager()
    {
      if (!this.m_IsConnected || this.m_EventThread != null)
        return;
      this.m_EventThread = new Thread(new ThreadStart(this.EventWorker));
      this.m_EventThread.IsBackground = true;
      this.m_EventThread.Name = "Event Worker";
      this.m_EventThread.Start();
    }

    /// <summary>
    /// Checks that paths exist on the calling thread and throws if they are missing, then returns
    /// the new id at once; building the UploadInfo and queueing it happen on a background thread,
    /// and later events carry this id. Returns -1 when not connected.
    /// </summary>
    public int BeginUpload(string path, string sourceToChecksum, string layerName, string description, string tags, UploadPermission readPerms, UploadPermission writePerm, bool forceNewCatalog = false, FileType fileType = FileType.AUTO, long blockWidth = 0, string extraChecksumId = null, string dataFolderId = null)
    {
      if (!this.m_IsConnected)
      {
        this.SendError(-1, "", RENNOTIA.UploadServiceAPI.Properties.Resources.BeginUploadNotConnected);
        return -1;
      }
      if (!System.IO.File.Exists(path) && !Directory.Exists(path))
        throw new Exception(RENNOTIA.UploadServiceAPI.Properties.Resources.PathNotExist);
      if (sourceToChecksum != null && !System.IO.File.Exists(sourceToChecksum) && !Directory.Exists(sourceToChecksum))
        throw new Exception(RENNOTIA.UploadServiceAPI.Properties.Resources.SourceNotFound);
      int uniqueId = this.GetUniqueId();
      this.Pause = false;
      Thread thread = new Thread(new ParameterizedThreadStart(this.LoadFiles));
      thread.IsBackground = true;
      thread.Name = "Begin Upload id=" + thread.ManagedThreadId.ToString();
      // The element order here must match the indexes LoadFiles reads back. The path is trimmed,
      // and extraChecksumId is trimmed when given.
      thread.Start(new object[13]
      {
        path.Trim(),
        sourceToChecksum,
        layerName,
        description,
        tags,
        readPerms,
        writePerm,
        forceNewCatalog,
        fileType,
        blockWidth,
        uniqueId,
        extraChecksumId?.Trim(),
        dataFolderId
      });
      return uniqueId;
    }

    private void LoadFiles(object o)
    {
      if (!this.m_IsConnected)
        return;
      UploadInfo uploadInfo = (UploadInfo) null;
      object[] args = (object[]) o;
      string path = (string) args[0];
      string sourceToChecksum = (string) args[1];
      string layerName = (string) args[2];
      string description = (string) args[3];
      string tags = (string) args[4];
      UploadPermission readPerms = (UploadPermission) (args[5] ?? UploadPermission.NONE);
      UploadPermission writePerms = (UploadPermission) (args[6] ?? UploadPermission.NONE);
      bool forceNewCatalog = args[7] != null && (bool) args[7];
      FileType fileType = (FileType) args[8];
      long blockWidth = (long) args[9];
      int uniqueId = (int) args[10];
      string extraChecksumId = (string) args[11];
      string dataFolderId = (string) args[12];
      // A path that is a directory and not a file is uploaded as a zip archive built from that
      // folder.
      if (!System.IO.File.Exists(path) && Directory.Exists(path))
      {
        DirectoryInfo directoryInfo = new DirectoryInfo(path);
        // A drive root has no parent folder in which to place the zip, so it is refused with an
        // error event.
        if (directoryInfo.Parent == null)
        {
          if (this.m_IsConnected)
            this.SendError(uniqueId, null, RENNOTIA.UploadServiceAPI.Properties.Resources.UploadRootDir);
          return;
        }
        // For example, a folder C:\data\roads becomes C:\data\roads.zip. Upload creates the
        // archive later, finding the folder again by stripping the extension from this path.
        string fileName = directoryInfo.Name + ".zip";
        uploadInfo = new UploadInfo(Path.Combine(directoryInfo.Parent.FullName, fileName), sourceToChecksum, fileName, uniqueId, layerName, description, tags, readPerms, writePerms, fileType, blockWidth, true, (List<FileInfo>) null, true, forceNewCatalog, extraChecksumId, dataFolderId);
      }
      else
      {
        FileInfo fileInfo = new FileInfo(path);
        // A plain file takes along any companion files found beside it, such as the .dbf next to a
        // .shp.
        List<FileInfo> fileInfoList = this.GetTrailingUploads(fileInfo);
        uploadInfo = new UploadInfo(path, sourceToChecksum, fileInfo.Name, uniqueId, layerName, description, tags, readPerms, writePerms, fileType, blockWidth, true, fileInfoList, false, forceNewCatalog, extraChecksumId, dataFolderId);
      }
      lock (this.o_UploadQueueLock)
        this.m_UploadQueue.Enqueue(uploadInfo);
    }

    private void ManagerWorker()
    {
      while (true)
      {
        if (!this.m_IsConnected)
          return;
        // Count is read without the lock as a cheap check. The swap under the lock then gives this
        // thread a private batch to work through, while LoadFiles keeps adding to the fresh queue.
        if (this.m_UploadQueue.Count > 0)
        {
          Queue<UploadInfo> queue;
          lock (this.o_UploadQueueLock)
          {
            queue = this.m_UploadQueue;
            this.m_UploadQueue = new Queue<UploadInfo>();
          }
          while (queue.Count > 0)
          {
            // Waits for a free slot; the batch is held while the number of active uploads equals
            // MaxOpenConnections or while Pause is set.
            if (this.m_IsConnected && (this.m_ActiveUploads.Count == this.MaxOpenConnections || this.Pause))
            {
              Thread.Sleep(100);
            }
            else
            {
              // On disconnect the rest of the local batch is dropped without events.
              if (!this.m_IsConnected)
                break;
              UploadInfo upInfo = queue.Dequeue();
              bool alreadyActive;
              lock (this.o_ActiveUploadsLock)
                alreadyActive = this.m_ActiveUploads.Keys.Where(x => x.FullPath == upInfo.FullPath).Count() > 0;
              if (alreadyActive)
              {
                lock (this.o_UploadQueueLock)
                  this.m_UploadQueue.Enqueue(upInfo);
              }
              else
              {
                Thread thread = new Thread(new ParameterizedThreadStart(this.Upload));
                thread.IsBackground = true;
                thread.Name = "Upload " + upInfo.FullPath;
                // The entry is added before Start, so the active count includes it at once and the
                // finally block in Upload always finds it to remove.
                lock (this.o_ActiveUploadsLock)
                  this.m_ActiveUploads.Add(upInfo, thread);
                thread.Start(upInfo);
              }
            }
          }
        }
        // Polls the queue about every 100 ms.
        Thread.Sleep(100);
      }
    }

    private void EventWorker()
    {
      while (true)
      {
        if (!this.m_IsConnected)
          return;
        if (this.m_EventQueue.Count > 0)
        {
          Queue<Tuple<string, EventArgs>> queue;
          lock (this.o_EventQueueLock)
          {
            queue = this.m_EventQueue;
            this.m_EventQueue = new Queue<Tuple<string, EventArgs>>();
          }
          while (queue.Count > 0)
          {
            if (!this.m_IsConnected)
              break;
            Tuple<string, EventArgs> tuple = queue.Dequeue();
            // SendProgress, SendError and SendFinish queue only "progress", "error" and "finish",
            // so the default branch is reached only if some other name is queued.
            switch (tuple.Item1.ToLower())
            {
              case "progress":
                ProgressEventArgs progressArgs = (ProgressEventArgs) tuple.Item2;
                if (this.OnProgress != null)
                  this.OnProgress(progressArgs.RelativePath, progressArgs);
                if (this._events != null)
                {
                  // The COM sink receives a percentage rather than sizes; for example, CurrentSize
                  // 500,000,000 of TotalSize 2,000,000,000 gives 25.0. Both sizes are totals
                  // across all files of the upload.
                  this._events.OnProgress(progressArgs.UniqueId, (double) progressArgs.CurrentSize * 1.0 / (double) progressArgs.TotalSize * 100.0);
                  continue;
                }
                continue;
              case "error":
                ErrorEventArgs errorArgs = (ErrorEventArgs) tuple.Item2;
                if (this.OnError != null)
                  this.OnError(errorArgs.RelativePath, errorArgs);
                if (this._events != null)
                {
                  this._events.OnError(errorArgs.UniqueId, errorArgs.ErrorMessage);
                  continue;
                }
                continue;
              case "finish":
                FinishEventArgs finishArgs = (FinishEventArgs) tuple.Item2;
                if (this.OnFinish != null)
                  this.OnFinish(finishArgs.RelativePath, finishArgs);
                if (this._events != null)
                {
                  this._events.OnFinished(finishArgs.UniqueId, finishArgs.CatalogId);
                  continue;
                }
                continue;
              default:
                throw new Exception("Unknown event type: " + tuple.Item1);
            }
          }
        }
        // Polls the event queue about every 10 ms.
        Thread.Sleep(10);
      }
    }

    /// <summary>
    /// Runs on its own thread for one queued item: zips a folder if needed, hashes, looks up server
    /// records, then either reports an existing catalog entry, resumes a partial upload or starts a
    /// new one, streams every file in slices and finally imports the result. Failures become error
    /// events, and the finally block always frees the slot.
    /// </summary>
    private void Upload(object obj)
    {
      UploadInfo upinfo = (UploadInfo) obj;
      try
      {
        string zipError = null;
        if (upinfo.IsZip)
        {
          // Recovers the source folder from the zip path by dropping the extension, then writes
          // the archive with the folder's name as its top-level directory.
          string sourcePath = Path.Combine(Path.GetDirectoryName(upinfo.FullPath), Path.GetFileNameWithoutExtension(upinfo.FullPath));
          if (!this.ZipFolder(sourcePath, upinfo.FullPath, Path.GetFileNameWithoutExtension(upinfo.FullPath), out zipError))
          {
            if (this.m_IsConnected)
              this.SendError(upinfo.UniqueId, upinfo.RelativePath, RENNOTIA.UploadServiceAPI.Properties.Resources.ZipFolderFailure + ": " + zipError);
            return;
          }
        }
        FileInfo mainFileInfo = new FileInfo(upinfo.FullPath);
        // Hashes the checksum source and its companion files in sampled mode, then appends
        // extraChecksumId, so the same source with a different extra id yields a different key.
        FileInfo checksumSource = new FileInfo(upinfo.SourceToChecksum);
        string[] sourceFiles = this.GetFilesForHash(checksumSource.FullName, this.GetTrailingUploads(checksumSource));
        string sourceHash = this.GetMD5Hash(false, sourceFiles) + upinfo.ExtraChecksumId;
        string fileHash;
        // A zip is hashed in full, since it is rebuilt on each upload; a plain file reuses the
        // source hash.
        if (upinfo.IsZip)
        {
          string[] zipFiles = this.GetFilesForHash(mainFileInfo.FullName);
          fileHash = this.GetMD5Hash(true, zipFiles);
        }
        else
          fileHash = sourceHash;
        if (this.Pause && this.m_IsConnected)
          Thread.Sleep(100);
        if (!this.m_IsConnected)
          return;
        // Server records are therefore matched by the zip's full hash for folders and by the
        // sampled source hash for plain files.
        string requiredHash = upinfo.IsZip ? fileHash : sourceHash;
        // Looks records up by the main file's name and the hash. A null result means the request
        // failed and an error event has already been queued, so the upload stops here.
        List<RENNOTIA.UploadService.FileData> metadata = this.GetMetadata(upinfo.UniqueId, requiredHash, mainFileInfo.Name);
        if (!this.m_IsConnected || metadata == null)
          return;
        RENNOTIA.UploadService.FileData root = (RENNOTIA.UploadService.FileData) null;
        if (metadata.Count > 0)
        {
          // Keeps records with the same hash and original length whose stored size does not exceed
          // the local length, and whose permissions are unset (0) or equal to the requested ones;
          // with ForceNewCatalog only uncataloged (-1) records qualify. The highest CatalogId
          // wins, so a cataloged record is preferred to a partial one.
          root = metadata
            .Where(x => x.FileHash == requiredHash)
            .Where(x => x.CurrentSize <= mainFileInfo.Length && x.OriginalSize == mainFileInfo.Length)
            .Where(x => x.ReadPermission == 0 || x.ReadPermission == (int) upinfo.ReadPerms)
            .Where(x => x.WritePermission == 0 || x.WritePermission == (int) upinfo.WritePerms)
            .Where(x => !upinfo.ForceNewCatalog || x.CatalogId == -1L)
            .OrderByDescending(x => x.CatalogId)
            .FirstOrDefault();
          // An already cataloged match means nothing needs to go up: finish events are sent for it
          // and for each cataloged related item, and no data is sent.
          if (root != null && root.CatalogId != -1L)
          {
            if (this.m_IsConnected)
            {
              this.SendFinish(upinfo.RelativePath, upinfo.UniqueId, upinfo.LayerName, root.CatalogIdOut);
              if (root.RelativeItems != null)
              {
                foreach (RENNOTIA.UploadService.FileData fileData in root.RelativeItems.Where(x => x.CatalogId != -1L))
                  this.SendFinish(fileData.RelativePath, upinfo.UniqueId, fileData.RelativePath, fileData.CatalogIdOut);
              }
            }
            return;
          }
        }
        string uploadIden = "";
        // With no usable record a new upload identifier is requested; otherwise the partial
        // record's relative path is used to resume it.
        if (root == null)
          uploadIden = this.GetNewUploadIdentifier(upinfo.UniqueId);
        else
          uploadIden = this.GetResumeUploadIdentifier(upinfo.UniqueId, root.RelativePath);
        List<FileInfo> uploadFiles = new List<FileInfo>();
        // Companion files go first and the main file last, and the main file's reply decides
        // whether import happens. The summed length is the denominator for overall progress.
        if (!upinfo.IsZip && upinfo.TrailingUploads != null)
          uploadFiles.AddRange(upinfo.TrailingUploads);
        uploadFiles.Add(mainFileInfo);
        long totalToUpload = uploadFiles.Sum(x => x.Length);
        long allAlreadyUploaded = 0;
        foreach (FileInfo uploadFile in uploadFiles)
        {
          // Starts at the size the server already holds for this file, or at 0. For example, a
          // 3,000,000,000-byte file sends a slice of 2,147,483,646 bytes, then one from
          // 2,147,483,646 of 852,516,354 bytes, and the next start exceeds the length. Because the
          // test is <=, a file the server already holds in full still sends one zero-byte slice,
          // and its reply refreshes metadata.
          for (long fileRangeStart = this.GetSliceStart(root, uploadFile.Name); fileRangeStart <= uploadFile.Length; fileRangeStart += (long) BYTES_PER_SLICE)
          {
            if (!this.m_IsConnected)
              return;
            // Pause is checked once here; UploadSlice itself waits for as long as the pause lasts
            // between chunks.
            if (this.Pause && this.m_IsConnected)
              Thread.Sleep(100);
            // Only the main file sends the file hash and the layer name; companions send an empty
            // hash and a null layer. The source hash goes with every slice, and allAlreadyUploaded
            // lets progress run across all files instead of restarting for each one.
            metadata = this.UploadSlice(upinfo.UniqueId, uploadIden, uploadFile.FullName, uploadFile.Name, true, upinfo.IsZip, fileRangeStart, uploadFile.Length, uploadFile.FullName == mainFileInfo.FullName ? fileHash : "", uploadFile.LastWriteTime, uploadFile.FullName == mainFileInfo.FullName ? upinfo.LayerName : null, sourceHash, allAlreadyUploaded, totalToUpload);
            // An empty reply for a companion file ends the whole upload; UploadSlice has already
            // queued the error.
            if (this.m_IsConnected && metadata.Count == 0 && uploadFile != mainFileInfo)
              return;
            // After each slice the server's CurrentSize must equal start + min(length - start,
            // BYTES_PER_SLICE). Any other value, or an empty reply for the main file, ends this
            // file's loop, and the completion check below then skips import.
            if (this.m_IsConnected && (metadata.Count == 0 || metadata[0].CurrentSize != fileRangeStart + Math.Min(Math.Min(uploadFile.Length, uploadFile.Length - fileRangeStart), (long) BYTES_PER_SLICE)))
              break;
          }
          // Counts the full length even when the loop ended early, so the next file's progress
          // starts after this one.
          allAlreadyUploaded += uploadFile.Length;
        }
        // Import happens only when upinfo.SendEvents is set and the server reports the main file
        // as complete.
        if (this.m_IsConnected && upinfo.SendEvents && (metadata.Count > 0 && metadata[0].CurrentSize == mainFileInfo.Length))
        {
          long forceDataFolderId = 0;
          List<string> importNames = new List<string>() { metadata[0].RelativePath };
          bool hasInnerLayer = false;
          // A zip with a layer name also imports that inner path, built from the server's relative
          // path and the layer name joined with Path.Combine.
          if (upinfo.IsZip && !string.IsNullOrEmpty(upinfo.LayerName))
          {
            hasInnerLayer = true;
            importNames.Add(Path.Combine(metadata[0].RelativePath, upinfo.LayerName));
          }
          foreach (string importName in importNames)
          {
            metadata = this.ImportLayer(upinfo, importName, forceDataFolderId);
            if (this.m_IsConnected && metadata.Count == 0)
              throw new Exception(RENNOTIA.UploadServiceAPI.Properties.Resources.ImportFailed);
            if (this.m_IsConnected && metadata[0].CatalogId < 1L)
              throw new Exception(RENNOTIA.UploadServiceAPI.Properties.Resources.CatalogFileFailure);
            if (!this.m_IsConnected)
              return;
            // The catalog id from the first import becomes the data folder for the inner layer
            // import, unless UploadInfo already names a data folder, which ImportLayer prefers.
            if (hasInnerLayer && forceDataFolderId == 0L)
              forceDataFolderId = metadata[0].CatalogId;
            this.SendFinish(importName, upinfo.UniqueId, "", metadata[0].CatalogIdOut);
          }
        }
      }
      catch (ThreadAbortException)
      {
      }
      catch (Exception ex)
      {
        // Failures after a disconnect are dropped silently; otherwise the full chain of exception
        // messages goes into the error event.
        if (!this.m_IsConnected)
          return;
        string errorMsg = RENNOTIA.UploadServiceAPI.Properties.Resources.UploadFailed + ": " + SGUploadManager.ParseException(ex);
        this.SendError(upinfo.UniqueId, upinfo.RelativePath, errorMsg);
      }
      finally
      {
        // Always frees the slot, even after an abort from Disconnect, so ManagerWorker can start
        // the next upload.
        this.RemoveActiveUpload(upinfo);
      }
    }

    /// <summary>
    /// Joins the messages of the exception and all its inner exceptions, each followed by CRLF,
    /// then appends the outer stack trace. For example, an outer "A" with inner "B" gives
    /// "A\r\nB\r\nStack Trace: ..." followed by the trace.
    /// </summary>
    public static string ParseException(Exception ex)
    {
      string text = "";
      SGUploadManager.GetExceptionMessages(ex).ForEach(x => text = text + x + "\r\n");
      if (ex != null)
        text = text + "Stack Trace: " + ex.StackTrace;
      return text;
    }

    /// <summary>
    /// Recurses down InnerException, so messages come outermost first; null gives an empty list.
    /// </summary>
    private static List<string> GetExceptionMessages(Exception ex)
    {
      List<string> stringList = new List<string>();
      if (ex == null)
        return stringList;
      stringList.Add(ex.Message);
      if (ex.InnerException != null)
        stringList.AddRange(SGUploadManager.GetExceptionMessages(ex.InnerException));
      return stringList;
    }

    /// <summary>
    /// The main path comes first and companions follow in TrailerTypes order; MD5 depends on this
    /// order, so a different order gives a different hash.
    /// </summary>
    private string[] GetFilesForHash(string fullPath, List<FileInfo> trailingUploads = null)
    {
      List<string> stringList = new List<string>() { fullPath };
      if (trailingUploads != null)
        stringList.AddRange(trailingUploads.Select(x => x.FullName));
      return stringList.ToArray();
    }

    /// <summary>
    /// Returns how many bytes the server already holds for this file name, taken either from the
    /// matched record itself or from one of its related items; with no record or no match it starts
    /// at 0.
    /// </summary>
    private long GetSliceStart(RENNOTIA.UploadService.FileData item, string fileName)
    {
      if (item != null)
      {
        if (item.FileName == fileName)
          return item.CurrentSize;
        RENNOTIA.UploadService.FileData fileData = item.RelativeItems?.Find(x => x.FileName == fileName);
        if (fileData != null)
          return fileData.CurrentSize;
      }
      return 0;
    }

    /// <summary>
    /// Shared request factory: keep-alive, the fixed User-Agent, the given method and timeout, and
    /// a new WebProxy that uses the default credentials.
    /// </summary>
    public static HttpWebRequest CreateRequest(string uri, int requestTimeout, string method = "GET")
    {
      HttpWebRequest request = (HttpWebRequest) WebRequest.Create(uri);
      request.UserAgent = SGUploadManager.UserAgent;
      request.KeepAlive = true;
      request.Method = method;
      request.Timeout = requestTimeout;
      WebProxy webProxy = new WebProxy();
      webProxy.UseDefaultCredentials = true;
      request.Proxy = (IWebProxy) webProxy;
      return request;
    }

    /// <summary>
    /// Returns true when GET {endpoint}/Ping gives any successful response; the body is read and
    /// discarded. Any exception, including an abort, yields null.
    /// </summary>
    private bool? PingServer()
    {
      WebResponse webResponse = null;
      bool? result;
      try
      {
        webResponse = SGUploadManager.CreateRequest(string.Format("{0}/Ping", this._uploadSrvUri), this.UPLOAD_OPERATIONS_TIMEOUT).GetResponse();
        new StreamReader(webResponse.GetResponseStream()).ReadToEnd();
        return new bool?(true);
      }
      catch (ThreadAbortException)
      {
        result = new bool?();
      }
      catch (Exception)
      {
        result = new bool?();
      }
      finally
      {
        if (webResponse != null)
          webResponse.Close();
      }
      return result;
    }

    /// <summary>
    /// POSTs with an empty body and the session cookie, then deserializes the JSON string reply; an
    /// empty body gives "". On failure it queues the server's error body (or the exception text) as
    /// an error and returns null.
    /// </summary>
    private string GetNewUploadIdentifier(int uniqueId)
    {
      WebResponse webResponse = null;
      if (!this.m_IsConnected)
        return null;
      string test = "";
      try
      {
        HttpWebRequest req = SGUploadManager.CreateRequest(string.Format("{0}/GetNewUploadIdentifier", this._uploadSrvUri), this.UPLOAD_OPERATIONS_TIMEOUT, "POST");
        req.Headers["Cookie"] = this._Cookie;
        req.ContentType = "application/x-www-form-urlencoded";
        req.ContentLength = 0L;
        webResponse = req.GetResponse();
        Encoding utF8 = Encoding.UTF8;
        using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream(), utF8))
        {
          string s = streamReader.ReadToEnd();
          if (s != "")
            test = new JavaScriptSerializer().Deserialize<string>(s);
        }
        return test;
      }
      catch (WebException ex)
      {
        if (!this.m_IsConnected)
          return null;
        string str = "";
        if (ex.Response != null)
          str = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
        string errorMsg = str;
        this.SendError(uniqueId, "", errorMsg);
        return null;
      }
      catch (ThreadAbortException)
      {
        return null;
      }
      catch (Exception ex)
      {
        if (!this.m_IsConnected)
          return null;
        string errorMsg = "UNHANDLED EXCEPTION in GetNewUploadIdentifier(): " + SGUploadManager.ParseException(ex);
        this.SendError(uniqueId, "", errorMsg);
        return null;
      }
      finally
      {
        if (webResponse != null)
          webResponse.Close();
      }
    }

    /// <summary>
    /// Same exchange as GetNewUploadIdentifier, but passes the relative path of the partial server
    /// record as a URL-encoded query value so the server can continue that upload.
    /// </summary>
    private string GetResumeUploadIdentifier(int uniqueId, string relativePath)
    {
      WebResponse webResponse = null;
      if (!this.m_IsConnected)
        return null;
      string test = "";
      try
      {
        HttpWebRequest req = SGUploadManager.CreateRequest(string.Format("{0}/GetResumeUploadIdentifier?relativePath={1}", this._uploadSrvUri, HttpUtility.UrlEncode(relativePath, Encoding.UTF8)), this.UPLOAD_OPERATIONS_TIMEOUT, "POST");
        req.Headers["Cookie"] = this._Cookie;
        req.ContentType = "application/x-www-form-urlencoded";
        req.ContentLength = 0L;
        webResponse = req.GetResponse();
        Encoding utF8 = Encoding.UTF8;
        using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream(), utF8))
        {
          string s = streamReader.ReadToEnd();
          if (s != "")
            test = new JavaScriptSerializer().Deserialize<string>(s);
        }
        return test;
      }
      catch (WebException ex)
      {
        if (!this.m_IsConnected)
          return null;
        string str = "";
        if (ex.Response != null)
          str = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
        string errorMsg = str;
        this.SendError(uniqueId, "", errorMsg);
        return null;
      }
      catch (ThreadAbortException)
      {
        return null;
      }
      catch (Exception ex)
      {
        if (!this.m_IsConnected)
          return null;
        string errorMsg = "UNHANDLED EXCEPTION in GetResumeUploadIdentifier(): " + ex.Message;
        this.SendError(uniqueId, "", errorMsg);
        return null;
      }
      finally
      {
        if (webResponse != null)
          webResponse.Close();
      }
    }

    /// <summary>
    /// Returns an empty list when disconnected at the start, on abort, or when the reply body is
    /// empty; returns null after a failure that has been reported, which is how Upload tells "no
    /// records" apart from "request failed".
    /// </summary>
    private List<RENNOTIA.UploadService.FileData> GetMetadata(int uniqueId = -1, string hash = null, params string[] pathes)
    {
      List<RENNOTIA.UploadService.FileData> fileDataList = new List<RENNOTIA.UploadService.FileData>();
      WebResponse webResponse = null;
      if (!this.m_IsConnected)
        return new List<RENNOTIA.UploadService.FileData>();
      string str = "";
      try
      {
        // Several paths are sent as one query value joined with "|"; the hashcode parameter is
        // added only when a hash is given.
        str = string.Join("|", pathes.ToList());
        string hashQuery = "";
        if (!string.IsNullOrEmpty(hash))
          hashQuery = "&hashcode=" + HttpUtility.UrlEncode(hash, Encoding.UTF8);
        HttpWebRequest req = SGUploadManager.CreateRequest(string.Format("{0}/GetMetaData?relativePath={1}{2}", this._uploadSrvUri, HttpUtility.UrlEncode(str, Encoding.UTF8), hashQuery), this.UPLOAD_OPERATIONS_TIMEOUT, "POST");
        req.Headers["Cookie"] = this._Cookie;
        req.ContentType = "application/x-www-form-urlencoded";
        req.ContentLength = 0L;
        webResponse = req.GetResponse();
        Encoding utF8 = Encoding.UTF8;
        using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream(), utF8))
        {
          string s = streamReader.ReadToEnd();
          if (s != "")
            fileDataList = new JavaScriptSerializer().Deserialize<List<RENNOTIA.UploadService.FileData>>(s);
        }
      }
      catch (WebException ex)
      {
        if (!this.m_IsConnected)
          return (List<RENNOTIA.UploadService.FileData>) null;
        string responseText = "";
        if (ex.Response != null)
          responseText = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
        string errorMsg = responseText;
        this.SendError(uniqueId, str, errorMsg);
        return (List<RENNOTIA.UploadService.FileData>) null;
      }
      catch (ThreadAbortException)
      {
        return new List<RENNOTIA.UploadService.FileData>();
      }
      catch (Exception ex)
      {
        if (!this.m_IsConnected)
          return (List<RENNOTIA.UploadService.FileData>) null;
        string errorMsg = "UNHANDLED EXCEPTION in GetMetadata(): " + SGUploadManager.ParseException(ex);
        this.SendError(uniqueId, str, errorMsg);
        return (List<RENNOTIA.UploadService.FileData>) null;
      }
      finally
      {
        if (webResponse != null)
          webResponse.Close();
      }
      return fileDataList;
    }

    /// <summary>
    /// Sends one slice in two POSTs: a body-less request with extraParams "validate=true", then the
    /// real request that streams the bytes. It returns the server's metadata list, or an empty list
    /// after any failure, which callers treat as a failed slice.
    /// </summary>
    private List<RENNOTIA.UploadService.FileData> UploadSlice(int uniqueId, string uploadIden, string fullPath, string relativePath, bool sendEvents, bool isZip, long sliceStart, long totalFileLength, string fileHash, DateTime modifiedAt, string innerLayerRelative, string innerLayerHash, long allAlreadyUploaded, long allTotalToUpload)
    {
      if (!this.m_IsConnected)
      {
        this.SendError(uniqueId, relativePath, RENNOTIA.UploadServiceAPI.Properties.Resources.NotConnected + " (UploadSlice)");
        return new List<RENNOTIA.UploadService.FileData>();
      }
      HttpWebRequest request = null;
      WebResponse webResponse = null;
      Stream stream = null;
      try
      {
        // The last slice is shortened to what is left of the file. For example, a 1,000-byte file
        // from start 0 gives a slice of 1,000 bytes; the cast is safe because the result never
        // exceeds BYTES_PER_SLICE.
        int sliceSize = sliceStart + (long) BYTES_PER_SLICE > totalFileLength ? (int) (totalFileLength - sliceStart) : BYTES_PER_SLICE;
        // extraParams is a comma-separated list of name:value pairs, such as
        // "isZip:True,zipContentSize:5000". The zip content size reported is the larger of the
        // archive length and the sum of its uncompressed entry sizes.
        string extraParams = "isZip:" + isZip.ToString();
        if (isZip)
        {
          string errorMsg;
          long zipContentSize = this.GetZipContentSize(fullPath, out errorMsg);
          extraParams = extraParams + ",zipContentSize:" + Math.Max(totalFileLength, zipContentSize).ToString();
        }
        if (!string.IsNullOrEmpty(innerLayerRelative))
          extraParams = extraParams + ",innerLayerRelative:" + innerLayerRelative;
        if (!string.IsNullOrEmpty(innerLayerHash))
          extraParams = extraParams + ",innerLayerHash:" + innerLayerHash;
        // If the validation request fails, GetResponse throws a WebException, so the data request
        // is never made and the server's error body becomes the error event.
        string validateUri = string.Format("{0}/UploadSlice?uploadIden={1}&relativePath={2}&sliceStart={3}&sliceSize={4}&totalSize={5}&fileHash={6}&modifiedTicks={7}&extraParams={8}", this._uploadSrvUri, HttpUtility.UrlEncode(uploadIden, Encoding.UTF8), HttpUtility.UrlEncode(relativePath, Encoding.UTF8), sliceStart, sliceSize, totalFileLength, fileHash, modifiedAt.Ticks, "validate=true");
        HttpWebRequest validateRequest = this.CreateUploadSliceRequest(validateUri);
        WebResponse validateResponse = validateRequest.GetResponse();
        using (validateResponse)
          validateResponse.Close();
        webResponse = null;
        string uploadUri = string.Format("{0}/UploadSlice?uploadIden={1}&relativePath={2}&sliceStart={3}&sliceSize={4}&totalSize={5}&fileHash={6}&modifiedTicks={7}&extraParams={8}", this._uploadSrvUri, HttpUtility.UrlEncode(uploadIden, Encoding.UTF8), HttpUtility.UrlEncode(relativePath, Encoding.UTF8), sliceStart, sliceSize, totalFileLength, fileHash, modifiedAt.Ticks, extraParams);
        request = this.CreateUploadSliceRequest(uploadUri);
        // With buffering off and ContentLength fixed, the body streams straight to the server, so
        // exactly sliceSize bytes have to be written before GetResponse.
        request.AllowWriteStreamBuffering = false;
        request.ContentLength = (long) sliceSize;
        byte[] buffer = new byte[this.BYTES_PER_CHUNKS];
        using (stream = (Stream) request.GetRequestStream())
        {
          using (FileStream fileStream = new FileStream(fullPath, FileMode.Open, FileAccess.Read))
          {
            // Registered in the static list, so Disconnect can close this stream and end the read
            // loop.
            SGUploadManager.AddStream((Stream) fileStream);
            fileStream.Seek(sliceStart, SeekOrigin.Begin);
            int bytesRead = 0;
            int sliceBytesSent = 0;
            DateTime statisLastTime = DateTime.Now;
            long statisLastBytes = sliceStart;
            double lastReportedRatio = 0.0;
            // Each read is capped at what is left of BYTES_PER_SLICE, so a full slice stops at its
            // boundary when the count reaches 0. A shorter last slice runs to end of file, which
            // is where it ends anyway.
            while ((bytesRead = fileStream.Read(buffer, 0, Math.Min(this.BYTES_PER_CHUNKS, BYTES_PER_SLICE - sliceBytesSent))) != 0)
            {
              if (this.m_IsConnected)
              {
                while (this.Pause && this.m_IsConnected)
                  Thread.Sleep(100);
                stream.Write(buffer, 0, bytesRead);
                sliceBytesSent += bytesRead;
                long currSize = sliceStart + (long) sliceBytesSent;
                double ratio = (double) (currSize + allAlreadyUploaded) / (double) allTotalToUpload;
                // Progress is throttled to steps of 0.1% of the overall total. For example, with
                // 1,000,000,000 bytes in total, a report goes out about every 1,000,000 bytes,
                // which is every 16 reads of 64 KiB.
                if (lastReportedRatio == 0.0 || ratio - lastReportedRatio >= 0.001)
                {
                  lastReportedRatio = ratio;
                  this.SendProgress(relativePath, uniqueId, allTotalToUpload, statisLastTime, statisLastBytes, currSize + allAlreadyUploaded);
                  statisLastTime = DateTime.Now;
                  statisLastBytes = currSize + allAlreadyUploaded;
                }
              }
              else
                break;
            }
            // One more report after the loop, so the final byte count is always delivered while
            // connected.
            if (this.m_IsConnected)
              this.SendProgress(relativePath, uniqueId, allTotalToUpload, statisLastTime, statisLastBytes, sliceStart + (long) sliceBytesSent + allAlreadyUploaded);
          }
        }
        List<RENNOTIA.UploadService.FileData> list = new List<RENNOTIA.UploadService.FileData>();
        // The server's reply to the data request is a JSON list whose first item carries the
        // stored CurrentSize that Upload checks.
        webResponse = request.GetResponse();
        using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8))
        {
          string s = streamReader.ReadToEnd();
          list = new JavaScriptSerializer().Deserialize<List<RENNOTIA.UploadService.FileData>>(s);
        }
        return list;
      }
      catch (WebException ex)
      {
        if (!this.m_IsConnected)
          return new List<RENNOTIA.UploadService.FileData>();
        // Prefers the server's response body as the error text and falls back to the exception
        // message when there is no response.
        string errorMsg = ex.Response != null ? new StreamReader(ex.Response.GetResponseStream()).ReadToEnd() : ex.Message;
        if (sendEvents)
          this.SendError(uniqueId, relativePath, errorMsg);
        return new List<RENNOTIA.UploadService.FileData>();
      }
      catch (ThreadAbortException)
      {
        return new List<RENNOTIA.UploadService.FileData>();
      }
      catch (Exception ex)
      {
        if (!this.m_IsConnected)
          return new List<RENNOTIA.UploadService.FileData>();
        string errorMsg = string.Format("UNHANDLED EXCEPTION in UploadSlice(): failed when uploading file {0}, exception: {1}, inner exception: {2}", fullPath, ex.Message, (ex.InnerException == null ? "" : ex.InnerException.Message));
        if (sendEvents)
          this.SendError(uniqueId, relativePath, errorMsg);
        return new List<RENNOTIA.UploadService.FileData>();
      }
      finally
      {
        if (webResponse != null)
          webResponse.Close();
      }
    }

    /// <summary>
    /// Builds a binary POST that uses the stream timeout; ContentLength starts at 0, which suits
    /// the validation request, and the data request overwrites it.
    /// </summary>
    private HttpWebRequest CreateUploadSliceRequest(string uri)
    {
      HttpWebRequest httpWebRequest = SGUploadManager.CreateRequest(uri, this.UPLOAD_STREAM_TIMEOUT, "POST");
      httpWebRequest.Headers["Cookie"] = this._Cookie;
      httpWebRequest.ContentType = "application/octet-stream";
      httpWebRequest.ContentLength = 0L;
      httpWebRequest.Timeout = this.UPLOAD_STREAM_TIMEOUT;
      return httpWebRequest;
    }

    /// <summary>
    /// Asks the server to catalog an uploaded path with the layer's name, description, tags,
    /// permissions, file type, block width and data folder. It returns the server's list, or an
    /// empty list on failure after storing the error text in upInfo.ErrorMessage.
    /// </summary>
    private List<RENNOTIA.UploadService.FileData> ImportLayer(UploadInfo upInfo, string importName, long forceDataFolderId = 0)
    {
      if (!this.m_IsConnected)
      {
        this.SendError(upInfo.UniqueId, upInfo.RelativePath, "Not connected (ImportLayer)");
        return new List<RENNOTIA.UploadService.FileData>();
      }
      List<RENNOTIA.UploadService.FileData> fileDataList = new List<RENNOTIA.UploadService.FileData>();
      WebResponse webResponse = null;
      try
      {
        // An explicit DataFolderId from UploadInfo wins; otherwise a positive forced id is used,
        // written in invariant culture; otherwise the value is left empty.
        string str = upInfo.DataFolderId ?? "";
        if (str == "" && forceDataFolderId > 0L)
          str = forceDataFolderId.ToString((IFormatProvider) CultureInfo.InvariantCulture);
        HttpWebRequest req = SGUploadManager.CreateRequest(string.Format("{0}/ImportLayer?relativePath={1}&layerName={2}&description={3}&tags={4}&read={5}&write={6}&fileType={7}&blockWidth={8}&dataFolderId={9}", this._uploadSrvUri, HttpUtility.UrlEncode(importName, Encoding.UTF8), HttpUtility.UrlEncode(upInfo.LayerName ?? ""), HttpUtility.UrlEncode(upInfo.Description), HttpUtility.UrlEncode(upInfo.Tags), HttpUtility.UrlEncode(((int) upInfo.ReadPerms).ToString()), HttpUtility.UrlEncode(((int) upInfo.WritePerms).ToString()), HttpUtility.UrlEncode(upInfo._FileType.ToString()), HttpUtility.UrlDecode(upInfo.BlockWidth.ToString()), HttpUtility.UrlDecode(str)), this.UPLOAD_OPERATIONS_TIMEOUT, "POST");
        req.Headers["Cookie"] = this._Cookie;
        req.ContentType = "application/x-www-form-urlencoded";
        req.ContentLength = 0L;
        webResponse = req.GetResponse();
        fileDataList = new List<RENNOTIA.UploadService.FileData>();
        using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8))
        {
          string s = streamReader.ReadToEnd();
          fileDataList = new JavaScriptSerializer().Deserialize<List<RENNOTIA.UploadService.FileData>>(s);
        }
        return fileDataList;
      }
      catch (WebException ex)
      {
        if (!this.m_IsConnected)
          return new List<RENNOTIA.UploadService.FileData>();
        string str = "";
        if (ex.Response != null)
          str = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
        string errorMsg = str;
        if (upInfo.SendEvents)
          this.SendError(upInfo.UniqueId, upInfo.RelativePath, errorMsg);
        upInfo.ErrorMessage = errorMsg;
        return new List<RENNOTIA.UploadService.FileData>();
      }
      catch (Exception ex)
      {
        if (!this.m_IsConnected)
          return new List<RENNOTIA.UploadService.FileData>();
        string errorMsg = string.Format("UNHANDLED EXCEPTION in ImportLayer(): failed when cataloging layer {0}, exception: {1}, inner exception: {2}", upInfo.RelativePath, ex.Message, (ex.InnerException == null ? "" : ex.InnerException.Message));
        if (upInfo.SendEvents)
          this.SendError(upInfo.UniqueId, upInfo.RelativePath, errorMsg);
        upInfo.ErrorMessage = errorMsg;
        return new List<RENNOTIA.UploadService.FileData>();
      }
      finally
      {
        if (webResponse != null)
          webResponse.Close();
      }
    }

    /// <summary>
    /// Throughput is bytes since the last report divided by the elapsed seconds and by 1000. For
    /// example, 1,000,000 bytes over 2 seconds gives 500. TotalSize and PercentageDone refer to the
    /// whole upload, not the current file.
    /// </summary>
    private void SendProgress(string relativePath, int uniqueId, long totalFileLength, DateTime statisLastTime, long statisLastBytes, long currSize)
    {
      DateTime now = DateTime.Now;
      this.SendEvent("progress", new ProgressEventArgs()
      {
        UniqueId = uniqueId,
        RelativePath = relativePath,
        TotalSize = totalFileLength,
        CurrentSize = currSize,
        PercentageDone = (double) currSize * 1.0 / (double) totalFileLength * 100.0,
        KBps = ((double) (currSize - statisLastBytes) / (now - statisLastTime).TotalSeconds / 1000.0)
      });
    }

    private void SendError(int uniqueId, string relativePath, string msg)
    {
      string text = msg;
      int stackTraceIndex = msg.IndexOf("\\u000d\\u000aStack Trace: ");
      if (stackTraceIndex == -1)
        stackTraceIndex = msg.IndexOf("\\u000aStack Trace: ");
      if (stackTraceIndex > -1)
        text = msg.Substring(0, stackTraceIndex);
      this.SendEvent("error", new ErrorEventArgs()
      {
        UniqueId = uniqueId,
        RelativePath = relativePath,
        ErrorMessage = text
      });
    }

    /// <summary>
    /// Queues a finish notification; CatalogId is the string form the server returns for the
    /// catalog entry.
    /// </summary>
    private void SendFinish(string relativePath, int uniqueId, string layerName, string catalogId)
    {
      this.SendEvent("finish", new FinishEventArgs()
      {
        UniqueId = uniqueId,
        LayerName = layerName,
        CatalogId = catalogId,
        RelativePath = relativePath
      });
    }

    /// <summary>
    /// Events raised while disconnected are dropped, and the check is made under the queue lock so
    /// nothing slips in after Disconnect has cleared the flag.
    /// </summary>
    private void SendEvent(string eventType, EventArgs args)
    {
      lock (this.o_EventQueueLock)
      {
        if (!this.m_IsConnected)
          return;
        this.m_EventQueue.Enqueue(new Tuple<string, EventArgs>(eventType, args));
      }
    }

    /// <summary>
    /// Hashes the file and its companions in the same sampled way as Upload's source hash, plus
    /// extraChecksumId, then asks the server for records with that name and hash and returns them
    /// as an XML document. It returns null when disconnected or aborted and rethrows other
    /// failures.
    /// </summary>
    public string GetInfo(string fullPath, string extraChecksumId = null)
    {
      XDocument xdocument = new XDocument();
      XDeclaration xdeclaration = new XDeclaration("1.0", "utf-8", null);
      xdocument.Declaration = xdeclaration;
      WebResponse webResponse = null;
      try
      {
        XElement layersElement = new XElement("Layers", new XAttribute("request", fullPath));
        xdocument.Add(layersElement);
        FileInfo file = new FileInfo(fullPath);
        List<FileInfo> trailingUploads = this.GetTrailingUploads(file);
        string[] files = this.GetFilesForHash(file.FullName, trailingUploads);
        string hash = this.GetMD5Hash(false, files) + extraChecksumId;
        while (this.Pause && this.m_IsConnected)
          Thread.Sleep(1000);
        if (!this.m_IsConnected)
          return null;
        string name = file.Name;
        HttpWebRequest req = SGUploadManager.CreateRequest(string.Format("{0}/GetMetaData?relativePath={1}&hashcode={2}", this._uploadSrvUri, HttpUtility.UrlEncode(name, Encoding.UTF8), HttpUtility.UrlEncode(hash, Encoding.UTF8)), this.UPLOAD_OPERATIONS_TIMEOUT, "POST");
        req.Headers["Cookie"] = this._Cookie;
        req.ContentType = "application/x-www-form-urlencoded";
        req.ContentLength = 0L;
        webResponse = req.GetResponse();
        Encoding utF8 = Encoding.UTF8;
        List<RENNOTIA.UploadService.FileData> source = new List<RENNOTIA.UploadService.FileData>();
        using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream(), utF8))
        {
          string s = streamReader.ReadToEnd();
          if (s != "")
            source = new JavaScriptSerializer().Deserialize<List<RENNOTIA.UploadService.FileData>>(s);
        }
        // Only records with a positive CatalogId appear as Layer elements; partial uploads are
        // left out.
        foreach (RENNOTIA.UploadService.FileData fileData in source.Where(x => x.CatalogId > 0L))
        {
          while (this.Pause && this.m_IsConnected)
            Thread.Sleep(1000);
          if (!this.m_IsConnected)
            return null;
          // Permission 0 or below is shown as empty attributes; otherwise the numeric value and
          // the enum's text form are both written.
          UploadPermission? readPermission = fileData.ReadPermission > 0 ? new UploadPermission?((UploadPermission) fileData.ReadPermission) : new UploadPermission?();
          UploadPermission? writePermission = fileData.WritePermission > 0 ? new UploadPermission?((UploadPermission) fileData.WritePermission) : new UploadPermission?();
          XElement layerElement = new XElement("Layer", new XAttribute("catalogId", fileData.CatalogIdOut), new XAttribute("owner", fileData.Owner), new XAttribute("readPermission", (!readPermission.HasValue ? "" : ((int) readPermission.Value).ToString())), new XAttribute("writePermission", (!writePermission.HasValue ? "" : ((int) writePermission.Value).ToString())), new XAttribute("readPermissionText", (!readPermission.HasValue ? "" : readPermission.ToString())), new XAttribute("writePermissionText", (!writePermission.HasValue ? "" : writePermission.ToString())), new XAttribute("is3dml", (fileData.LayerType == "Mesh3DML" ? "1" : "0")), new XAttribute("layerName", (fileData.LayerName ?? "")), new XAttribute("dataFolderId", (fileData.DataFolderId > 0L ? fileData.DataFolderId.ToString((IFormatProvider) CultureInfo.InvariantCulture) : "")));
          layersElement.Add(layerElement);
        }
        // The count attribute equals the number of Layer elements added, so 0 means no cataloged
        // match.
        layersElement.Add(new XAttribute("count", layersElement.Elements().Count()));
        StringBuilder stringBuilder = new StringBuilder();
        using (TextWriter textWriter = (TextWriter) new Utf8StringWriter(stringBuilder))
          xdocument.Save(textWriter);
        return stringBuilder.ToString();
      }
      catch (ThreadAbortException)
      {
        return null;
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        if (webResponse != null)
          webResponse.Close();
      }
    }

    /// <summary>
    /// Returns user, group and site storage figures as an XML document, or null when disconnected
    /// or aborted; an empty reply body leaves every attribute empty.
    /// </summary>
    public string GetStorageStatus()
    {
      XDocument xdocument = new XDocument();
      XDeclaration xdeclaration = new XDeclaration("1.0", "utf-8", null);
      xdocument.Declaration = xdeclaration;
      WebResponse webResponse = null;
      try
      {
        XElement root = new XElement("StorageStatus");
        xdocument.Add(root);
        while (this.Pause && this.m_IsConnected)
          Thread.Sleep(1000);
        if (!this.m_IsConnected)
          return null;
        HttpWebRequest req = SGUploadManager.CreateRequest(string.Format("{0}/GetStorageStatus", this._uploadSrvUri), this.UPLOAD_OPERATIONS_TIMEOUT, "POST");
        req.Headers["Cookie"] = this._Cookie;
        req.ContentType = "application/x-www-form-urlencoded";
        req.ContentLength = 0L;
        webResponse = req.GetResponse();
        Encoding utF8 = Encoding.UTF8;
        StorageStatus test = new StorageStatus();
        using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream(), utF8))
        {
          string s = streamReader.ReadToEnd();
          if (s != "")
            test = new JavaScriptSerializer().Deserialize<StorageStatus>(s);
        }
        while (this.Pause && this.m_IsConnected)
          Thread.Sleep(1000);
        if (!this.m_IsConnected)
          return null;
        SGUploadManager.AddStorageItem(root, test?.UserStorage, "UserStorage");
        SGUploadManager.AddStorageItem(root, test?.GroupStorage, "GroupStorage");
        SGUploadManager.AddStorageItem(root, test?.SiteStorage, "SiteStorage");
        StringBuilder stringBuilder = new StringBuilder();
        using (TextWriter textWriter = (TextWriter) new Utf8StringWriter(stringBuilder))
          xdocument.Save(textWriter);
        return stringBuilder.ToString();
      }
      catch (ThreadAbortException)
      {
        return null;
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        if (webResponse != null)
          webResponse.Close();
      }
    }

    private static void AddStorageItem(XElement root, StorageItem storageItem, string storageItemName)
    {
      // When the item is null, each attribute becomes an empty string, so the element and all its
      // attributes are always present.
      XElement xelement = new XElement(storageItemName, new XAttribute("IsLimited", (object) storageItem?.IsLimited ?? ""), new XAttribute("StorageLimit", (object) storageItem?.StorageLimit ?? ""), new XAttribute("StorageLimitDescription", (storageItem?.StorageLimitDescription ?? "")), new XAttribute("CurrentStorage", (object) storageItem?.CurrentStorage ?? ""), new XAttribute("CurrentStorageDescription", (storageItem?.CurrentStorageDescription ?? "")), new XAttribute("RemainingStorage", (object) storageItem?.RemainingStorage ?? ""), new XAttribute("RemainingStorageDescription", (storageItem?.RemainingStorageDescription ?? "")), new XAttribute("RemainingStoragePercentage", (object) storageItem?.RemainingStoragePercentage ?? ""));
      root.Add(xelement);
    }

    /// <summary>
    /// Returns an XML document with isExists and, only when the layer exists, its id, description
    /// and read and write permissions with their text forms and allowed flags.
    /// </summary>
    public string GetUserPermissionsForLayer(string layerId)
    {
      XDocument xdocument = new XDocument();
      XDeclaration xdeclaration = new XDeclaration("1.0", "utf-8", null);
      xdocument.Declaration = xdeclaration;
      WebResponse webResponse = null;
      try
      {
        XElement root = new XElement("UserPermissionsForLayer");
        xdocument.Add(root);
        while (this.Pause && this.m_IsConnected)
          Thread.Sleep(1000);
        if (!this.m_IsConnected)
          return null;
        HttpWebRequest req = SGUploadManager.CreateRequest(string.Format("{0}/GetUserPermissionsForLayer?layerId={1}", this._uploadSrvUri, layerId), this.UPLOAD_OPERATIONS_TIMEOUT, "POST");
        req.Headers["Cookie"] = this._Cookie;
        req.ContentType = "application/x-www-form-urlencoded";
        req.ContentLength = 0L;
        webResponse = req.GetResponse();
        Encoding utF8 = Encoding.UTF8;
        UserPermissionsForLayer test = new UserPermissionsForLayer();
        using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream(), utF8))
        {
          string s = streamReader.ReadToEnd();
          if (s != "")
            test = new JavaScriptSerializer().Deserialize<UserPermissionsForLayer>(s);
        }
        root.Add(new XAttribute("isExists", test.LayerExists));
        if (test.LayerExists)
        {
          UploadPermission? readPermission = test.ReadPermission > 0 ? new UploadPermission?((UploadPermission) test.ReadPermission) : new UploadPermission?();
          UploadPermission? writePermission = test.WritePermission > 0 ? new UploadPermission?((UploadPermission) test.WritePermission) : new UploadPermission?();
          root.Add(new XAttribute("layerId", test.LayerId));
          root.Add(new XAttribute("layerDescription", test.LayerDescription));
          root.Add(new XAttribute("readPermission", test.ReadPermission));
          root.Add(new XAttribute("readPermissionText", readPermission.ToString()));
          root.Add(new XAttribute("readAllowed", test.ReadAllowed));
          root.Add(new XAttribute("writePermission", test.WritePermission));
          root.Add(new XAttribute("writePermissionText", writePermission.ToString()));
          root.Add(new XAttribute("writeAllowed", test.WriteAllowed));
        }
        StringBuilder stringBuilder = new StringBuilder();
        using (TextWriter textWriter = (TextWriter) new Utf8StringWriter(stringBuilder))
          xdocument.Save(textWriter);
        return stringBuilder.ToString();
      }
      catch (ThreadAbortException)
      {
        return null;
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        if (webResponse != null)
          webResponse.Close();
      }
    }

    /// <summary>
    /// Returns the MD5 digest as 32 uppercase hex characters, "" when no paths are given, or null
    /// when a disconnect is seen. Directories are expanded to all files beneath them, and a missing
    /// file throws.
    /// </summary>
    public string GetMD5Hash(bool fullHash, params string[] pathes)
    {
      List<string> stringList = new List<string>();
      for (int index = 0; index < pathes.Length; ++index)
      {
        string path = pathes[index];
        while (this.Pause && this.m_IsConnected)
          Thread.Sleep(1000);
        if (!this.m_IsConnected)
          return null;
        // A directory contributes every file under it in the order Directory.GetFiles returns
        // them; any other path is trimmed and hashed as a file.
        if (Directory.Exists(path))
          stringList.AddRange(Directory.GetFiles(path, "*", SearchOption.AllDirectories));
        else
          stringList.Add(path.Trim());
      }
      StringBuilder stringBuilder = new StringBuilder();
      if (pathes.Length == 0)
        return "";
      SGUploadManager.MD5Context context = new SGUploadManager.MD5Context();
      SGUploadManager.MD5Init(ref context);
      int len = 0;
      byte[] buf = new byte[1000];
      foreach (string str in stringList)
      {
        FileInfo fileInfo = new FileInfo(str);
        if (!System.IO.File.Exists(fileInfo.FullName))
          throw new Exception(RENNOTIA.UploadServiceAPI.Properties.Resources.CannotFindOpenFile + ": " + fileInfo.FullName);
        using (Stream input = (Stream) System.IO.File.OpenRead(fileInfo.FullName))
        {
          // In full mode, or for files under 3,000 bytes, every byte is hashed. Larger files in
          // sampled mode hash only three 1,000-byte blocks: the start, the middle and the end.
          if (fullHash || fileInfo.Length < (long) (buf.Length * 3))
          {
            while ((len = input.Read(buf, 0, buf.Length)) > 0)
              SGUploadManager.MD5Update(ref context, buf, (uint) len);
          }
          else
          {
            input.Read(buf, 0, buf.Length);
            SGUploadManager.MD5Update(ref context, buf, (uint) buf.Length);
            // For example, a 10,000-byte file hashes bytes 0–999, then 4,500–5,499 (10,000 / 2 −
            // 500), then the last block from 9,000 to 9,999.
            long offset = fileInfo.Length / 2L - (long) (buf.Length / 2);
            input.Seek(offset, SeekOrigin.Begin);
            input.Read(buf, 0, buf.Length);
            SGUploadManager.MD5Update(ref context, buf, (uint) buf.Length);
            input.Seek((long) -buf.Length, SeekOrigin.End);
            input.Read(buf, 0, buf.Length);
            SGUploadManager.MD5Update(ref context, buf, (uint) buf.Length);
          }
          // In sampled mode each file's UTC last-write ticks and its length are mixed in as 8-byte
          // values, so touching or resizing a file changes the hash even when the sampled bytes do
          // not change.
          if (!fullHash)
          {
            byte[] ticksBytes = BitConverter.GetBytes(fileInfo.LastWriteTimeUtc.Ticks);
            SGUploadManager.MD5Update(ref context, ticksBytes, (uint) ticksBytes.Length);
            byte[] lengthBytes = BitConverter.GetBytes(fileInfo.Length);
            SGUploadManager.MD5Update(ref context, lengthBytes, (uint) lengthBytes.Length);
          }
        }
      }
      while (this.Pause && this.m_IsConnected)
        Thread.Sleep(1000);
      if (!this.m_IsConnected)
        return null;
      byte[] digest = new byte[16];
      SGUploadManager.MD5Final(digest, ref context);
      // Each of the 16 digest bytes becomes two uppercase hex digits, giving 32 characters.
      for (int index = 0; index < digest.Length; ++index)
      {
        while (this.Pause && this.m_IsConnected)
          Thread.Sleep(1000);
        if (!this.m_IsConnected)
          return null;
        string str = digest[index].ToString("X2");
        stringBuilder.Append(str);
      }
      return stringBuilder.ToString();
    }

    /// <summary>
    /// Does nothing if the entry is already gone, as happens after Disconnect has replaced the
    /// dictionary.
    /// </summary>
    private void RemoveActiveUpload(UploadInfo upInfo)
    {
      lock (this.o_ActiveUploadsLock)
      {
        if (!this.m_ActiveUploads.ContainsKey(upInfo))
          return;
        this.m_ActiveUploads.Remove(upInfo);
      }
    }

    /// <summary>
    /// Returns the companion files that exist beside the main file, in TrailerTypes order. For
    /// example, roads.shp may bring roads.prj, roads.shx and roads.dbf. The extension lookup uses
    /// the dictionary's default case-sensitive comparer, so ".SHP" finds no companions.
    /// </summary>
    private List<FileInfo> GetTrailingUploads(FileInfo mainFile)
    {
      List<FileInfo> fileInfoList = new List<FileInfo>();
      if (this.TrailerTypes.ContainsKey(mainFile.Extension))
      {
        foreach (string trailerType in this.TrailerTypes[mainFile.Extension])
        {
          string path = Path.Combine(mainFile.Directory.FullName, Path.GetFileNameWithoutExtension(mainFile.FullName) + trailerType);
          if (System.IO.File.Exists(path))
          {
            FileInfo fileInfo = new FileInfo(path);
            fileInfoList.Add(fileInfo);
          }
        }
      }
      return fileInfoList;
    }

    /// <summary>
    /// Same search as GetTrailingUploads, but returns full path strings instead of FileInfo
    /// objects.
    /// </summary>
    private List<string> GetTrailingFiles(FileInfo mainFile)
    {
      List<string> stringList = new List<string>();
      if (this.TrailerTypes.ContainsKey(mainFile.Extension))
      {
        foreach (string trailerType in this.TrailerTypes[mainFile.Extension])
        {
          string path = Path.Combine(mainFile.Directory.FullName, Path.GetFileNameWithoutExtension(mainFile.FullName) + trailerType);
          if (System.IO.File.Exists(path))
            stringList.Add(path);
        }
      }
      return stringList;
    }

    /// <summary>
    /// Thread-safe increment of the static counter, so concurrent BeginUpload calls never share an
    /// id.
    /// </summary>
    private int GetUniqueId()
    {
      return Interlocked.Increment(ref SGUploadManager.m_UniqueId);
    }

    /// <summary>
    /// Builds both maps; in the reverse map the first main extension that lists a companion keeps
    /// it.
    /// </summary>
    private void InitTrailTypes()
    {
      this.TrailerTypes = new Dictionary<string, List<string>>() { { ".shp", new List<string>() { ".prj", ".sht", ".qix", ".shx", ".cpg", ".dbf" } }, { ".mpt", new List<string>() { ".strmi" } } };
      this.TrailedTypes = new Dictionary<string, string>();
      foreach (KeyValuePair<string, List<string>> trailerType in this.TrailerTypes)
      {
        foreach (string key in trailerType.Value)
        {
          if (!this.TrailedTypes.ContainsKey(key))
            this.TrailedTypes.Add(key, trailerType.Key);
        }
      }
    }

    /// <summary>
    /// Deletes any existing archive at the target, then writes the folder into a fresh UTF-8 zip.
    /// It returns false with errorMsg set on an exception, and also false, with errorMsg left null,
    /// when a disconnect happens during zipping.
    /// </summary>
    private bool ZipFolder(string sourcePath, string zipFullPath, string zipDirName, out string errorMsg)
    {
      errorMsg = null;
      try
      {
        if (System.IO.File.Exists(zipFullPath))
          System.IO.File.Delete(zipFullPath);
        using (Ionic.Zip.ZipFile zipFile = new Ionic.Zip.ZipFile(zipFullPath, Encoding.UTF8))
        {
          zipFile.SaveProgress += new EventHandler<Ionic.Zip.SaveProgressEventArgs>(this.zip_SaveProgress);
          zipFile.AddProgress += new EventHandler<Ionic.Zip.AddProgressEventArgs>(this.zip_AddProgress);
          // Entries go under a top-level folder named zipDirName, which Upload sets to the
          // folder's own name.
          zipFile.AddDirectory(sourcePath, zipDirName);
          zipFile.Save();
        }
      }
      catch (ThreadAbortException)
      {
        return false;
      }
      catch (Exception ex)
      {
        errorMsg = string.Format("Exception: {0}", SGUploadManager.ParseException(ex));
        return false;
      }
      // The progress callbacks cancel the zip when a disconnect happens, so the connected state
      // decides success here.
      return this.IsConnected;
    }

    /// <summary>
    /// A pause delays each add callback by 100 ms instead of holding it, and a disconnect sets
    /// Cancel to stop adding entries.
    /// </summary>
    private void zip_AddProgress(object sender, Ionic.Zip.AddProgressEventArgs e)
    {
      if (this.Pause && this.m_IsConnected)
        Thread.Sleep(100);
      if (this.m_IsConnected)
        return;
      e.Cancel = true;
    }

    /// <summary>
    /// Same handling for the save step: each callback is delayed while paused, and a disconnect
    /// cancels writing the archive.
    /// </summary>
    private void zip_SaveProgress(object sender, Ionic.Zip.SaveProgressEventArgs e)
    {
      if (this.Pause && this.m_IsConnected)
        Thread.Sleep(100);
      if (this.m_IsConnected)
        return;
      e.Cancel = true;
    }

    /// <summary>
    /// Sums the uncompressed sizes of all entries; any failure returns 0, with the exception text
    /// in errorMsg.
    /// </summary>
    public long GetZipContentSize(string zipPath, out string errorMsg)
    {
      errorMsg = null;
      try
      {
        long contentSize = 0;
        using (Ionic.Zip.ZipFile zipFile = new Ionic.Zip.ZipFile(zipPath, Encoding.UTF8))
        {
          foreach (Ionic.Zip.ZipEntry entry in zipFile.Entries)
            contentSize += entry.UncompressedSize;
        }
        return contentSize;
      }
      catch (ThreadAbortException)
      {
        return 0;
      }
      catch (Exception ex)
      {
        errorMsg = string.Format("Exception: {0}, Stack: {1}", ex.Message, ex.StackTrace);
        return 0;
      }
    }

    /// <summary>
    /// Handlers receive the upload's relative path as the sender, not this manager.
    /// </summary>
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);

    public delegate void FinishEventHandler(object sender, FinishEventArgs e);

    /// <summary>
    /// Carries the native MD5 running state between calls; the array sizes of 4, 2 and 64 elements
    /// are fixed by the marshaling attributes so the struct matches the layout md5DLL expects.
    /// </summary>
    public struct MD5Context
    {
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public uint[] buf;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
      public uint[] bits;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
      public byte[] _in;
    }
  }
}
