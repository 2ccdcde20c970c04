/*
 * Flat record of one request's details, covering its maker, subject, response, completion and
 * rating. Every date-like field is plain text, so this class does no parsing or time zone
 * handling.
 */
namespace id.go.torlator.mhdoc.Models
{
    public class SDeskDetailPermintaan
    {
        public string Tanggal { get; set; }
        public string Pembuat { get; set; }
        public string OpdPembuat { get; set; }
        public string Jabatan { get; set; }
        public string Perihal { get; set; }
        public string KetPermintaan { get; set; }
        public string TanggalTerima { get; set; }
        public string Penerima { get; set; }
        public string KetTanggapan { get; set; }
        public string TanggalSelesai { get; set; }
        /// <summary>
        /// Nullable, so an unrated entry stays distinct from a rating of 0.
        /// </summary>
        public int? Rating { get; set; }
        public string KetRating { get; set; }
        public string TanggalLong { get; set; }
        public string Status { get; set; }
    }
}
