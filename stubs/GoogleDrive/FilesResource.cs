// Stand-in for Google.Apis.Drive.v3.FilesResource: the Get/List/Create/Update requests (with media upload and
// download) that the program calls, served from LocalDriveStore. Progress uses the real Google.Apis types.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Download;
using Google.Apis.Upload;
using DriveFile = Google.Apis.Drive.v3.Data.File;

namespace Google.Apis.Drive.v3
{
    public class FilesResource
    {
        readonly LocalDriveStore store;
        internal FilesResource(LocalDriveStore store) { this.store = store; }

        public GetRequest Get(string fileId) { return new GetRequest(store, fileId); }
        public ListRequest List() { return new ListRequest(store); }
        public CreateRequest Create(DriveFile body) { return new CreateRequest(store, body); }
        public CreateMediaUpload Create(DriveFile body, Stream stream, string contentType) { return new CreateMediaUpload(store, body, stream, contentType); }
        public UpdateRequest Update(DriveFile body, string fileId) { return new UpdateRequest(store, body, fileId); }
        public UpdateMediaUpload Update(DriveFile body, string fileId, Stream stream, string contentType) { return new UpdateMediaUpload(store, body, fileId, stream, contentType); }

        public abstract class Request<T>
        {
            internal readonly LocalDriveStore Store;
            internal Request(LocalDriveStore store) { Store = store; }
            /// <summary>
            /// Fields is stored but never read, so every call returns all stored metadata, whereas
            /// the Drive API returns only the fields named here.
            /// </summary>
            public string Fields { get; set; }
            public bool? SupportsAllDrives { get; set; }
            public bool? SupportsTeamDrives { get; set; }
            public abstract T Execute();
            public Task<T> ExecuteAsync() { return ExecuteAsync(CancellationToken.None); }
            /// <summary>
            /// The token only goes to Task.Run, so it can stop the work before it starts but not
            /// once Execute runs, unlike the library, which cancels the HTTP request itself.
            /// </summary>
            public Task<T> ExecuteAsync(CancellationToken cancellationToken) { return Task.Run(() => Execute(), cancellationToken); }
        }

        public class GetRequest : Request<DriveFile>
        {
            readonly string fileId;
            internal GetRequest(LocalDriveStore store, string fileId) : base(store) { this.fileId = fileId; }
            public override DriveFile Execute() { return Store.Get(fileId); }

            public IDownloadProgress Download(Stream stream)
            {
                try { return new DownloadProgress(DownloadStatus.Completed, Store.CopyContent(fileId, stream), null); }
                catch (Exception ex) { return new DownloadProgress(DownloadStatus.Failed, 0, ex); }
            }
            public Task<IDownloadProgress> DownloadAsync(Stream stream) { return DownloadAsync(stream, CancellationToken.None); }
            public Task<IDownloadProgress> DownloadAsync(Stream stream, CancellationToken cancellationToken) { return Task.Run(() => Download(stream), cancellationToken); }
        }

        public class ListRequest : Request<Data.FileList>
        {
            internal ListRequest(LocalDriveStore store) : base(store) { }
            public string Q { get; set; }
            public string Corpora { get; set; }
            public string DriveId { get; set; }
            public bool? IncludeItemsFromAllDrives { get; set; }
            public int? PageSize { get; set; }
            /// <summary>
            /// Corpora, DriveId and IncludeItemsFromAllDrives are ignored, and the result holds
            /// only the first PageSize files with no NextPageToken, where Drive would let the
            /// caller page through the rest.
            /// </summary>
            public override Data.FileList Execute()
            {
                var files = Store.List(Q);
                return new Data.FileList { Files = (PageSize > 0 ? files.Take(PageSize.Value) : files).ToList() };
            }
        }

        public class CreateRequest : Request<DriveFile>
        {
            readonly DriveFile body;
            internal CreateRequest(LocalDriveStore store, DriveFile body) : base(store) { this.body = body; }
            public override DriveFile Execute() { return Store.Create(body, null); }
        }

        public class UpdateRequest : Request<DriveFile>
        {
            readonly DriveFile body; readonly string fileId;
            internal UpdateRequest(LocalDriveStore store, DriveFile body, string fileId) : base(store) { this.body = body; this.fileId = fileId; }
            public override DriveFile Execute() { return Store.Update(fileId, body, null); }
        }

        public abstract class MediaUpload
        {
            internal readonly LocalDriveStore Store; internal readonly DriveFile Body; internal readonly Stream Content;
            internal MediaUpload(LocalDriveStore store, DriveFile body, Stream stream, string contentType)
            {
                Store = store; Body = body; Content = stream; ContentType = contentType;
            }
            public string ContentType { get; }
            public string Fields { get; set; }
            public bool? SupportsAllDrives { get; set; }
            public bool? SupportsTeamDrives { get; set; }
            public DriveFile ResponseBody { get; private set; }
            internal abstract DriveFile Save();

            public IUploadProgress Upload()
            {
                long start = Content.CanSeek ? Content.Position : 0;
                try
                {
                    ResponseBody = Save();
                    return new UploadProgress(UploadStatus.Completed, Content.CanSeek ? Content.Position - start : 0, null);
                }
                catch (Exception ex) { return new UploadProgress(UploadStatus.Failed, 0, ex); }
            }
            public Task<IUploadProgress> UploadAsync() { return UploadAsync(CancellationToken.None); }
            public Task<IUploadProgress> UploadAsync(CancellationToken cancellationToken) { return Task.Run(() => Upload(), cancellationToken); }
        }

        public class CreateMediaUpload : MediaUpload
        {
            internal CreateMediaUpload(LocalDriveStore store, DriveFile body, Stream stream, string contentType) : base(store, body, stream, contentType) { }
            internal override DriveFile Save() { return Store.Create(Body, Content); }
        }

        public class UpdateMediaUpload : MediaUpload
        {
            readonly string fileId;
            internal UpdateMediaUpload(LocalDriveStore store, DriveFile body, string fileId, Stream stream, string contentType) : base(store, body, stream, contentType) { this.fileId = fileId; }
            internal override DriveFile Save() { return Store.Update(fileId, Body, Content); }
        }

        class UploadProgress : IUploadProgress
        {
            public UploadProgress(UploadStatus status, long bytes, Exception ex) { Status = status; BytesSent = bytes; Exception = ex; }
            public UploadStatus Status { get; }
            public long BytesSent { get; }
            public Exception Exception { get; }
        }

        class DownloadProgress : IDownloadProgress
        {
            public DownloadProgress(DownloadStatus status, long bytes, Exception ex) { Status = status; BytesDownloaded = bytes; Exception = ex; }
            public DownloadStatus Status { get; }
            public long BytesDownloaded { get; }
            public Exception Exception { get; }
        }
    }
}
