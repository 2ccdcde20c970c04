// Stand-in for AutoUpdater.NET (namespace AutoUpdaterDotNET; not served here), written from the
// callers. The real library downloads and runs installers; this one does NOT: Start only stores
// the settings and the app-cast URL it was given, and does nothing else.
namespace AutoUpdaterDotNET
{
    public enum Mode
    {
        Normal,
        Forced,
        ForcedDownload
    }

    public static class AutoUpdater
    {
        public static string HttpUserAgent { get; set; }
        public static bool Mandatory { get; set; }
        public static Mode UpdateMode { get; set; }
        public static string LastAppCastUrl { get; private set; }

        public static void Start(string appCast)
        {
            LastAppCastUrl = appCast;
        }
    }
}
