/*
 * Backs the outgoing-letter screens of a WinForms app. It fills combo boxes and a Syncfusion
 * grouping grid from MySQL stored procedures, sends save, reject, delete, file-update and download
 * requests through SuratRest, and builds letter numbers from a saved format. Every public method
 * except PreviewNomorSurat takes the calling Form and wraps its work in a WaitCursor, and several
 * also disable that form until the work ends. The two list loaders share BindData and set
 * IsDataExist for the caller. CreateNomorSurat first tries a number from sp_get_nomor_surat_batal,
 * then reads the office counter and fills the format's ${...} placeholders, using a format that
 * SimpanFormatNomorSurat may have cached on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.RestApi;
using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Controllers
{
    /// <summary>
    /// Gets GetDbConnection from DbConnection. Each database call opens its own connection inside a
    /// using block, so the connection is closed when that call ends, including on an early return
    /// or an exception.
    /// </summary>
    public class SuratKeluarController : DbConnection
    {
        /// <summary>
        /// Shared by GetListSuratKeluar and GetListSuratKeluarFiltered. Each load replaces its
        /// DataSource with the new table, so a grid bound to it by an earlier load sees the latest
        /// result.
        /// </summary>
        public BindingSource BindData = new BindingSource();
        public bool RefreshTable { get; set; }
        /// <summary>
        /// Set by SimpanFormatNomorSurat after a successful save, reset to null when the counter
        /// read fails, and filled from the nomor_surat table by CreateNomorSurat when it is null.
        /// </summary>
        public string FormatNomorSurat { get; private set; }
        /// <summary>
        /// Read from the first column of sp_get_counter_nomor_surat. It is -1 after a failed read
        /// and is written into ${N} as a four-digit number.
        /// </summary>
        public int CounterNomorSurat { get; private set; }
        public int IdCounterNomorSurat { get; private set; }
        /// <summary>
        /// Set by both list loaders to whether the last load returned any row. It also decides
        /// whether the grid is shown.
        /// </summary>
        public bool IsDataExist;
        /// <summary>
        /// Write-only outside the class. It is passed as the working folder to
        /// DocumentHelper.ProsesDokumen when a letter file is saved or replaced.
        /// </summary>
        public string WorkFolder { private get; set; }

        private readonly SuratRest _suratRest = new SuratRest();
        private readonly DocumentHelper _documentHelper = new DocumentHelper();
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Loads the letter templates available to the user's office into the combo box.
        /// </summary>
        public void FillComboTemplateSurat(ComboBox comboBox,
                                           Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                try
                {
                    // Unbinding first empties a list that was filled before. When the procedure
                    // then returns no rows, the early return leaves the combo empty instead of
                    // showing the old entries.
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.DataSource = null;
                        comboBox.IntegralHeight = false;
                    }

                    using (MySqlConnection conn = GetDbConnection())
                    using (MySqlCommand cmd = new MySqlCommand("sp_list_combobox", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_jenis", "4");
                        cmd.Parameters.AddWithValue("@p_id", Globals.UserOpdId);
                        cmd.Parameters.AddWithValue("@p_string", DBNull.Value);

                        using (MySqlDataReader dr = cmd.ExecuteReader())
                        {
                            // No rows returns here with the combo unbound and IntegralHeight still
                            // false. The using blocks still dispose the reader, command,
                            // connection and wait cursor.
                            if (!dr.HasRows) return;
                            var items = new List<ComboBoxHelper>();
                            while (dr.Read())
                            {
                                // Only the first two columns of each row are used. Both are
                                // converted with ToString, so a DBNull becomes an empty string.
                                items.Add(new ComboBoxHelper(dr[0].ToString(),
                                                             dr[1].ToString()));
                            }

                            comboBox.DataSource = items;
                            comboBox.DisplayMember = "Description";
                            comboBox.ValueMember = "Value";
                            comboBox.IntegralHeight = true;
                            // Nothing is selected after binding, so the user must pick an entry
                            // before a value is available.
                            comboBox.SelectedIndex = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and not rethrown. The combo may then be left empty or
                    // unbound.
                    DebugHelper.ErrorLog("SURAT KELUAR",
                                         "LOAD DATA",
                                         nameof(SuratKeluarController),
                                         "FillComboTemplateSurat",
                                         ex,
                                         false);
                }
            }
        }

        /// <summary>
        /// Loads recipient choices for a letter that is not saved yet, keyed by the user and the
        /// chosen template id. FillComboPenerima below keys them by an existing letter id instead.
        /// </summary>
        public void FillComboPenerimaBaru(int idData,
                                          ComboBox comboBox,
                                          Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                try
                {
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.DataSource = null;
                        comboBox.IntegralHeight = false;
                    }

                    using (MySqlConnection conn = GetDbConnection())
                    using (MySqlCommand cmd = new MySqlCommand("sp_penerima_surat_keluar_baru", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_template_id", idData);

                        using (MySqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (!dr.HasRows) return;

                            var items = new List<ComboBoxHelper>();
                            while (dr.Read())
                            {
                                items.Add(new ComboBoxHelper(dr[0].ToString(),
                                                             dr[1].ToString()));
                            }

                            comboBox.DataSource = items;
                            comboBox.DisplayMember = "Description";
                            comboBox.ValueMember = "Value";
                            comboBox.IntegralHeight = true;
                            comboBox.SelectedIndex = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("SURAT KELUAR",
                                         "LOAD DATA",
                                         nameof(SuratKeluarController),
                                         "FillComboPenerima",
                                         ex,
                                         false);
                }
            }
        }

        /// <summary>
        /// Loads recipient choices for an existing letter, keyed by the user id and the letter id.
        /// It follows the same clear, bind and no-selection steps as the other combo loaders.
        /// </summary>
        public void FillComboPenerima(int idData,
                                      ComboBox comboBox,
                                      Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                try
                {
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.DataSource = null;
                        comboBox.IntegralHeight = false;
                    }

                    using (MySqlConnection conn = GetDbConnection())
                    using (MySqlCommand cmd = new MySqlCommand("sp_penerima_surat_keluar", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_surat_id", idData);

                        using (MySqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (!dr.HasRows) return;

                            var items = new List<ComboBoxHelper>();
                            while (dr.Read())
                            {
                                items.Add(new ComboBoxHelper(dr[0].ToString(),
                                                             dr[1].ToString()));
                            }

                            comboBox.DataSource = items;
                            comboBox.DisplayMember = "Description";
                            comboBox.ValueMember = "Value";
                            comboBox.IntegralHeight = true;
                            comboBox.SelectedIndex = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("SURAT KELUAR",
                                         "LOAD DATA",
                                         nameof(SuratKeluarController),
                                         "FillComboPenerima",
                                         ex,
                                         false);
                }
            }
        }

        /// <summary>
        /// Loads every outgoing letter visible to the current user into the grid through BindData
        /// and hides the internal id and flag columns.
        /// </summary>
        public void GetListSuratKeluar(GridGroupingControl dataGrid,
                                       Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                try
                {
                    // The form stays disabled for the whole query. The finally block re-enables it
                    // on success and after a logged error.
                    form.Enabled = false;
                    DataTable table = new DataTable();
                    using (MySqlConnection conn = GetDbConnection())
                    using (MySqlCommand cmd = new MySqlCommand("sp_list_surat_keluar", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        using (MySqlDataReader dr = cmd.ExecuteReader())
                        {
                            // DataTable.Load reads the whole result before the reader is closed,
                            // so the table stays usable after the using block ends.
                            table.Load(dr);
                            BindData.DataSource = table;
                            if (table.Rows.Count > 0)
                            {
                                // The grid is bound and formatted only when there are rows. An
                                // empty result skips this part and simply hides the grid below.
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = string.Format("Total Data: {0}. Tarik judul kolom ke area ini untuk grup.", table.Rows.Count);
                                // Removing these names from VisibleColumns only hides them. The
                                // columns stay in the bound table and can still be read from a
                                // row.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("uuid_surat");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("template_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                DataGridHelper.FormatTable(dataGrid, false);
                            }

                            // A count of zero sets IsDataExist to false and hides the grid, so
                            // callers can show their own empty state.
                            IsDataExist = table.Rows.Count > 0;
                            dataGrid.Visible = IsDataExist;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and not rethrown. The grid, BindData and IsDataExist
                    // keep whatever values they had before the failure.
                    DebugHelper.ErrorLog("SURAT KELUAR",
                                         "LOAD DATA",
                                         nameof(SuratKeluarController),
                                         "GetDataSuratKeluar",
                                         ex);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same flow as GetListSuratKeluar. Month, year and row limit are passed straight to
        /// sp_list_filtered_surat_keluar, and the drop-area text reports how many rows the limit
        /// let through.
        /// </summary>
        public void GetListSuratKeluarFiltered(GridGroupingControl dataGrid,
                                               int bulan,
                                               int tahun,
                                               int limit,
                                               Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                try
                {
                    form.Enabled = false;
                    DataTable table = new DataTable();
                    using (MySqlConnection conn = GetDbConnection())
                    using (MySqlCommand cmd = new MySqlCommand("sp_list_filtered_surat_keluar", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_bulan", bulan);
                        cmd.Parameters.AddWithValue("@p_tahun", tahun);
                        cmd.Parameters.AddWithValue("@p_limit", limit);
                        using (MySqlDataReader dr = cmd.ExecuteReader())
                        {
                            table.Load(dr);
                            BindData.DataSource = table;
                            if (table.Rows.Count > 0)
                            { 
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Jumlah data yang ditampilkan: {table.Rows.Count} baris. Tarik judul kolom ke area ini untuk grup.";
                                dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("uuid_surat");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("template_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                DataGridHelper.FormatTable(dataGrid, false);
                            }

                            IsDataExist = table.Rows.Count > 0;
                            dataGrid.Visible = IsDataExist;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("SURAT KELUAR",
                                         "LOAD DATA",
                                         nameof(SuratKeluarController),
                                         "GetDataSuratKeluarFiltered",
                                         ex);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Saves a new outgoing letter in two steps. First the chosen file is processed into a
        /// letter document, then the record and that document are sent through SuratRest. It
        /// returns true only when both steps succeed and shows a warning for either failure.
        /// </summary>
        public async Task<bool> SimpanSuratKeluar(string tanggalSurat,
                                                  string nomorSurat,
                                                  string perihal,
                                                  int idPenerima,
                                                  string pesan,
                                                  int idTemplate,
                                                  string fileName,
                                                  Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                try
                {
                    form.Enabled = false;
                    // The "N" format gives 32 hex digits without hyphens. The same id is given to
                    // both the document processing and the REST save, so the processed file and
                    // the record share it.
                    string uuid = Guid.NewGuid().ToString("N");
                    // A null result means the file could not be processed. The method then returns
                    // before anything is sent to the server.
                    var docFn = await _documentHelper.ProsesDokumen(WorkFolder, fileName, nomorSurat, idTemplate, uuid, "SK");
                    if (docFn == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal proses file surat. Periksa Format Surat jika sudah terisi dengan benar. Periksa juga file surat yang dipilih jika sudah benar.");
                        return false;
                    }

                    if (await _suratRest.SimpanSuratKeluar(idTemplate, tanggalSurat, nomorSurat, perihal, uuid, pesan, idPenerima, docFn))
                    {
                        return true;
                    }

                    _notifHelper.MsgBoxWarning("Gagal simpan Surat Keluar.");
                    return false;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("SURAT KELUAR",
                                         "TAMBAH",
                                         nameof(SuratKeluarController),
                                         "SimpanDataSuratKeluar",
                                         ex);
                    return false;
                }
                finally
                {
                    // This finally runs on every return path, including after the awaits and after
                    // a caught exception, so the form is always re-enabled.
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Rejects a letter after the user confirms. It returns false when the user declines or the
        /// REST call fails, and shows a warning only for the failure.
        /// </summary>
        public async Task<bool> TolakSuratKeluar(int idData,
                                                 string perihal,
                                                 Form form,
                                                 string pesan = "")
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                // The confirmation comes before any request. This method neither disables the form
                // nor catches exceptions, so an error from the REST call reaches the caller.
                if (_notifHelper.MsgBoxQuestion($"Tolak Surat Keluar: {perihal}?") != DialogResult.Yes)
                {
                    return false;
                }

                if (await _suratRest.TolakSuratKeluar(idData,
                                                      pesan))
                {
                    return true;
                }

                _notifHelper.MsgBoxWarning("Gagal tolak Surat Keluar.");
                return false;
            }
        }

        /// <summary>
        /// Deletes a letter after confirmation. It returns true only when the REST delete reports
        /// success.
        /// </summary>
        public async Task<bool> HapusSuratKeluar(int idData,
                                                 string perihal,
                                                 Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                // The form is disabled before the question is shown. Both the "not Yes" path and
                // the path after the request enable it again.
                form.Enabled = false;
                if (_notifHelper.MsgBoxQuestion($"Hapus data Surat Keluar: {perihal}?") != DialogResult.Yes)
                {
                    form.Enabled = true;
                    return false;
                }

                var hasil = await _suratRest.HapusSuratKeluar(idData);
                form.Enabled = true;
                
                if (hasil)
                {
                    return true;
                }

                _notifHelper.MsgBoxWarning("Gagal hapus data Surat Keluar.");
                return false;
            }
        }

        /// <summary>
        /// Downloads a letter file into tempFolder under a new random name. It returns the saved
        /// path, the temporary path, or null when the download, the write or the save dialog fails
        /// or is cancelled.
        /// </summary>
        public async Task<string> DownloadFileSurat(string tempFolder,
                                                    int idData,
                                                    string status,
                                                    Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                string uuid = Guid.NewGuid().ToString("N");
                string destFn = Path.Combine(tempFolder, $"{uuid}.pdf");
                // The folder is created when missing, so the file write below does not depend on
                // the folder already existing.
                if (!Directory.Exists(tempFolder)) Directory.CreateDirectory(tempFolder);
                var hasilDownload = await _suratRest.DownloadFileSuratKeluar(idData);
                // A null download returns without a message of its own, unlike a failed file
                // write.
                if (hasilDownload == null)
                {
                    return null;
                }
                if (!new FileHelper().BytesToFile(hasilDownload, destFn))
                {
                    _notifHelper.MsgBoxWarning("Gagal download file surat.");
                    return null;
                }

                // Status "A" asks where to keep a copy. Every other status opens the temporary
                // file directly.
                if (status == "A")
                {
                    // destFn is always built with ".pdf", so ext is "pdf" and the dialog filter
                    // becomes "PDF file|*.pdf".
                    string ext = Path.GetExtension(destFn).Replace(".", "");
                    SaveFileDialog sfd = new SaveFileDialog { Title = "Simpan file surat", Filter = $"{ext.ToUpper()} file|*.{ext}", DefaultExt = ext, AddExtension = true };
                    if (sfd.ShowDialog() != DialogResult.OK || !sfd.CheckPathExists)
                    {
                        return null;
                    }
                    // Overwrite is true, so an existing file at the chosen path is replaced. The
                    // temporary file stays in tempFolder.
                    File.Copy(destFn, sfd.FileName, true);
                    return sfd.FileName;
                }

                // Process.Start with a file path opens it in the application associated with that
                // file type in the shell.
                System.Diagnostics.Process.Start(destFn);
                return destFn;
            }
        }

        /// <summary>
        /// Replaces the file of an existing letter. It processes the new file with the letter's
        /// existing uuid and sends it through SuratRest.UpdateFileSurat, and a success is also
        /// written to the event log.
        /// </summary>
        public async Task<bool> UpdateFileSuratKeluar(int idData,
                                                      int idTemplate,
                                                      string uuidSurat,
                                                      string perihal,
                                                      string fileName,
                                                      Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                try
                {
                    form.Enabled = false;
                    // The letter number is passed as an empty string, and the existing uuidSurat
                    // is reused instead of a new one, so the replacement stays tied to the same
                    // letter.
                    var docFn = await _documentHelper.ProsesDokumen(WorkFolder, fileName, "", idTemplate, uuidSurat, "SK");
                    if (docFn == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal proses file surat. Periksa Format Surat jika sudah terisi dengan benar. Periksa juga file surat yang dipilih jika sudah benar.");
                        return false;
                    }

                    if (await _suratRest.UpdateFileSurat(idData, docFn))
                    {
                        DebugHelper.EventLog("SURAT KELUAR",
                                             "UPDATE FILE",
                                             "SUCCESS",
                                             $"ID: #{idData}; Perihal: {perihal}");
                        return true;
                    }

                    _notifHelper.MsgBoxWarning("Gagal update file Surat Keluar.");
                    return false;
                }
                catch (Exception ex)
                {
                    // Exceptions from processing or the REST call are logged here, and false is
                    // returned. The finally block still re-enables the form.
                    DebugHelper.ErrorLog("SURAT KELUAR",
                                         "UPDATE FILE",
                                         nameof(SuratKeluarController),
                                         "UpdateFileSuratKeluar",
                                         ex);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Shows what a format string will produce without touching the database. It uses a fixed
        /// "0001" for the counter and the local clock, while CreateNomorSurat uses the real counter
        /// and the database server's time.
        /// </summary>
        public string PreviewNomorSurat(string s)
        {
            StringBuilder sb = new StringBuilder(s);
            // StringBuilder.Replace is case-sensitive, so ${M} (month abbreviation in the "id"
            // culture) and ${m} (two-digit month), and likewise ${Y} and ${y}, are replaced
            // independently.
            sb.Replace("${N}", "0001");
            sb.Replace("${M}", DateTime.Now.ToString("MMM", CultureInfo.CreateSpecificCulture("id")));
            sb.Replace("${m}", DateTime.Now.ToString("MM"));
            sb.Replace("${R}", AppHelper.ToRoman(DateTime.Now.Month));
            sb.Replace("${Y}", DateTime.Now.Year.ToString());
            sb.Replace("${y}", DateTime.Now.ToString("yy"));
            sb.Replace("${o}", Globals.UserOpdSingkat);
            // Upper-casing applies to the whole result, so literal text in the format is
            // upper-cased along with the month abbreviation.
            return sb.ToString().ToUpper();
        }

        /// <summary>
        /// Stores the office's number format and starting number through sp_save_nomor_surat. On
        /// success it caches the format so the next CreateNomorSurat on this instance uses it
        /// without reading the table.
        /// </summary>
        public bool SimpanFormatNomorSurat(string formatNomor,
                                           int angkaAwal,
                                           Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                using (MySqlConnection conn = GetDbConnection())
                using (MySqlCommand cmd = new MySqlCommand("sp_save_nomor_surat", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_opd_id", Globals.UserOpdId);
                        cmd.Parameters.AddWithValue("@p_format_surat", formatNomor);
                        cmd.Parameters.AddWithValue("@p_nomor_awal", angkaAwal);
                        cmd.ExecuteNonQuery();
                        FormatNomorSurat = formatNomor;
                        return true;
                    }
                    catch (Exception)
                    {
                        // Any failure to open or execute shows one generic warning. The exception
                        // itself is not logged, and FormatNomorSurat keeps its previous value.
                        _notifHelper.MsgBoxWarning("Gagal simpan data format nomor surat.");
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the next letter number. A number returned by sp_get_nomor_surat_batal is used as
        /// it is; otherwise the counter is read and the format is filled in. It returns null when
        /// the counter read fails.
        /// </summary>
        public async Task<string> CreateNomorSurat(Form form)
        {
            using (new WaitCursor(form)) //WaitCursor wrapped in using block
            {
                // A non-blank result returns immediately, and neither the counter nor the format
                // is read.
                string nomorSuratBatal = await GetNomorSuratBatal();
                if (!string.IsNullOrWhiteSpace(nomorSuratBatal)) return nomorSuratBatal;
                // The date parts come from the database server's clock, so the number does not
                // depend on the client's local time.
                DateTime tgl = _dbHelper.GetDataFromTableSql("SELECT SYSDATE() FROM DUAL");
                if (!GetCounterNomorSurat()) return null;
                // FormatNomorSurat is set by SimpanFormatNomorSurat on this instance and cleared
                // when the counter read fails; when it is not set, the office's saved format is read.
                FormatNomorSurat ??= _dbHelper.GetDataFromTable("format_surat", "nomor_surat", "opd_id", Globals.UserOpdId);
                StringBuilder sb = new StringBuilder(FormatNomorSurat);
                // D4 pads to at least four digits. For example, a counter of 7 gives "0007", while
                // 12345 stays "12345".
                sb.Replace("${N}", CounterNomorSurat.ToString("D4"));
                sb.Replace("${M}", tgl.ToString("MMM", CultureInfo.CreateSpecificCulture("id")));
                sb.Replace("${m}", tgl.ToString("MM"));
                sb.Replace("${R}", AppHelper.ToRoman(tgl.Month));
                sb.Replace("${Y}", tgl.Year.ToString());
                sb.Replace("${y}", tgl.ToString("yy"));
                sb.Replace("${o}", Globals.UserOpdSingkat);
                // For example, the format "${N}/sk/${o}" with counter 7 gives "0007/SK/" followed
                // by the office short name, all upper-cased.
                return sb.ToString().ToUpper();
            }
        }

        /// <summary>
        /// Reads the office counter into CounterNomorSurat and IdCounterNomorSurat. It returns true
        /// only when both values were read.
        /// </summary>
        private bool GetCounterNomorSurat()
        {
            using (MySqlConnection conn = GetDbConnection())
            using (MySqlCommand cmd = new MySqlCommand("sp_get_counter_nomor_surat", conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                try
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@p_opd_id", Globals.UserOpdId);
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                    {
                        // The result of Read is not checked. When there is no row, GetInt16
                        // throws, and the catch below handles it as a failure.
                        dr.Read();
                        CounterNomorSurat = dr.GetInt16(0);
                        IdCounterNomorSurat = dr.GetInt16(1);
                    }
                    
                    return true;
                }
                catch (Exception)
                {
                    // On failure the format is cleared as well as the counter, so a later
                    // CreateNomorSurat reads the saved format again.
                    FormatNomorSurat = null;
                    CounterNomorSurat = -1;
                    return false;
                }
            }
        }

        /// <summary>
        /// Asks sp_get_nomor_surat_batal for a number for the office.
        /// </summary>
        private async Task<string> GetNomorSuratBatal()
        {
            using (MySqlConnection conn = GetDbConnection())
            using (MySqlCommand cmd = new MySqlCommand("sp_get_nomor_surat_batal", conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                try
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@p_opd_id", Globals.UserOpdId);
                    // A DBNull scalar becomes an empty string, which CreateNomorSurat treats as
                    // blank and moves on to the counter. Any exception, including one from calling
                    // ToString on a null result, returns null and has the same effect.
                    return (await cmd.ExecuteScalarAsync()).ToString();
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
