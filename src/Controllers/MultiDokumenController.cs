/*
 * Manages multi-file documents. MySQL stored procedures and direct queries list documents, their
 * files and possible recipients, save document records with signature and QR placement, and record
 * forwarding and read state. SuratKhususRest deletes documents, uploads processed files and
 * downloads file bytes. DetailDisposisiSuratKhusus reads one forwarding record into the Dispo and
 * Surat properties, which stay populated for the caller afterwards. Uploads pass through
 * DocumentHelper using WorkFolder, batch downloads report per-file progress through a
 * BackgroundWorker, and most methods log and swallow errors, returning false, null or nothing.
 */
using id.go.torlator.mhdoc.Helper;
using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.RestApi;

namespace id.go.torlator.mhdoc.Controllers
{

    /// <summary>
    /// Controller for multi-file documents: lists documents and their files, saves and deletes
    /// them, forwards them to officials, and downloads files one at a time or as a batch. Each list
    /// call binds its grid to a new BindData, so a grid filled earlier keeps its own list.
    /// </summary>
    public class MultiDokumenController : DbConnection
    {
        /// <summary>
        /// The BindingSource of the list loaded last (documents or files); each load makes a new
        /// one, so a grid bound by an earlier load is not rebound.
        /// </summary>
        public BindingSource BindData = new BindingSource();
        /// <summary>
        /// True when the last completed list load, of documents or of files, returned at least one
        /// row.
        /// </summary>
        public bool IsDataExist = false;

        /// <summary>
        /// _suratRest serves delete, upload and batch download; _rest serves only
        /// DownloadFileDokumen.
        /// </summary>
        private readonly SuratKhususRest _suratRest = new SuratKhususRest();
        private readonly SuratKhususRest _rest = new SuratKhususRest();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// Used by DetailDisposisiSuratKhusus to set the read flag and count the document's files.
        /// </summary>
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly DocumentHelper _documentHelper = new DocumentHelper();

        public bool RefreshTable { get; set; } = false;
        /// <summary>
        /// Write-only from outside; SaveFileSurat hands it to DocumentHelper as the working folder,
        /// so it must be set before uploading.
        /// </summary>
        public string WorkFolder { private get; set; }

        /// <summary>
        /// Filled by DetailDisposisiSuratKhusus from one forwarding record; each keeps its old
        /// value when a later call finds no row or fails before reaching it.
        /// </summary>
        public string DispoTanggal { get; private set; }
        public int DispoPengirimId { get; private set; }
        public int DispoPengirimGrup { get; private set; }
        public string DispoPengirim { get; private set; }
        public int DispoPenerimaId { get; private set; }
        public int DispoPenerimaGrup { get; private set; }
        public string DispoPenerima { get; private set; }
        public string DispoPesan { get; private set; }
        public string DispoStatus { get; private set; }
        /// <summary>
        /// Also set by DetailDisposisiSuratKhusus from column 13, but unlike the others it is
        /// writable by callers.
        /// </summary>
        public int SuratId { get; set; }
        public string TanggalSurat { get; private set; }
        public string StatusSurat { get; private set; }
        public string KetSurat { get; private set; }
        /// <summary>
        /// Number of rows in surat_khusus_files for SuratId, counted after the detail record is
        /// read.
        /// </summary>
        public int TotalSurat { get; private set; }

        public void FillComboPenerima(ComboBox comboBox, Form form)
        {
            using (new WaitCursor(form))
            {
                // Clears any earlier binding before reloading; when no rows match, the method
                // returns early and the combo stays empty.
                if (comboBox.Items.Count > 0)
                {
                    comboBox.DataSource = null;
                    comboBox.IntegralHeight = false;
                }

                // Recipients are employees in groups 10, 11 or 12, plus those in group 7 whose
                // opd_id matches Globals.UserOpdId.
                string query = "SELECT nama_lengkap, user_id FROM pegawai " +
                    "WHERE grup = '10' OR grup = '11' OR grup = '12' OR (grup = '7' AND opd_id = @p_opd_id)" +
                    "ORDER BY nama_format";
                try
                {
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        MySqlCommand cmd = new MySqlCommand(query, conn) { CommandType = CommandType.Text };
                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_opd_id", Globals.UserOpdId);
                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                if (!reader.HasRows)
                                {
                                    return;
                                }

                                var items = new List<ComboBoxHelper>();
                                while (reader.Read())
                                {
                                    // Each item gets nama_lengkap and user_id, both converted to
                                    // strings.
                                    items.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));
                                }

                                comboBox.DataSource = items;
                                comboBox.DisplayMember = "Description";
                                comboBox.ValueMember = "Value";
                                comboBox.IntegralHeight = true;
                                // Leaves no recipient preselected after binding.
                                comboBox.SelectedIndex = -1;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged only; the combo may be left cleared.
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "LOAD DATA", "SuratKhususController", "FillComboPenerima", ex);
                }
            }
        }

        /// <summary>
        /// Lists the current user's multi-file documents, with the form disabled during the query
        /// and re-enabled in finally.
        /// </summary>
        public void GetListSuratKhusus(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    DataTable table = new DataTable();
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        MySqlCommand cmd = new MySqlCommand("sp_list_surat_khusus", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };
                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                table.Load(reader);
                                BindData = new BindingSource { DataSource = table };
                                if (table.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = BindData;
                                    dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {table.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                                    // Hidden columns remain in the bound DataTable; only the
                                    // display drops them.
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                    DataGridHelper.FormatTable(dataGrid);
                                }
                                IsDataExist = table.Rows.Count > 0;
                                dataGrid.Visible = IsDataExist;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "LOAD DATA", "SuratKhususController", "GetListSuratKhusus", ex);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Stores a document record with the signature box (page, x, y, width, height) and QR code
        /// (page, x, y, size) placement, passed to the procedure unchanged.
        /// </summary>
        public async Task<bool> SimpanSuratKhusus(string tanggalSurat, string ket, int signPage, int signX, int signY, int signW, int signH
                                                    , int qrPage, int qrX, int qrY, int qrSize, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        MySqlCommand cmd = new MySqlCommand("sp_save_surat_khusus", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };
                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                            cmd.Parameters.AddWithValue("@p_tanggal", tanggalSurat);
                            cmd.Parameters.AddWithValue("@p_ket", ket);
                            cmd.Parameters.AddWithValue("@p_sign_page", signPage);
                            cmd.Parameters.AddWithValue("@p_sign_xaxis", signX);
                            cmd.Parameters.AddWithValue("@p_sign_yaxis", signY);
                            cmd.Parameters.AddWithValue("@p_sign_width", signW);
                            cmd.Parameters.AddWithValue("@p_sign_height", signH);
                            cmd.Parameters.AddWithValue("@p_qr_page", qrPage);
                            cmd.Parameters.AddWithValue("@p_qr_xaxis", qrX);
                            cmd.Parameters.AddWithValue("@p_qr_yaxis", qrY);
                            cmd.Parameters.AddWithValue("@p_qr_size", qrSize);
                            await cmd.ExecuteNonQueryAsync();
                            // True means the procedure ran without throwing; rows affected are not
                            // checked.
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "TAMBAH", "SuratKhususController", "SimpanSuratKhusus", ex);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        public async Task<bool> HapusSuratKhusus(int idData, string perihal, Form form)
        {
            using (new WaitCursor(form))
            {
                form.Enabled = false;
                // Cancelling returns false without contacting the server, the same result as a
                // failed delete.
                if (_notifHelper.MsgBoxQuestion("Hapus data dokumen: " + perihal + "?") != DialogResult.Yes)
                {
                    form.Enabled = true;
                    return false;
                }

                // Deletion goes through the REST client rather than the database connection used
                // elsewhere in this class.
                bool hasil = await _suratRest.HapusSurat(idData);
                form.Enabled = true;

                if (hasil == false)
                {
                    _notifHelper.MsgBoxWarning("Gagal hapus data Multi Dokuemn.");
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Loads one forwarding record into the properties and, for an inbox view, marks it read;
        /// returns false with a warning when the record is missing or reading fails.
        /// </summary>
        public bool DetailDisposisiSuratKhusus(int disposisiId, bool isOutbox, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        MySqlCommand cmd = new MySqlCommand("sp_detail_disposisi_surat", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };
                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_disposisi_id", disposisiId);
                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                if (reader.HasRows == false)
                                {
                                    _notifHelper.MsgBoxWarning("Data Disposisi Surat tidak ditemukan.");
                                    return false;
                                }

                                // Only the first row is read, and fields are taken by position, so
                                // the procedure's column order must match these indexes; column 12
                                // is skipped.
                                reader.Read();
                                DispoTanggal = reader.GetString(0);
                                DispoPengirim = reader.GetString(1);
                                DispoPenerima = reader.GetString(2);
                                TanggalSurat = reader.GetString(3);
                                KetSurat = reader.GetString(4);
                                DispoPesan = reader.GetString(5);
                                DispoPengirimId = reader.GetInt32(6);
                                DispoPenerimaId = reader.GetInt32(7);
                                // Group columns come back as text and are parsed; a non-numeric
                                // value throws into the catch, leaving the properties assigned so
                                // far set.
                                DispoPengirimGrup = int.Parse(reader.GetString(8));
                                DispoPenerimaGrup = int.Parse(reader.GetString(9));
                                DispoStatus = reader.GetString(10);
                                StatusSurat = reader.GetString(11);
                                SuratId = reader.GetInt32(13);
                                if (isOutbox == false)
                                {
                                    // Inbox views change the record's flag from 'N' to 'R'; the
                                    // flg = 'N' condition makes opening it again change nothing.
                                    _dbHelper.UpdateDataToTableSql($"UPDATE disposisi SET flg = 'R' WHERE disposisi_id = {disposisiId} AND flg = 'N'", false);
                                }

                                TotalSurat = _dbHelper.GetRowCount("surat_id", "surat_khusus_files", SuratId);
                                return true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including a parse error above, shows a warning to the user as
                    // well as being logged.
                    _notifHelper.MsgBoxWarning("Gagal load data disposisi surat.");
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "DETAIL DISPOSISI", "SuratKhususController", "DetailDisposisiSuratKhusus", ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Records a forward under disposisiId from the current user to penerimaId; a null pesan
        /// throws on Trim, which is caught and returns false.
        /// </summary>
        public bool SimpanDisposisiSuratKhusus(int disposisiId, int penerimaId, string pesan, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        MySqlCommand cmd = new MySqlCommand("sp_save_disposisi_surat_khusus", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };
                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_disposisi_id", disposisiId);
                            cmd.Parameters.AddWithValue("@p_pengirim_id", Globals.UserId);
                            cmd.Parameters.AddWithValue("@p_penerima_id", penerimaId);
                            cmd.Parameters.AddWithValue("@p_pesan", pesan.Trim());
                            cmd.ExecuteNonQuery();
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "DISPOSISI", "SuratKhususController", "SimpanDisposisiSuratKhusus", ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// async void, so callers cannot await it; a failure to download, copy or open the file is
        /// logged and shown as a warning.
        /// </summary>
        public async void DownloadFileDokumen(int idFile, string uuid, string status, string tempDir, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // The local copy is always named uuid.pdf, so the extension below is always
                    // "pdf" and the dialog filter becomes "PDF file|*.pdf".
                    string destFn = Path.Combine(tempDir, uuid + ".pdf");
                    if (Directory.Exists(tempDir) == false)
                    {
                        Directory.CreateDirectory(tempDir);
                    }

                    var f = await _rest.DownloadFile(idFile);
                    if (f == null)
                    {
                        // A null download ends the call without any message.
                        return;
                    }

                    if (new FileHelper().BytesToFile(f, destFn) == false)
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file Kenpa.");
                        return;
                    }

                    // Status "A" lets the user save a copy elsewhere; any other status opens the
                    // temporary file directly.
                    if (status == "A")
                    {
                        string ext = Path.GetExtension(destFn).Replace(".", "");
                        var dlg = new SaveFileDialog()
                        {
                            Title = "Simpan file surat",
                            Filter = ext.ToUpper() + " file|*." + ext,
                            DefaultExt = ext,
                            AddExtension = true
                        };
                        if (dlg.ShowDialog() != DialogResult.OK || dlg.CheckPathExists == false)
                        {
                            return;
                        }

                        // Overwrites any existing file at the chosen path; the temporary copy
                        // stays in tempDir.
                        File.Copy(destFn, dlg.FileName, true);
                    }
                    else
                    {
                        // Opens the file with the program the system associates with .pdf.
                        Process.Start(destFn);
                    }
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal buka file surat.");
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "DOWNLOAD FILE", "SuratKhususController", "DownloadFileDokumen", ex, true);
                }
            }
        }

        /// <summary>
        /// Lists the files belonging to one document into a new BindData, so a grid showing the
        /// document list keeps it.
        /// </summary>
        public void GetListFileSurat(int idSurat, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                // Unlike GetListSuratKhusus, this query does not disable the form.
                try
                {
                    DataTable table = new DataTable();
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        MySqlCommand cmd = new MySqlCommand("sp_list_surat_khusus_files", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };
                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_surat_id", idSurat);
                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                table.Load(reader);
                                BindData = new BindingSource { DataSource = table };
                                if (table.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = BindData;
                                    // Identifier and flag columns are hidden from view but stay in
                                    // the bound table.
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("file_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("user_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("uuid");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                    DataGridHelper.FormatTable(dataGrid);
                                }
                                IsDataExist = table.Rows.Count > 0;
                                dataGrid.Visible = IsDataExist;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "LOAD FILE", "SuratKhususController", "GetListFileSurat", ex);
                }
            }
        }

        /// <summary>
        /// Processes the chosen file with DocumentHelper under a fresh identifier, then uploads the
        /// result; returns false with a warning at whichever step fails.
        /// </summary>
        public async Task<bool> SaveFileSurat(int idSurat, int idUser, string ket, string fileName, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    // The "N" format gives 32 hex digits with no hyphens.
                    string uuid = Guid.NewGuid().ToString("N");

                    // A null result means processing failed, and the file is not uploaded.
                    string prosesFn = await _documentHelper.ProsesDokumen(WorkFolder, fileName, "", idSurat, uuid, "SH");
                    if (prosesFn == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal proses file surat. Periksa jenis file jika sudah benar.");
                        return false;
                    }

                    // The processed file path, not the original fileName, is what gets uploaded.
                    bool hasil = await _suratRest.SimpanSuratKhusus(idSurat, idUser, ket, prosesFn);
                    if (hasil == false)
                    {
                        _notifHelper.MsgBoxWarning("Gagal simpan Multi Dokumen.");
                        return false;
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "SIMPAN FILE", "SuratKhususController", "SaveFileSurat", ex);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Downloads every file of a document into workDir one at a time and reports each through
        /// backgroundWorker; totRow returns the file count.
        /// </summary>
        public void DownloadFileSurat(int idSurat, BackgroundWorker backgroundWorker, string workDir, out int totRow, Form form)
        {
            var dbHelper = new DatabaseHelper();
            // Counted with a separate query before the listing, so totRow is assigned even if the
            // download loop later fails.
            totRow = dbHelper.GetRowCount("surat_id", "surat_khusus_files", idSurat);

            using (new WaitCursor(form))
            {
                try 
                {
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        MySqlCommand cmd = new MySqlCommand("sp_list_surat_khusus_files", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };
                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_surat_id", idSurat);
                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                int urut = 0;
                                while (reader.Read())
                                {
                                    // The name is built from columns 0, 1 and 3; for example,
                                    // values "A", "B" and 2 give "A-B-2.pdf".
                                    string fn = $"{reader.GetString(0)}-{reader.GetString(1)}-{reader.GetInt16(3)}.pdf";
                                    string destFn = Path.Combine(workDir, fn);

                                    // Column 2 is the file id; .Result blocks this thread until
                                    // each download finishes, so files arrive strictly in
                                    // sequence.
                                    var f = _suratRest.DownloadFile(reader.GetInt32(2)).Result;
                                    // A failed write is only logged and the loop moves on, so one
                                    // bad file does not stop the batch.
                                    if (new FileHelper().BytesToFile(f, destFn) == false)
                                    {
                                        DebugHelper.EventLog("MULTI DOKUMEN", "DOWNLOAD", "FAILED", "Gagal download file " + fn + ".");
                                    }

                                    urut++;
                                    // The progress value is the running count of files handled (1,
                                    // 2, 3, ...), not a percentage, with the file name as user
                                    // state; ReportProgress throws if the worker does not report
                                    // progress, which ends the batch in the catch.
                                    backgroundWorker.ReportProgress(urut, fn);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception stops the remaining files; files already written stay in
                    // workDir.
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "DOWNLOAD FILE", "SuratKhususController", "DownloadFileSurat", ex);
                }
            }
        }

        /// <summary>
        /// Records that the current user sent document idSurat to idPenerima; true means the
        /// procedure ran without throwing.
        /// </summary>
        public bool SaveKirimSuratKhusus(int idSurat, int idPenerima, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        MySqlCommand cmd = new MySqlCommand("sp_save_kirim_surat_khusus", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };
                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                            cmd.Parameters.AddWithValue("@p_surat_id", idSurat);
                            cmd.Parameters.AddWithValue("@p_penerima_id", idPenerima);
                            cmd.ExecuteNonQuery();
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "TAMBAH", "SuratKhususController", "SaveKirimSuratKhusus", ex);
                    return false;
                }
            }
        }
    }
}
