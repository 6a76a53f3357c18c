// Stand-in for Google.Apis.Drive.v3.DriveService: same constructor and Files resource, backed by LocalDriveStore
// (a local folder) instead of the Google Drive web service.
using System;
using Google.Apis.Services;

namespace Google.Apis.Drive.v3
{
    public class DriveService : IDisposable
    {
        public static class Scope
        {
            public const string Drive = "https://www.googleapis.com/auth/drive";
            public const string DriveFile = "https://www.googleapis.com/auth/drive.file";
        }

        public DriveService(BaseClientService.Initializer initializer)
        {
            Initializer = initializer;
            Files = new FilesResource(LocalDriveStore.Default);
        }

        public BaseClientService.Initializer Initializer { get; }
        public FilesResource Files { get; }
        public void Dispose() { }
    }
}
