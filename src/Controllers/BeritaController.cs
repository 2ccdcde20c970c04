/*
 * Loads news items from the REST layer into a grid, and opens a news cover image downloaded into a
 * working folder. GetBeritaKotaFromApi turns the API list into a DataTable through
 * ConvertListToDataTable, binds it through the shared BindData source, and records in IsDataExist
 * whether any row arrived. DownloadFile needs WorkFolder set first, because it checks the target
 * path against that folder before writing the downloaded bytes and opening them.
 */
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.Models;
using id.go.torlator.mhdoc.RestApi;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Controllers
{
    public class BeritaController : DbConnection
    {
        /// <summary>
        /// Set after each completed load and true only when that load produced at least one row; a
        /// load that fails or returns null leaves the previous value.
        /// </summary>
        public bool IsDataExist = false;

        /// <summary>
        /// Kept as a field so the grid stays bound to the same BindingSource; each non-empty load
        /// only replaces its DataSource.
        /// </summary>
        public BindingSource BindData = new BindingSource();
        private readonly BeritaRest _beritaRest = new BeritaRest();
        private readonly NotifHelper _notif = new NotifHelper();
        private readonly FileHelper _file = new FileHelper();

        public string WorkFolder { private get; set; }

        /// <summary>
        /// async void, so callers cannot await it; errors are logged and shown as a warning.
        /// </summary>
        public async void GetBeritaKotaFromApi(
            GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form, false))
            {
                try
                {
                    var data = await _beritaRest.GetDataBerita();
                    if (data == null)
                    {
                        _notif.MsgBoxWarning("Gagal ambil data berita", "");
                        return;
                    }

                    // Prints the first item, if there is one; an empty list hides the grid below.
                    if (data.data.Count > 0) Console.WriteLine(data.data[0].judul_berita);
                    var dataTable = new DataTable();
                    dataTable = ConvertListToDataTable(data.data);

                    //--- Konvert new Data Table to Binding Source
                    if (dataTable.Rows.Count > 0)
                    {
                        BindData.DataSource = dataTable;
                        dataGrid.DataSource = BindData;

                        //--- Format Grid
                        DataGridHelper.FormatTable(dataGrid);
                        // These three columns stay in the bound table but are hidden from view;
                        // the names must match the ones added in ConvertListToDataTable.
                        dataGrid.TableDescriptor.VisibleColumns.Remove("isi_berita");
                        dataGrid.TableDescriptor.VisibleColumns.Remove("cover_berita");
                        dataGrid.TableDescriptor.VisibleColumns.Remove("id_berita");
                    }

                    IsDataExist = dataTable.Rows.Count > 0;
                    // An empty list hides the grid but leaves the earlier DataSource bound, since
                    // rebinding only happens for a non-empty table.
                    dataGrid.Visible = IsDataExist;
                }
                catch (Exception e)
                {
                    _notif.MsgBoxWarning("Gagal ambil data berita", "");
                    DebugHelper.ErrorLog("BERITA", "LOAD DATA", nameof(BeritaController), nameof(GetBeritaKotaFromApi), e, true);
                }
            }
        }

        public void DownloadFile(string fileName)
        {
            try
            {
                //--- Bikin Folder Kerja 
                if (!Directory.Exists(WorkFolder))
                    Directory.CreateDirectory(WorkFolder);

                // The containment check compares full paths against the base plus a trailing
                // separator. With base C:\work the prefix is C:\work\, so a fileName of ..\x
                // resolves to C:\x and is refused, and C:\work2\x is refused too because it does
                // not start with the prefix.
                var baseFolder = Path.GetFullPath(WorkFolder);
                var sourcePath = Path.GetFullPath(Path.Combine(baseFolder, fileName));
                var basePrefix = baseFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                                 + Path.DirectorySeparatorChar;
                if (!sourcePath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
                {
                    _notif.MsgBoxWarning("Gagal buka foto cover berita.", "");
                    return;
                }

                //--- Download file foto cover berita dari server
                var bytSurat = _beritaRest.DownloadFile(fileName);

                //--- Bikin file dari byte
                if (!_file.BytesToFile(bytSurat, sourcePath))
                {
                    _notif.MsgBoxWarning("Gagal buka foto cover berita.", "");
                    return;
                }

                //--- Buka file foto cover berita
                Process.Start(sourcePath);
            }
            catch (Exception ex)
            {
                _notif.MsgBoxWarning("Gagal buka foto cover berita.", "");
                DebugHelper.ErrorLog("BERITA", "DOWNLOAD", nameof(BeritaController), nameof(DownloadFile), ex, true);
            }
        }

        /// <summary>
        /// Builds a table whose first two columns carry display headers and whose last three keep
        /// the raw API field names. A tgl_berita that DateTime.Parse cannot read throws and ends
        /// the whole load in the caller's catch block.
        /// </summary>
        private DataTable ConvertListToDataTable(List<DaftarBerita> list)
        {
            var dt = new DataTable();

            dt.Columns.Add("Tanggal Berita", typeof(string));
            dt.Columns.Add("Judul Berita", typeof(string));
            dt.Columns.Add("isi_berita", typeof(string));
            dt.Columns.Add("cover_berita", typeof(string));
            dt.Columns.Add("id_berita", typeof(string));

            foreach (var item in list)
            {
                var row = dt.NewRow();
                // Format "f" gives the full date with short time in the current culture, so the
                // text depends on the machine's regional settings.
                row["Tanggal Berita"] = DateTime.Parse(item.tgl_berita).ToString("f");
                row["Judul Berita"] = item.judul_berita;
                row["isi_berita"] = item.isi_berita;
                row["cover_berita"] = item.cover_berita;
                row["id_berita"] = item.id_berita;
                dt.Rows.Add(row);
            }

            return dt;
        }
    }
}
