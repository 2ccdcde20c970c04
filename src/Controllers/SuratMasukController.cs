/*
 * Lists incoming letters (surat masuk) and their attachments from MySQL stored procedures into a
 * Syncfusion grid and a ListView, and lets the user add attachments from disk or a scan dialog. It
 * saves a new letter, then uploads the attachments through SuratRest. It also deletes letters and
 * downloads attachments through that REST layer. The load methods share the BindData, IsDataExist
 * and IsFilesExist fields, which callers read after each call. Saving runs its stored procedure
 * first, because the returned letter id is needed to upload each ListView item, whose Tag holds a
 * local file path.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Threading.Tasks;
using Syncfusion.Windows.Forms.Grid.Grouping;
using MySql.Data.MySqlClient;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.RestApi;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Helper.Extensions;
using id.go.torlator.mhdoc.Helper.Interfaces;

namespace id.go.torlator.mhdoc.Controllers
{
    /// <summary>
    /// Inherits GetDbConnection from DbConnection; each method opens its own connection inside a
    /// using block, so it is disposed when the query finishes or throws.
    /// </summary>
    public class SuratMasukController : DbConnection
    {
        /// <summary>
        /// Set after each successful grid load to whether the last query returned any rows; if the
        /// query throws, it keeps its previous value.
        /// </summary>
        public bool IsDataExist;

        /// <summary>
        /// One BindingSource is reused across loads; each load swaps in a new DataTable as its
        /// DataSource, so a grid bound to it shows the latest result.
        /// </summary>
        public BindingSource BindData = new BindingSource();

        /// <summary>
        /// Set by GetSuratMasukFiles from whether the attachment query returned rows; a failed
        /// query leaves the previous value.
        /// </summary>
        public bool IsFilesExist;

        private readonly SuratRest _suratRest = new SuratRest();

        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Loads every letter the stored procedure returns for the logged-in Globals.UserId and
        /// shows it in the given grid.
        /// </summary>
        public void GetListSuratMasuk(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // The form is disabled while the query runs, and the finally block below
                    // re-enables it even when loading fails.
                    form.Enabled = false;
                    var dataTable = new DataTable();
                    using (var connection = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_list_surat_masuk", connection)
                    { CommandType = CommandType.StoredProcedure })
                    {
                        connection.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        using (var reader = cmd.ExecuteReader())
                        {
                            dataTable.Load(reader);
                            BindData.DataSource = dataTable;
                            // The grid is rebound and formatted only when rows came back; with
                            // zero rows it keeps its old source but is hidden at the next step.
                            if (dataTable.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                // The drop-area text carries the row count, so 12 rows gives
                                // "Total Data: 12. Tarik judul kolom ke area ini untuk grup."
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {dataTable.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                                // These id and flag columns stay in the bound DataTable for code
                                // to read; only their grid display is removed.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pembuat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                DataGridHelper.FormatTable(dataGrid);
                            }
                            IsDataExist = dataTable.Rows.Count > 0;
                            // Hiding the grid on an empty result keeps stale rows from a previous
                            // load out of view.
                            dataGrid.Visible = IsDataExist;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors are only logged, with no message to the user; the grid and
                    // IsDataExist keep whatever state they had before.
                    DebugHelper.ErrorLog("SURAT MASUK", "LOAD DATA", "SuratMasukController", "GetListSuratMasuk", e);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same flow as GetListSuratMasuk, but month, year and limit are passed through unchanged
        /// to the filtered stored procedure.
        /// </summary>
        public void GetListSuratMasukFiltered(GridGroupingControl dataGrid, int bulan, int tahun, int limit, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    var dataTable = new DataTable();
                    using (var connection = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_list_filtered_surat_masuk", connection)
                    { CommandType = CommandType.StoredProcedure })
                    {
                        connection.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_bulan", bulan);
                        cmd.Parameters.AddWithValue("@p_tahun", tahun);
                        cmd.Parameters.AddWithValue("@p_limit", limit);
                        using (var reader = cmd.ExecuteReader())
                        {
                            dataTable.Load(reader);
                            BindData.DataSource = dataTable;
                            if (dataTable.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {dataTable.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                                dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pembuat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                DataGridHelper.FormatTable(dataGrid);
                            }
                            IsDataExist = dataTable.Rows.Count > 0;
                            dataGrid.Visible = IsDataExist;
                        }
                    }
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SURAT MASUK", "LOAD DATA", "SuratMasukController", "GetListSuratMasukFiltered", e);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Fills the ListView with the attachments of one letter, choosing an icon from each file's
        /// extension.
        /// </summary>
        public void GetSuratMasukFiles(int suratId, ListView listView, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (var connection = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_list_surat_masuk_files", connection)
                    { CommandType = CommandType.StoredProcedure })
                    {
                        connection.Open();
                        cmd.Parameters.AddWithValue("@p_surat_id", suratId);
                        using (var reader = cmd.ExecuteReader())
                        {
                            // With no rows the existing items are not cleared; the list is only
                            // hidden when IsFilesExist is set below.
                            if (reader.HasRows)
                            {
                                listView.View = View.LargeIcon;
                                listView.LargeImageList = new ImageHelper().ListViewIcon();
                                listView.Items.Clear();
                                listView.Refresh();
                                while (reader.Read())
                                {
                                    // Column 0 becomes the label with a "#" prefix, and the string
                                    // in column 1 is kept in Tag for later use by callers.
                                    var item = new ListViewItem
                                    {
                                        Text = "#" + reader.GetString(0),
                                        Tag = reader.GetString(1)
                                    };
                                    // The lower-cased extension picks an index in ImageHelper's
                                    // icon list, so "XLSX" gives 1. An extension not listed leaves
                                    // ImageIndex at its default of -1, and the item shows no icon.
                                    switch (reader.GetString(2).ToLower())
                                    {
                                        case "pdf":
                                            item.ImageIndex = 0;
                                            break;
                                        case "xls":
                                        case "xlsx":
                                            item.ImageIndex = 1;
                                            break;
                                        case "doc":
                                        case "docx":
                                            item.ImageIndex = 2;
                                            break;
                                        case "bmp":
                                        case "png":
                                        case "jpg":
                                        case "jpeg":
                                            item.ImageIndex = 3;
                                            break;
                                    }
                                    listView.Items.Add(item);
                                }
                            }
                            // HasRows still reports whether the result had rows after the read
                            // loop, so it matches whether items were added above.
                            IsFilesExist = reader.HasRows;
                            listView.Visible = IsFilesExist;
                        }
                    }
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SURAT MASUK", "LOAD DATA", "SuratMasukController", "GetSuratMasukFiles", e);
                }
            }
        }

        /// <summary>
        /// Lets the user pick one local file and adds it as a pending attachment unless an item
        /// with that name is already listed.
        /// </summary>
        public void PickFileSuratMasuk(ListView listView)
        {
            var openFileDialog = new OpenFileDialog
            {
                Title = "Pilih file lampiran",
                Filter = "JPEG Image File|*.jpg;*.jpeg|PDF Document|*.pdf|Word Document|*.doc;*.docx|Excel Workbook|*.xls;*.xlsx"
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var fileName = Path.GetFileName(openFileDialog.FileName);
                // The extension without its dot is lower-cased for the switch, so "Laporan.PDF"
                // gives "pdf".
                var fileExt = Path.GetExtension(openFileDialog.FileName)
                    .Replace(".", string.Empty).ToLower();
                // Tag holds the full local path, which UploadFileLampiran later passes to the
                // upload call; Text is only the file name.
                var item = new ListViewItem { Text = fileName, Tag = openFileDialog.FileName };
                // FindItemWithText matches the first item whose text begins with the given name,
                // ignoring case, so any such item counts as already attached.
                if (listView.FindItemWithText(fileName ?? string.Empty) == null)
                {
                    // Same extension-to-icon mapping as in GetSuratMasukFiles; the dialog filter
                    // offers only jpg, jpeg, pdf, doc, docx, xls and xlsx files.
                    switch (fileExt)
                    {
                        case "pdf":
                            item.ImageIndex = 0;
                            break;
                        case "xls":
                        case "xlsx":
                            item.ImageIndex = 1;
                            break;
                        case "doc":
                        case "docx":
                            item.ImageIndex = 2;
                            break;
                        case "bmp":
                        case "png":
                        case "jpg":
                        case "jpeg":
                            item.ImageIndex = 3;
                            break;
                    }
                    listView.Items.Add(item);
                    listView.Visible = true;
                }
                else
                {
                    // A repeated name triggers only a warning, and the list is left unchanged.
                    _notifHelper.MsgBoxWarning($"File {fileName} sudah ada di lampiran.");
                }
            }
        }

        /// <summary>
        /// Opens the scan dialog with tempFolder as its output location and adds the scanned file
        /// as an attachment.
        /// </summary>
        public void PickScanSuratMasuk(string tempFolder, ListView listView, IWin32Window form)
        {
            using (var scanDokumen = new ScanDokumen { LokasiFile = tempFolder })
            {
                scanDokumen.ShowDialog(form);
                // Nothing is added when the dialog reports no scan or returns an empty file name.
                if ((scanDokumen.Scanned == false) | (scanDokumen.FileName == string.Empty)) return;
                // The scanned file gets icon index 3, the image icon in the extension mapping
                // above, and its path goes in Tag like a picked file.
                var item = new ListViewItem
                {
                    Text = Path.GetFileName(scanDokumen.FileName),
                    Tag = scanDokumen.FileName,
                    ImageIndex = 3
                };
                listView.Items.Add(item);
                listView.Visible = true;
            }
        }

        /// <summary>
        /// Simpan Surat Masuk beserta file lampiran
        /// </summary>
        public async Task<bool> SimpanSuratMasuk(DateTime tanggalSurat, string nomorSurat, string perihal,
            string asalSurat, string pesan, string nomorAgenda, string sifatSurat, ListView listView, Form form)
        {
            // Saves the letter through sp_save_surat_masuk, then uploads every ListView attachment
            // under the new id; returns true only if both steps succeed.
            using (new WaitCursor(form))
            {
                try
                {
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_save_surat_masuk", conn)
                    { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_tanggal_surat", tanggalSurat.ToMySqlDate());
                        cmd.Parameters.AddWithValue("@p_nomor_surat", nomorSurat);
                        cmd.Parameters.AddWithValue("@p_perihal", perihal);
                        cmd.Parameters.AddWithValue("@p_asal_surat", asalSurat);
                        cmd.Parameters.AddWithValue("@p_pesan", pesan);
                        cmd.Parameters.AddWithValue("@p_nomor_agenda", nomorAgenda);
                        cmd.Parameters.AddWithValue("@p_sifat_surat", sifatSurat);
                        // ExecuteScalar returns the new letter id; -1 is treated as "no recipient
                        // account", which the exception text below encodes.
                        var suratId = Convert.ToInt32(cmd.ExecuteScalar());
                        if (suratId == -1)
                            throw new Exception($"SuratId: {suratId}; Tidak ada Penerima (Sek. Dinas atau Lurah)?");
                        // Uploads must come after the insert because each one needs suratId, and a
                        // false result is turned into an exception so the catch handles it.
                        if (!await UploadFileLampiran(listView, suratId))
                            throw new Exception("UploadFileLampiran says: 'false'.");

                        return true;
                    }
                }
                catch (Exception e)
                {
                    // The dialog shown depends on the exception text: the "Tidak ada Penerima"
                    // marker thrown above gives the missing-account advice, and any other error
                    // gives the generic file or connection message.
                    if (e.Message.Contains("Tidak ada Penerima"))
                        _notifHelper.MsgBoxError(
                            $"Gagal disposisi Surat Masuk karena tidak ada penerima.{Environment.NewLine}" +
                            $"Untuk Dinas: Cek jika akun Sekretaris Dinas sudah ada.{Environment.NewLine}" +
                            "Untuk Kelurahan: Cek jika akun Lurah sudah ada.");
                    else
                        _notifHelper.MsgBoxError(
                            "Gagal disposisi Surat Masuk. Periksa file atau koneksi Internet. Jika tetap gagal, hubungi admin.");
                    DebugHelper.ErrorLog("SURAT MASUK", "TAMBAH", "SuratMasukController", "SimpanSuratMasuk", e);
                    // Every failure path ends here with false after the user is notified and the
                    // error is logged.
                    return false;
                }
            }
        }

        /// <summary>
        /// Simpan Surat Masuk beserta file lampiran, langsung TUP
        /// </summary>
        public async Task<bool> SimpanSuratMasukTup(DateTime tanggalSurat, string nomorSurat, string perihal,
            string asalSurat, string pesan, string nomorAgenda, string sifatSurat, int idPenerima, ListView listView, Form form)
        {
            // Same as SimpanSuratMasuk but passes an explicit recipient id to
            // sp_save_surat_masuk_tup. On failure it only logs and returns false, showing no
            // message, so the caller decides what the user sees.
            using (new WaitCursor(form))
            {
                try
                {
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_save_surat_masuk_tup", conn)
                    { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_penerima_id", idPenerima);
                        cmd.Parameters.AddWithValue("@p_tanggal_surat", tanggalSurat.ToMySqlDate());
                        cmd.Parameters.AddWithValue("@p_nomor_surat", nomorSurat);
                        cmd.Parameters.AddWithValue("@p_perihal", perihal);
                        cmd.Parameters.AddWithValue("@p_asal_surat", asalSurat);
                        cmd.Parameters.AddWithValue("@p_pesan", pesan);
                        cmd.Parameters.AddWithValue("@p_nomor_agenda", nomorAgenda);
                        cmd.Parameters.AddWithValue("@p_sifat_surat", sifatSurat);
                        var suratId = Convert.ToInt32(cmd.ExecuteScalar());
                        // A returned id of -1 again means the save found no recipient account; the
                        // exception goes to the catch below.
                        if (suratId == -1)
                            throw new Exception($"SuratId says: {suratId}, tidak ada akun Sek. Dinas?");
                        if (!await UploadFileLampiran(listView, suratId))
                            throw new Exception("UploadFileLampiran says: 'false'.");

                        return true;
                    }
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SURAT MASUK", "TAMBAH", "SuratMasukController", "SimpanSuratMasukTup", e);
                    return false;
                }
            }
        }

        /// <summary>
        /// Hapus surat
        /// </summary>
        /// <param name="idData">surat_id</param>
        public async Task<bool> HapusSuratMasuk(int idData, string perihal, Form form)
        {
            using (new WaitCursor(form))
            {
                // The form is disabled before the confirmation prompt and re-enabled on both the
                // cancel path and after the REST call returns.
                form.Enabled = false;
                if (_notifHelper.MsgBoxQuestion($"Hapus data Surat Masuk: {perihal}?") != DialogResult.Yes)
                {
                    form.Enabled = true;
                    return false;
                }
                // Deletion goes through the REST layer, not a stored procedure, and its boolean
                // result alone decides success.
                var deleted = await _suratRest.HapusSuratMasuk(idData);
                form.Enabled = true;
                if (deleted)
                {
                    return true;
                }
                // A REST-reported failure warns the user and returns false; a cancelled prompt
                // returns false without a warning.
                _notifHelper.MsgBoxWarning("Gagal hapus data Surat Masuk.");
                return false;
            }
        }
        /// <summary>
        /// Downloads one attachment by file name into tempFolder. With openFile true it opens the
        /// file in its associated program, and otherwise it lets the user save a copy.
        /// </summary>
        public void DownloadFileLampiran(string tempFolder, string fileName, Form form, bool openFile = true)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // The temp folder is created on demand so that writing the downloaded file
                    // cannot fail for a missing directory.
                    if (!Directory.Exists(tempFolder)) Directory.CreateDirectory(tempFolder);
                    var filePath = Path.Combine(tempFolder, fileName);
                    // A null byte array from the REST call is the download-failure signal, and the
                    // method stops after warning.
                    var byteArray = _suratRest.DownloadLampiranSuratMasuk(fileName);
                    if (byteArray == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file lampiran.");
                        return;
                    }
                    // BytesToFile reports success as a boolean rather than throwing, so a false
                    // result is turned into a warning here.
                    var written = new FileHelper().BytesToFile(byteArray, filePath);
                    if (!written)
                    {
                        _notifHelper.MsgBoxWarning("Gagal buka lampiran surat masuk.");
                        return;
                    }
                    if (openFile)
                    {
                        // Process.Start with a file path hands the file to the shell, which opens
                        // it with the program registered for its extension.
                        Process.Start(filePath);
                        return;
                    }
                    // The extension without its dot builds the save filter, so "a.pdf" gives ext
                    // "pdf" and the filter "PDF file|*.pdf".
                    var ext = Path.GetExtension(filePath).Replace(".", "");
                    var saveFileDialog = new SaveFileDialog
                    {
                        Title = "Simpan file lampiran",
                        Filter = $"{ext.ToUpper()} file|*.{ext}",
                        DefaultExt = ext,
                        AddExtension = true
                    };
                    // A cancelled dialog returns without copying; the downloaded file stays in
                    // tempFolder either way.
                    if (saveFileDialog.ShowDialog() != DialogResult.OK || !saveFileDialog.CheckPathExists) return;
                    // The copy overwrites an existing file at the chosen destination.
                    File.Copy(filePath, saveFileDialog.FileName, true);
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SURAT MASUK", "DOWNLOAD", "SuratMasukController", "DownloadFileLampiran", e);
                }
            }
        }


        /// <summary>
        /// Uploads each ListView item to the letter idSurat one at a time, in list order.
        /// </summary>
        private async Task<bool> UploadFileLampiran(ListView listView, int idSurat)
        {
            // The loop stops at the first failed upload, so files before it stay uploaded. An
            // empty list returns true without any call.
            foreach (ListViewItem item in listView.Items)
            {
                DebugHelper.ShowDebug($"[{nameof(SuratMasukController)}] {MethodBase.GetCurrentMethod()?.Name}",
                    $"[UPLOAD] Item: {item.Text}, Tag: {item.Tag}");
                // Each file gets a fresh GUID in "N" format, which is 32 hex digits with no
                // hyphens, as its upload identifier.
                var uuidFile = Guid.NewGuid().ToString("N");
                // Tag must hold a local file path here, as PickFileSuratMasuk and
                // PickScanSuratMasuk set it.
                var uploaded = await _suratRest.UploadLampiranSuratMasuk(idSurat, uuidFile, item.Tag.ToString());
                if (!uploaded)
                {
                    DebugHelper.ShowDebug($"[{nameof(SuratMasukController)}] {MethodBase.GetCurrentMethod()?.Name}",
                        $"[ERROR] Upload Item: {item.Text}, Tag: {item.Tag}");
                    return false;
                }
            }
            return true;
        }
    }
}
