/*
 * Plain attachment record with no logic: description, name, extension and size are kept as text,
 * plus two integer ids.
 */
namespace id.go.torlator.mhdoc.Models
{
    public class ListLampiran
    {
        public string KetFile { get; set; }
        public string NamaFile { get; set; }
        public string ExtFile { get; set; }
        public string UkuranFile { get; set; }
        public int FileId { get; set; }
        public int DataId { get; set; }
    }
}
