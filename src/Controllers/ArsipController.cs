/*
 * Lists archived letters through a stored procedure, filtered by letter type, the OPD id held in
 * Globals, month and year. It also loads the attachments of an incoming letter from the REST
 * client into a grid, and downloads letter files. The two grid loaders share BindData and
 * IsDataExist with the caller. Both download methods first write the bytes to a path inside a
 * temporary folder. They then either open that file with its default application or copy it to a
 * path the user picks; the temporary file is left in place.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.RestApi;

using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Controllers
{
    internal class ArsipController : DbConnection
    {
        private readonly ArsipRest _rest = new ArsipRest();
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Reflects the row count of the most recent successful load, whether of letters or of
        /// attachments.
        /// </summary>
        public bool IsDataExist;
        /// <summary>
        /// Shared by both grid loaders; each load replaces its DataSource.
        /// </summary>
        public BindingSource BindData = new BindingSource();

        /// <summary>
        /// Runs synchronously, so the query blocks the UI thread; the form is disabled for the
        /// whole query and enabled again in finally.
        /// </summary>
        public void GetDataArsip(GridGroupingControl dataGrid, string jenisArsip, int bulan, int tahun, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;

                    DataTable dt = new DataTable();
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_list_arsip", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_jenis_surat", jenisArsip);
                        cmd.Parameters.AddWithValue("@p_opd_id", Globals.UserOpdId);
                        cmd.Parameters.AddWithValue("@p_bulan", bulan);
                        cmd.Parameters.AddWithValue("@p_tahun", tahun);

                        using (var reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);
                            BindData.DataSource = dt;
                            // An empty result hides the grid without rebinding it.
                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = string.Format("Total Data: {0}. Tarik judul kolom ke area ini untuk grup.", dt.Rows.Count);
                                // These id and helper columns are hidden from view but remain in
                                // the bound table.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("tanggal_short");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("nik_pembuat");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("arsip_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("opd_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pembuat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("uuid_surat");
                                DataGridHelper.FormatTable(dataGrid);
                            }

                            IsDataExist = dt.Rows.Count > 0;
                            dataGrid.Visible = dt.Rows.Count > 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("SERVICE DESK", "LOAD DATA", "ServiceDeskController", "GetDataServiceDesk", ex);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. A null result from the REST call shows
        /// a warning and leaves the grid and IsDataExist unchanged.
        /// </summary>
        public async void GetDataLampiran(GridGroupingControl dataGrid, string uuidSurat, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    DataTable dt = new DataTable();
                    var lampirans = await _rest.LampiranSuratMasuk(uuidSurat);

                    if (lampirans == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal load data lampiran.");
                        return;
                    }

                    if (dt.Rows.Count > 0)
                    {
                        dt.Clear();
                    }

                    // Replaces the empty table with one built from the returned list; an empty
                    // list gives zero rows and hides the grid.
                    dt = ConverterHelper.ListToDataTable(lampirans);
                    BindData.DataSource = dt;

                    if (dt.Rows.Count > 0)
                    {
                        dataGrid.DataSource = BindData;
                        dataGrid.GridGroupDropArea.DragColumnHeaderText = string.Format("Total Data: {0}. Tarik judul kolom ke area ini untuk grup.", dt.Rows.Count);
                        // The file name, extension and id columns are hidden from view but remain
                        // in the bound table.
                        dataGrid.TableDescriptor.VisibleColumns.Remove("NamaFile");
                        dataGrid.TableDescriptor.VisibleColumns.Remove("ExtFile");
                        dataGrid.TableDescriptor.VisibleColumns.Remove("FileId");
                        dataGrid.TableDescriptor.VisibleColumns.Remove("DataId");
                        DataGridHelper.FormatLampiran(dataGrid);
                    }

                    IsDataExist = dt.Rows.Count > 0;
                    dataGrid.Visible = dt.Rows.Count > 0;
                }
                catch (Exception ex)
                {
                    // A thrown error shows the same message as a null result.
                    _notifHelper.MsgBoxWarning("Gagal load data lampiran.");
                    DebugHelper.ErrorLog("ARSIP", "LAMPIRAN", nameof(ArsipController), nameof(GetDataLampiran), ex, true);
                }
            }
        }

        /// <summary>
        /// Letters in this method are always handled as PDF. Each download gets a new file named by
        /// the current tick count, so earlier downloads in the folder are not overwritten.
        /// </summary>
        public void DownloadSuratKeluar(string tempFolder, string uuidSurat, Form form, bool openFile = true)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    const string ext = "pdf";

                    if (!Directory.Exists(tempFolder))
                    {
                        // CreateDirectory also creates any missing parent folders.
                        Directory.CreateDirectory(tempFolder);
                    }

                    var path = Path.Combine(tempFolder, $"{DateTime.Now.Ticks}.{ext}");

                    var rest = _rest.DownloadArsipSuratKeluar(uuidSurat);
                    // A null result means the download failed; nothing is written to disk.
                    if (rest == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file surat.", string.Empty);
                        return;
                    }

                    if (!new FileHelper().BytesToFile(rest, path))
                    {
                        _notifHelper.MsgBoxWarning("Gagal buka arsip surat keluar.", string.Empty);
                        return;
                    }

                    if (openFile)
                    {
                        // Passing a file path to Process.Start opens the file in the application
                        // associated with its extension.
                        System.Diagnostics.Process.Start(path);
                    }
                    else
                    {
                        // The filter reads "PDF file|*.pdf".
                        var saveFileDialog = new SaveFileDialog
                        {
                            Title = @"Simpan file arsip",
                            Filter = $@"{ext.ToUpper()} file|*.{ext}",
                            DefaultExt = ext,
                            AddExtension = true
                        };

                        // The temporary file is copied only when the user confirms the dialog, and
                        // the copy overwrites any file already at the chosen path.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.CheckPathExists)
                        {
                            File.Copy(path, saveFileDialog.FileName, true);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("ARSIP", "SURAT KELUAR", "ArsipController", "DownloadSuratKeluar", ex);
                }
            }
        }

        /// <summary>
        /// fileName is used both as the remote file name and as the local name, so its extension
        /// sets the save filter.
        /// </summary>
        public void DownloadSuratMasuk(string tempFolder, string fileName, Form form, bool openFile = true)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (!Directory.Exists(tempFolder))
                    {
                        Directory.CreateDirectory(tempFolder);
                    }

                    var path = Path.Combine(tempFolder, fileName);
                    // A name that resolves outside tempFolder, such as "..\a.pdf", is rejected
                    // with the same warning as a failed download, before any request is made.
                    if (!IsInsideFolder(tempFolder, path))
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file surat.", string.Empty);
                        return;
                    }

                    var rest = _rest.DownloadArsipSuratMasuk(fileName);
                    if (rest == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file surat.", string.Empty);
                        return;
                    }

                    if (!new FileHelper().BytesToFile(rest, path))
                    {
                        _notifHelper.MsgBoxWarning("Gagal buka arsip surat masuk.", string.Empty);
                        return;
                    }

                    if (openFile)
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                    else
                    {
                        // For example, "scan.jpg" gives "jpg" and the filter "JPG file|*.jpg"; a
                        // name without an extension gives an empty ext.
                        string ext = Path.GetExtension(path).Replace(".", "");
                        var saveFileDialog = new SaveFileDialog
                        {
                            Title = @"Simpan file lampiran",
                            Filter = $@"{ext.ToUpper()} file|*.{ext}",
                            DefaultExt = ext,
                            AddExtension = true
                        };

                        if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.CheckPathExists)
                        {
                            File.Copy(path, saveFileDialog.FileName, true);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("ARSIP", "SURAT KELUAR", "ArsipController", "DownloadSuratKeluar", ex);
                }
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form and checks the prefix. Appending a separator to the
        /// base keeps folder "C:\tmp" from matching "C:\tmp2\x". The comparison ignores case, as
        /// Windows paths do.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            var baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var full = Path.GetFullPath(path);
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }
    }
}
