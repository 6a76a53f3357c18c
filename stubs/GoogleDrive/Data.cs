// Stand-in for Google.Apis.Drive.v3.Data: the file metadata and list types the program reads and writes.
using System.Collections.Generic;

namespace Google.Apis.Drive.v3.Data
{
    public class File
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string MimeType { get; set; }
        public string DriveId { get; set; }
        public IList<string> Parents { get; set; }
        public bool? Trashed { get; set; }
    }

    public class FileList
    {
        public IList<File> Files { get; set; }
        public string NextPageToken { get; set; }
    }
}
