/*
 * Loads, saves, sends, previews, downloads and signs Kenpa records and their files, using MySQL
 * stored procedures and SQL text on connections from the inherited GetDbConnection, plus REST
 * clients for file transfer, document processing and signing. The three grid loaders put a fresh
 * DataTable into the shared BindData, bind it to a Syncfusion grid, hide id columns and set
 * IsDataExist from the row count. DetailDisposisiKenpa fills the Dispo*, Kenpa* and TotalKenpa
 * properties, so callers should read them only after it returns true. WorkFolder must be set
 * before SaveSuratKenpa, which passes it to document processing. Each method shows a wait cursor
 * on the given form while it runs, and most failures are logged or shown as warnings instead of
 * being thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Extensions;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.RestApi;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Controllers
{
    /// <summary>
    /// Every method opens its own connection from GetDbConnection inside a using block, so no
    /// connection stays open between calls.
    /// </summary>
    class KenpaController : DbConnection
    {
        /// <summary>
        /// GetDataKenpa, GetDataSuratKenpa and GetDisposisiKenpa all replace this source's
        /// DataSource with a new table, so any grid already bound to it switches to the newest
        /// table loaded.
        /// </summary>
        public BindingSource BindData = new BindingSource();
        private readonly KenpaRest _rest = new KenpaRest();
        private readonly SignRest _signRest = new SignRest();
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        private readonly DocumentHelper _documentHelper = new DocumentHelper();

        /// <summary>
        /// Set from the row count by each of the three grid loaders; it keeps its previous value
        /// when a load throws before that step.
        /// </summary>
        public bool IsDataExist;
        public bool RefreshTable { get; set; }
        /// <summary>
        /// Write-only from outside; SaveSuratKenpa passes it to ProsesDokumen, so an unset value
        /// reaches that call as null.
        /// </summary>
        public string WorkFolder { private get; set; }


        /// <summary>
        /// The Dispo* values are written only by DetailDisposisiKenpa and hold the last disposition
        /// it read.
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

        //KENPA
        public int KenpaId { get; set; }
        /// <summary>
        /// TanggalKenpa, KeteranganKenpa and StatusKenpa come from columns 3, 4 and 11 of the
        /// disposition detail.
        /// </summary>
        public string TanggalKenpa { get; private set; }
        public string KeteranganKenpa { get; private set; }
        public string StatusKenpa { get; private set; }
        /// <summary>
        /// Number of kenpa_file rows for KenpaId, counted right after a detail read.
        /// </summary>
        public int TotalKenpa { get; private set; }

        /// <summary>
        /// async void: callers cannot await this method; a failure to download or open the file is
        /// logged and shown as a warning.
        /// </summary>
        public async void PreviewFileKenpa(int idFile, string uuid, string tempDir, Form form)
        {
            // The using spans the awaited download, so the wait cursor stays until the file is
            // written and opened or the error is shown.
            using (new WaitCursor(form))
            {
                try
                {
                    // The local name comes from uuid only, e.g. tempDir "C:\tmp" and uuid "abc"
                    // give "C:\tmp\abc.pdf"; idFile picks the file on the server.
                    var destFn = Path.Combine(tempDir, uuid + ".pdf");
                    // The folder is created before writing; Directory.CreateDirectory also creates
                    // any missing parent folders.
                    if (!Directory.Exists(tempDir))
                    {
                        Directory.CreateDirectory(tempDir);
                    }

                    Console.WriteLine(destFn);
                    var bytes = await _rest.DownloadFile(idFile);

                    // When the bytes cannot be written, the method warns and returns without
                    // trying to open anything.
                    if (!new FileHelper().BytesToFile(bytes, destFn))
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file Kenpa.", "");
                        return;
                    }

                    // Process.Start with a file path opens it in the program registered for .pdf
                    // files; if that fails, the catch below shows the open-failure warning.
                    Process.Start(destFn);
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal buka file Kenpa.", "");
                    DebugHelper.ErrorLog("KENPA", "PREVIEW", nameof(KenpaController), nameof(PreviewFileKenpa), ex, true);
                }
            }
        }

        public void GetDataKenpa(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // The form stays disabled while the query runs and is enabled again in
                    // finally, even after an exception.
                    form.Enabled = false;
                    var dt = new DataTable();
                    using (var conn = GetDbConnection())
                    {
                        var cmd = new MySql.Data.MySqlClient.MySqlCommand("sp_list_kenpa", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };

                        using (cmd)
                        {
                            conn.Open();
                            using (var dataReader = cmd.ExecuteReader())
                            {
                                dt.Load(dataReader);
                                // The table is assigned even with zero rows, but the grid is bound
                                // only when rows exist; with none it is just hidden below.
                                BindData.DataSource = dt;
                                if (dt.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = BindData;
                                    // With 12 rows the drop area reads "Total Data: 12. Tarik
                                    // judul kolom ke area ini untuk grup."
                                    dataGrid.GridGroupDropArea.DragColumnHeaderText = "Total Data: " + dt.Rows.Count +
                                            ". Tarik judul kolom ke area ini untuk grup.";
                                    // Removing columns only hides them in the grid; kenpa_id and
                                    // flg stay in the DataTable behind BindData.
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("kenpa_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("flg");

                                    DataGridHelper.FormatTable(dataGrid);
                                }

                                // The grid's visibility follows the result, so an empty list hides
                                // it.
                                IsDataExist = dt.Rows.Count > 0;
                                dataGrid.Visible = IsDataExist;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("KENPA", "LOAD DATA", nameof(KenpaController), nameof(GetDataKenpa), ex);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lists the files of one Kenpa; unlike GetDataKenpa it does not disable the form and
        /// leaves the drop area text unchanged.
        /// </summary>
        public void GetDataSuratKenpa(int idKenpa, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    var dt = new DataTable();
                    using (var conn = GetDbConnection())
                    {
                        var cmd = new MySql.Data.MySqlClient.MySqlCommand("sp_list_kenpa_files", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };

                        using (cmd)
                        {
                            conn.Open();
                            // Adding the parameter after Open is fine because only ExecuteReader
                            // needs it.
                            cmd.Parameters.AddWithValue("@p_kenpa_id", idKenpa);
                            using (var dataReader = cmd.ExecuteReader())
                            {
                                dt.Load(dataReader);
                                BindData.DataSource = dt;
                                if (dt.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = BindData;
                                    // file_id, user_id and uuid are hidden from view but stay in
                                    // the table rows.
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("file_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("user_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("uuid");
                                    DataGridHelper.FormatTable(dataGrid);
                                }

                                IsDataExist = dt.Rows.Count > 0;
                                dataGrid.Visible = IsDataExist;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("KENPA", "LOAD DATA", nameof(KenpaController), nameof(GetDataSuratKenpa), ex);
                }
            }
        }

        /// <summary>
        /// Inserts one kenpa row with flg 'N'; returns true once the insert finishes, or false
        /// after logging any exception, with no message shown.
        /// </summary>
        public async Task<bool> SaveDataKenpa(DateTime tanggal, string ket, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (var conn = GetDbConnection())
                    {
                        var cmd = new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO kenpa (tanggal, ket, flg) VALUES (@p_tanggal, @p_ket, 'N')", conn)
                        {
                            CommandType = CommandType.Text
                        };

                        using (cmd)
                        {
                            conn.Open();
                            // The date goes through the ToMySqlDate extension before binding.
                            cmd.Parameters.AddWithValue("@p_tanggal", tanggal.ToMySqlDate());
                            cmd.Parameters.AddWithValue("@p_ket", ket);

                            // The affected-row count is ignored, so true means only that no
                            // exception was thrown.
                            await cmd.ExecuteNonQueryAsync();
                        }

                        return true;
                    }

                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("KENPA", "BUAT", nameof(KenpaController), nameof(SaveDataKenpa), ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// The sender is always the logged-in Globals.UserId; only the Kenpa and the recipient come
        /// from the caller.
        /// </summary>
        public async Task<bool> SaveKirimKenpa(int idKenpa, int idPenerima, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (var conn = GetDbConnection())
                    {
                        var cmd = new MySql.Data.MySqlClient.MySqlCommand("sp_save_kirim_kenpa", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };

                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                            cmd.Parameters.AddWithValue("@p_kenpa_id", idKenpa);
                            cmd.Parameters.AddWithValue("@p_penerima_id", idPenerima);

                            await cmd.ExecuteNonQueryAsync();
                        }

                        return true;
                    }

                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("KENPA", "KIRIM", nameof(KenpaController), nameof(SaveKirimKenpa), ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Works in two stages: ProsesDokumen turns the file into a result tagged with a new uuid,
        /// then the REST call saves that result with the uuid, the user and the note.
        /// </summary>
        public async Task<bool> SaveSuratKenpa(int idKenpa, int idUser, string ket, string fileName, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // The form stays disabled across both awaited stages and is enabled again in
                    // finally on every path.
                    form.Enabled = false;
                    // Format "N" gives 32 hex digits without hyphens.
                    var uuid = Guid.NewGuid().ToString("N");

                    var result = await _documentHelper.ProsesDokumen(WorkFolder, fileName, "", 0, uuid, "SP");
                    // A null result stops before any REST call, so nothing is saved for a file
                    // that could not be processed.
                    if (result == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal proses file surat. Periksa jenis file jika sudah benar.", "");
                        return false;
                    }

                    if (await _rest.SimpanSuratKenpa(idKenpa, idUser, uuid, ket, result))
                    {
                        return true;
                    }

                    // A false reply from the REST save shows this warning, while an exception is
                    // only logged in the catch.
                    _notifHelper.MsgBoxWarning("Gagal simpan Surat Kenpa.", "");
                    return false;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("KENPA", "SURAT KENPA", nameof(KenpaController), nameof(SaveSuratKenpa), ex);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// totRow is counted before the wait cursor and outside the try, so anything GetRowCount
        /// throws reaches the caller and no file is fetched.
        /// </summary>
        public void DownloadFileKenpa(int idKenpa, BackgroundWorker backgroundWorker, string workDir, out int totRow, Form form)
        {
            totRow = new DatabaseHelper().GetRowCount("kenpa_id", "kenpa_file", idKenpa);

            using (new WaitCursor(form))
            {
                try
                {
                    using (var conn = GetDbConnection())
                    {
                        var cmd = new MySql.Data.MySqlClient.MySqlCommand("sp_list_kenpa_files", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };

                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_kenpa_id", idKenpa);
                            // The rows come from the same procedure as GetDataSuratKenpa; column 2
                            // is the server file id and columns 0, 1 and 3 build the local name.
                            using (var dataReader = cmd.ExecuteReader())
                            {
                                var i = 0;
                                while (dataReader.Read())
                                {
                                    // For instance values "A", "B" and 2 in columns 0, 1 and 3
                                    // give "A-B-2.pdf" inside workDir.
                                    var fileName = string.Format("{0}-{1}-{2}.pdf", dataReader.GetString(0), dataReader.GetString(1), dataReader.GetInt16(3));
                                    var destFile = Path.Combine(workDir, fileName);

                                    // Blocks on the download with .Result inside the reader loop,
                                    // so files are fetched one at a time and the open data reader
                                    // waits for each download to finish.
                                    var bytes = _rest.DownloadFile(dataReader.GetInt32(2)).Result;
                                    if (!new FileHelper().BytesToFile(bytes, destFile))
                                    {
                                        // A failed write is only logged; the loop moves on to the
                                        // next file.
                                        DebugHelper.EventLog("KENPA", "DOWNLOAD", "FAILED", "Gagal download file " + fileName + ".");
                                    }

                                    i++;
                                    // Reports a running count from 1 to the number of rows, not a
                                    // percentage; ReportProgress throws when the worker does not
                                    // report progress, which stops the loop in the catch.
                                    backgroundWorker.ReportProgress(i, fileName);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("KENPA", "DOWNLOAD", nameof(KenpaController), nameof(DownloadFileKenpa), ex);
                }
            }
        }

        /// <summary>
        /// The recipient list depends on the user's group: "5" loads group "6", "6" loads group
        /// "7", and any other group disables the combo without filling it.
        /// </summary>
        public void FillComboDisposisiKenpa(ComboBox comboBox, Form form)
        {
            var comboCtrl = new PegawaiController();

            switch (Globals.UserGrup)
            {
                case "5":
                    comboCtrl.GetPegawaiByGrup("6", comboBox, form);
                    break;
                case "6":
                    comboCtrl.GetPegawaiByGrup("7", comboBox, form);
                    break;
                default:
                    comboBox.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Lists dispositions for the logged-in user filtered by jenisDisposisi; "0" formats the
        /// grid with FormatTableSurat and any other value uses FormatTable.
        /// </summary>
        public void GetDisposisiKenpa(string jenisDisposisi, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                var dt = new DataTable();
                // The try sits inside the using blocks, so anything GetDbConnection or the command
                // constructor throws is not caught here.
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySql.Data.MySqlClient.MySqlCommand("sp_list_disposisi_kenpa", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    using (cmd)
                    {
                        try
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                            cmd.Parameters.AddWithValue("@p_jenis_disposisi", jenisDisposisi);
                            using (var dataReader = cmd.ExecuteReader())
                            {
                                dt.Load(dataReader);
                                BindData.DataSource = dt;
                                if (dt.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = BindData;
                                    // With 3 rows the text reads "Jumlah data yang ditampilkan: 3
                                    // baris. Tarik judul kolom ke area ini untuk grup."
                                    dataGrid.GridGroupDropArea.DragColumnHeaderText = "Jumlah data yang ditampilkan: " + dt.Rows.Count +
                                            " baris. Tarik judul kolom ke area ini untuk grup.";
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("disposisi_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("flg");

                                    if (jenisDisposisi == "0")
                                    {
                                        DataGridHelper.FormatTableSurat(dataGrid);
                                    }
                                    else
                                    {
                                        DataGridHelper.FormatTable(dataGrid);
                                    }
                                }

                                IsDataExist = dt.Rows.Count > 0;
                                dataGrid.Visible = IsDataExist;
                            }
                        }
                        catch (Exception ex)
                        {
                            _notifHelper.MsgBoxWarning("Gagal load data disposisi Kenpa.", "");
                            DebugHelper.ErrorLog("KENPA", "LOAD DISPOSISI", nameof(KenpaController), nameof(GetDisposisiKenpa), ex, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the first row of the disposition detail into the properties, counts its files and,
        /// for inbox views, changes the disposition's flg from 'N' to 'R'; returns false with a
        /// warning when there is no row or any step throws.
        /// </summary>
        public bool DetailDisposisiKenpa(int disposisiId, bool isOutbox, Form form)
        {
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySql.Data.MySqlClient.MySqlCommand("sp_detail_disposisi_kenpa", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    using (cmd)
                    {
                        try
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_disposisi_id", disposisiId);

                            using (var dataReader = cmd.ExecuteReader())
                            {
                                // With no row the properties keep their earlier values.
                                if (!dataReader.HasRows)
                                {
                                    _notifHelper.MsgBoxWarning("Data Disposisi Kenpa tidak ditemukan.", "");
                                    return false;
                                }

                                // Only the first row is read; any further rows are ignored.
                                dataReader.Read();
                                // Properties are assigned one by one, so a read that throws
                                // partway leaves the earlier ones updated and the rest unchanged.
                                DispoTanggal = dataReader.GetString(0);
                                DispoPengirim = dataReader.GetString(1);
                                DispoPenerima = dataReader.GetString(2);
                                TanggalKenpa = dataReader.GetString(3);
                                KeteranganKenpa = dataReader.GetString(4);
                                DispoPesan = dataReader.GetString(5);
                                DispoPengirimId = dataReader.GetInt32(6);
                                DispoPenerimaId = dataReader.GetInt32(7);
                                // The two group columns are parsed from text, e.g. "6" becomes 6;
                                // non-numeric text throws and ends in the catch.
                                DispoPengirimGrup = int.Parse(dataReader.GetString(8));
                                DispoPenerimaGrup = int.Parse(dataReader.GetString(9));
                                DispoStatus = dataReader.GetString(10);
                                StatusKenpa = dataReader.GetString(11);

                                // Column 12 is skipped.
                                KenpaId = dataReader.GetInt32(13);

                                // This must follow the KenpaId assignment, because the count is
                                // for that id.
                                TotalKenpa = _dbHelper.GetRowCount("kenpa_id", "kenpa_file", KenpaId);

                                // Only the recipient's view changes the flag; the condition on flg
                                // 'N' leaves rows that are already past 'N' untouched on later
                                // opens.
                                if (!isOutbox)
                                {
                                    _dbHelper.UpdateDataToTableSql("UPDATE disposisi_kenpa SET flg = 'R' " +
                                        "WHERE disposisi_id = " + disposisiId + " AND flg = 'N'", false);
                                }


                                return true;
                            }
                        }
                        catch (Exception)
                        {
                            _notifHelper.MsgBoxWarning("Gagal load data disposisi surat.", "");
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves a disposition from the logged-in user to penerimaId; any exception, including a
        /// null pesan failing at Trim, returns false with no log and no message.
        /// </summary>
        public bool SimpanDisposisiKenpa(int disposisiId, int penerimaId, string pesan, Form form)
        {
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySql.Data.MySqlClient.MySqlCommand("sp_save_disposisi_kenpa", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    using (cmd)
                    {
                        try
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_disposisi_id", disposisiId);
                            cmd.Parameters.AddWithValue("@p_pengirim_id", Globals.UserId);
                            cmd.Parameters.AddWithValue("@p_penerima_id", penerimaId);
                            cmd.Parameters.AddWithValue("@p_pesan", pesan.Trim());

                            // Runs synchronously on the calling thread, unlike the async save
                            // methods.
                            cmd.ExecuteNonQuery();
                            return true;
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the signing reply to true or to a specific warning; the reply is matched by
        /// substring, and "OK" is checked first, so any reply containing "OK" counts as success.
        /// </summary>
        public async Task<bool> SignKenpa(int idData, string signNik, string signPasskey, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    var resp = await _signRest.SignKenpa(idData, signNik, signPasskey);

                    if (resp.Contains("OK"))
                    {
                        return true;
                    }

                    // The error codes are checked in this order, and a reply matching none of them
                    // gets the generic admin warning.
                    if (resp.Contains("SIGN_IMAGE_NOT_FOUND"))
                    {
                        _notifHelper.MsgBoxWarning("Gagal sign. Pastikan image tanda tangan sudah ada.", "");
                    }
                    else if (resp.Contains("ESIGN_NIK_NOT_REGISTER"))
                    {
                        _notifHelper.MsgBoxWarning("Gagal sign. NIK anda belum terdaftar eSign.", "");
                    }
                    else if(resp.Contains("ESIGN_WRONG_PASSKEY"))
                    {
                        _notifHelper.MsgBoxWarning("Gagal sign. Passphrase anda masih salah.", "");
                    }
                    else if(resp.Contains("SOME_FILE_NOT_SIGN"))
                    {
                        _notifHelper.MsgBoxWarning("Sebagian dokumen kenpa gagal di-sign.", "");
                    }
                    else
                    {
                        _notifHelper.MsgBoxWarning("Gagal sign. Silahkan hubungi admin untuk info selanjutnya.", "");
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    // The exception goes only to the console, not to DebugHelper, and the user
                    // sees a general failure warning.
                    Console.WriteLine(ex);
                    _notifHelper.MsgBoxWarning("Gagal sign Surat Keluar.", "");
                    return false;
                }
            }
        }
    }
}
