/*
 * Plain data shapes with no logic: DataBerita holds a success flag, a message, a page count and a
 * list of DaftarBerita entries, whose fields, the date included, are all kept as strings.
 */
using System.Collections.Generic;

namespace id.go.torlator.mhdoc.Models
{
    public class DaftarBerita
    {
        public string id_berita { get; set; }
        public string judul_berita { get; set; }
        public string tgl_berita { get; set; }
        public string isi_berita { get; set; }
        public string cover_berita { get; set; }
    }
    public class DataBerita
    {
        public bool success { get; set; }
        public string message { get; set; }
        public int totalPages { get; set; }
        public List<DaftarBerita> data { get; set; }
    }
}
