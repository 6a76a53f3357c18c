using System;
using System.Drawing;


namespace bririTro.UX_ZALTADOR
{
    /// <summary>
    /// Plain mutable holder; every property is settable and none is validated, so any combination
    /// of null image, empty FileId or IsNew may occur.
    /// </summary>
    public class PhotoTag
    {
        // Gambar asli tanpa tag
        public Image OriginalImage { get; set; }

        // ID unik dalam database
        public long IDID { get; set; }

        // ID file di Google Drive
        public string FileId { get; set; }

        // Nama Filenya
        public string FileName { get; set; }

        // Keterangan
        public string RemarkDc { get; set; }

        // Urutan
        public int Index { get; set; }

        // Path sementara di lokal
        public string LocalPath { get; set; }

        // Foto baru atau foto lama di gdrive
        public bool IsNew { get; set; } = false;
    }

}
