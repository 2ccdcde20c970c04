// Stand-in for MimeTypes.MimeTypeMap (the MimeTypeMap.List package, not served here), written from
// the callers: GetMimeType(".ext") hands on to System.Web.MimeMapping.
namespace MimeTypes
{
    public static class MimeTypeMap
    {
        public static string GetMimeType(string extension)
        {
            if (string.IsNullOrEmpty(extension)) return "application/octet-stream";
            if (!extension.StartsWith(".")) extension = "." + extension;
            return System.Web.MimeMapping.GetMimeMapping("file" + extension);
        }
    }
}
