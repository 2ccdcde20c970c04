namespace id.go.torlator.mhdoc.Views.Common
{
    /// <summary>
    /// The picker of active pegawai: PilihData on "SHOW_PEGAWAI", giving back TextNik and
    /// TextJabatan with the name and id.
    /// </summary>
    public sealed class PilihPegawai : PilihData
    {
        public PilihPegawai()
        {
            JenisData = "SHOW_PEGAWAI";
        }
    }
}
