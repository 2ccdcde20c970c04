/*
 * Manages document templates and their signature settings for a WinForms screen. The list methods
 * load stored-procedure results into DataTables and bind them to Syncfusion grids. The save and
 * copy methods run stored procedures, and the edit methods read one row into the public get-only
 * properties for the caller to read afterwards. Deletion of a template, file transfer and test
 * signing go through the TemplateRest client. Every public method shows a WaitCursor and several
 * also disable the passed form until finally runs. Exceptions are caught and logged through
 * DebugHelper, then returned as false or null, or only logged for the two grid loaders.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.RestApi;
using Syncfusion.Windows.Forms.Grid.Grouping;
using DbDataReader = System.Data.Common.DbDataReader;

namespace id.go.torlator.mhdoc.Controllers
{
    /// <summary>
    /// GetDbConnection is called unqualified and is not defined in this class, so it comes from the
    /// DbConnection base type. Each method opens its own connection and disposes it in a using
    /// block.
    /// </summary>
    public class TemplateController : DbConnection
    {
        #region PRIVATE RESOURCE

        /// <summary>
        /// Each controller instance creates its own helpers; _rest performs template deletion, file
        /// upload and download, and test signing.
        /// </summary>
        private readonly TemplateRest _rest = new TemplateRest();
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly DocumentHelper _documentHelper = new DocumentHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        #endregion

        #region GLOBAL RESOURCE

        public bool RefreshTable { get; set; } = false;
        /// <summary>
        /// Rewritten after every successful GetDataTemplateSurat load; it is true only when the
        /// template list returned at least one row.
        /// </summary>
        public bool IsDataExist = false;
        /// <summary>
        /// Holds the latest template list and is public so the form can reach the bound rows; each
        /// GetDataTemplateSurat call points it at a new DataTable.
        /// </summary>
        public BindingSource BindData = new BindingSource();

        #endregion

        #region COMMON RESOURCE

        /// <summary>
        /// Binding source for the signature grid, repointed by each GetDataTemplateSign call.
        /// </summary>
        private readonly BindingSource _bindDataDetail = new BindingSource();

        #endregion

        #region METHOD TEMPLATE FORMAT

        /// <summary>
        /// Loads the template list from sp_list_template_surat and shows it in the grid. When no
        /// rows come back, the grid is hidden but its earlier DataSource is not cleared.
        /// </summary>
        public void GetDataTemplateSurat(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    DataTable dt = new DataTable();

                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand("sp_list_template_surat", conn)
                        { CommandType = CommandType.StoredProcedure })
                        {
                            conn.Open();

                            // Only the user id is sent; the procedure decides which rows this user
                            // may see.
                            cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);

                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                dt.Load(reader);
                                // BindData is repointed before the row check, so an empty result
                                // still replaces the previous list held by BindData.
                                BindData.DataSource = dt;

                                if (dt.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = BindData;

                                    // The drop-area header carries the row count, e.g. 12 rows
                                    // give "Total Data: 12. …".
                                    dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {dt.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";

                                    // These four columns are only hidden from view; they stay in
                                    // the DataTable behind BindData.
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("template_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("nama_file");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("jenis_disposisi");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("flg");

                                    DataGridHelper.FormatTable(dataGrid);
                                }

                                // If an exception is thrown before this line, IsDataExist and the
                                // grid's visibility keep their earlier values.
                                IsDataExist = dt.Rows.Count > 0;
                                dataGrid.Visible = IsDataExist;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("TEMPLATE", "LOAD DATA", "TemplateController", "GetDataTemplateSurat", ex);
                }
                finally
                {
                    // Runs on success and on failure, so the form cannot stay disabled after an
                    // error.
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Inserts when newData is true and updates otherwise, then uploads the template file. When
        /// newData is false, idData must have a value, because idData.Value is read for the upload.
        /// namaFile goes only to the upload, not to the procedure. The method returns true once the
        /// database write succeeds, even if the upload fails. In that case it shows a warning and
        /// still logs a SUCCESS event with a note.
        /// </summary>
        public async Task<bool> SimpanDataTemplateSurat(bool newData, int? idData, string jenisDisposisi, int opdId,
            string namaTemplate, string namaFile, string qrFlg, int qrX, int qrY, int qrSize, int qrPage, string shareFlg, string ket,
            int userId, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    int rowId = 0;

                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand("sp_save_template_surat", conn)
                        { CommandType = CommandType.StoredProcedure })
                        {
                            conn.Open();

                            // "N" and "E" select the insert or the edit branch inside
                            // sp_save_template_surat.
                            cmd.Parameters.AddWithValue("@p_exec", newData ? "N" : "E");
                            // The (object) cast gives both ternary branches a common type; new
                            // rows send DBNull because the id does not exist yet.
                            cmd.Parameters.AddWithValue("@p_data_id", newData ? DBNull.Value : (object)idData);
                            cmd.Parameters.AddWithValue("@p_jenis_disposisi", jenisDisposisi);
                            cmd.Parameters.AddWithValue("@p_opd_id", opdId);
                            cmd.Parameters.AddWithValue("@p_nama", namaTemplate);
                            cmd.Parameters.AddWithValue("@p_qr_flg", qrFlg);
                            cmd.Parameters.AddWithValue("@p_qr_page", qrPage);
                            cmd.Parameters.AddWithValue("@p_qr_xaxis", qrX);
                            cmd.Parameters.AddWithValue("@p_qr_yaxis", qrY);
                            cmd.Parameters.AddWithValue("@p_qr_size", qrSize);
                            cmd.Parameters.AddWithValue("@p_share_flg", shareFlg);
                            cmd.Parameters.AddWithValue("@p_ket", ket);
                            cmd.Parameters.AddWithValue("@p_user_id", userId);

                            if (newData)
                            {
                                // On insert, the procedure's scalar result is taken as the new row
                                // id. A null result converts to 0, and that 0 is then passed to
                                // the upload.
                                rowId = Convert.ToInt32(cmd.ExecuteScalar());
                            }
                            else
                            {
                                cmd.ExecuteNonQuery();
                            }

                            // The upload runs after the database write, outside any transaction,
                            // so a failed upload leaves the saved row in place.
                            if (!await UploadFile(newData ? rowId : idData.Value, opdId, namaFile))
                            {
                                DebugHelper.EventLog("TEMPLATE", newData ? "TAMBAH" : "UPDATE",
                                    "SUCCESS", $"[{(newData ? "TAMBAH" : "UPDATE")}] ID: #{(newData ? rowId : idData)}, Nama: '{namaTemplate}', Ket: Berhasil simpan tapi gagal upload file.");

                                _notifHelper.MsgBoxWarning("Gagal Upload File Template.", "");
                            }
                            else
                            {
                                DebugHelper.EventLog("TEMPLATE", newData ? "TAMBAH" : "UPDATE",
                                    "SUCCESS", $"[{(newData ? "TAMBAH" : "UPDATE")}] ID: #{(newData ? rowId : idData)}, Nama: '{namaTemplate}'");
                            }

                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including one thrown during the upload, ends here with a
                    // warning and false.
                    _notifHelper.MsgBoxWarning("Gagal simpan data format surat.", "");
                    DebugHelper.ErrorLog("TEMPLATE", newData ? "TAMBAH" : "UPDATE", "TemplateController", "SimpanDataTemplateSurat", ex);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the template through the REST client rather than
        /// through SQL. A "No" answer and a failed delete both return false. The success event is
        /// logged only when the REST call returns true.
        /// </summary>
        public async Task<bool> HapusDataTemplateSurat(int idData, string namaFormat, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;

                    // The form is already disabled while this dialog is shown; the finally block
                    // re-enables it on every path, including cancel.
                    if (_notifHelper.MsgBoxQuestion($"Hapus data format surat '{namaFormat}'?") == DialogResult.No)
                    {
                        return false;
                    }

                    bool resp = await _rest.HapusTemplateSurat(idData);

                    if (resp)
                    {
                        DebugHelper.EventLog("TEMPLATE", "HAPUS",
                            "SUCCESS", $"[HAPUS] ID: #{idData}, Nama: '{namaFormat}'");
                    }

                    return resp;
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal hapus data format surat.", "");
                    DebugHelper.ErrorLog("TEMPLATE", "HAPUS", "TemplateController", "HapusDataTemplateSurat", ex);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Filled by EditDataTemplateSurat. When that method returns false, these keep whatever
        /// values they held before.
        /// </summary>
        public string JenisDisposisi { get; private set; }
        public string NamaFormat { get; private set; }
        public int OpdId { get; private set; }
        public string NamaOpd { get; private set; }
        public string Keterangan { get; private set; }
        public string QrFlag { get; private set; }
        public int QrPage { get; private set; }
        public int QrX { get; private set; }
        public int QrY { get; private set; }
        public int QrSize { get; private set; }
        public string ShareFlag { get; private set; }

        /// <summary>
        /// Reads one template_surat row by id into the properties above, using a parameterized
        /// query. Column indexes follow the SELECT order. Numeric columns are read with GetInt16,
        /// so each value must fit in a 16-bit integer. Unlike the save methods, this one does not
        /// disable the form.
        /// </summary>
        public async Task<bool> EditDataTemplateSurat(int idData, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand(@"SELECT nama_format, qr_flg, qr_page, qr_xaxis, qr_yaxis, qr_size, 
                        share_flg, ket, opd_id, jenis_disposisi FROM template_surat WHERE template_id = @p_data_id", conn)
                        { CommandType = CommandType.Text })
                        {
                            conn.Open();

                            cmd.Parameters.AddWithValue("@p_data_id", idData);

                            using (DbDataReader reader = await cmd.ExecuteReaderAsync())
                            {
                                // An unknown id gives a warning and false without touching any
                                // property.
                                if (reader.HasRows == false)
                                {
                                    _notifHelper.MsgBoxWarning("Data Format Surat tidak ditemukan.", "");
                                    return false;
                                }

                                // Only the first row is read; template_id is expected to match at
                                // most one row.
                                await reader.ReadAsync();
                                NamaFormat = reader.GetString(0);
                                QrFlag = reader.GetString(1);
                                QrPage = reader.GetInt16(2);
                                QrX = reader.GetInt16(3);
                                QrY = reader.GetInt16(4);
                                QrSize = reader.GetInt16(5);
                                ShareFlag = reader.GetString(6);
                                // A NULL ket column becomes the string "0", not null.
                                Keterangan = reader.IsDBNull(7) ? "0" : reader.GetString(7);
                                OpdId = reader.GetInt16(8);
                                // The OPD name comes from a second lookup in msopd, keyed by the
                                // opd_id just read.
                                NamaOpd = _dbHelper.GetDataFromTable("nama_lengkap", "msopd", "opd_id", OpdId);
                                JenisDisposisi = reader.GetString(9);

                                return true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal load data Format Surat.", "");
                    DebugHelper.ErrorLog("TEMPLATE", "LOAD DATA", "TemplateController", "EditDataTemplateSurat", ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Downloads the template bytes into tempFolder/fileName, creating the folder if needed.
        /// With isOpen, the file is handed to Process.Start and null is returned. Otherwise a save
        /// dialog is shown and the chosen path is returned. Null therefore means opened, cancelled
        /// or failed.
        /// </summary>
        public async Task<string> DownloadFileTemplate(string tempFolder, int idData, string fileName, Form form, bool isOpen = false)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (!Directory.Exists(tempFolder))
                    {
                        Directory.CreateDirectory(tempFolder);
                    }

                    // An existing file with this name in the temp folder is replaced by
                    // BytesToFile or makes it fail; the outcome depends on the helper.
                    string destFn = Path.Combine(tempFolder, fileName);
                    byte[] resp = await _rest.DownloadFileTemplate(idData);

                    if (resp == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file format surat.", "");
                        return null;
                    }

                    if (new FileHelper().BytesToFile(resp, destFn) == false)
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file format surat.", "");
                        return null;
                    }

                    if (isOpen)
                    {
                        Process.Start(destFn);
                        return null;
                    }
                    else
                    {
                        // The extension is taken without its dot, e.g. "surat.docx" gives "docx".
                        // The dialog filter and default extension are both derived from it.
                        string fileExt = Path.GetExtension(destFn).Replace(".", "");
                        string fileType = FileHelper.TipeFile(fileExt);
                        // A null filter from TipeFile means the extension is not one the helper
                        // maps, so the file is not offered for saving.
                        if (fileType == null)
                        {
                            _notifHelper.MsgBoxWarning("Tipe file tidak bisa digunakan.", "");
                            return null;
                        }

                        SaveFileDialog saveFile = new SaveFileDialog
                        {
                            Title = "Simpan file format surat",
                            Filter = fileType,
                            DefaultExt = fileExt,
                            AddExtension = true
                        };

                        if (saveFile.ShowDialog() != DialogResult.OK || !saveFile.CheckPathExists)
                        {
                            return null;
                        }

                        // Copies from the temp folder and overwrites an existing file at the
                        // chosen path.
                        File.Copy(destFn, saveFile.FileName, true);
                        return saveFile.FileName;
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("TEMPLATE", "DOWNLOAD", "TemplateController", "DownloadFileTemplate", ex, false);
                    return null;
                }
            }
        }

        /// <summary>
        /// Copies an existing template under a new name to the given OPD through
        /// sp_copy_format_surat. It returns true whenever the procedure runs without throwing; the
        /// number of affected rows is not checked.
        /// </summary>
        public async Task<bool> SalinTemplateSurat(int idData, int idOpd, string namaBaru, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand("sp_copy_format_surat", conn)
                        { CommandType = CommandType.StoredProcedure })
                        {
                            conn.Open();

                            cmd.Parameters.AddWithValue("@p_data_id", idData);
                            cmd.Parameters.AddWithValue("@p_opd_id", idOpd);
                            cmd.Parameters.AddWithValue("@p_nama_format", namaBaru);

                            await cmd.ExecuteNonQueryAsync();
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal simpan data format surat.", "");
                    DebugHelper.ErrorLog("TEMPLATE", "SALIN", "TemplateController", "SalinTemplateSurat", ex, false);
                    return false;
                }
            }
        }

        #endregion

        #region METHOD TEMPLATE SIGN

        /// <summary>
        /// Loads the signature rows of template idData from sp_list_template_sign. The grid's
        /// DataSource is cleared first, so an empty result leaves it blank as well as hidden. Only
        /// tsign_id is hidden from the columns.
        /// </summary>
        public void GetDataTemplateSign(int idData, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    dataGrid.DataSource = null;
                    DataTable dt = new DataTable();

                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand("sp_list_template_sign", conn)
                        { CommandType = CommandType.StoredProcedure })
                        {
                            conn.Open();

                            cmd.Parameters.AddWithValue("@p_data_id", idData);

                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                dt.Load(reader);
                                _bindDataDetail.DataSource = dt;

                                if (dt.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = _bindDataDetail;
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("tsign_id");
                                    DataGridHelper.FormatTable(dataGrid);
                                }

                                dataGrid.Visible = dt.Rows.Count > 0;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("TEMPLATE", "LOAD DATA", "TemplateController", "GetDataTemplateSign", ex);
                }
            }
        }

        /// <summary>
        /// Saves one signature setting and interprets the procedure's scalar result: 0 means error,
        /// 1 means duplicate, 2 means success, and anything else is treated as an error. Each
        /// non-success branch shows its own warning, then throws an exception whose message
        /// contains "ERROR RESULT".
        /// </summary>
        public async Task<bool> SimpanDataTemplateSign(bool newData, int idData, int idSign, bool signFlg, bool signVisible,
            string signTag, int signW, int signH, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;

                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand("sp_save_template_sign", conn)
                        { CommandType = CommandType.StoredProcedure })
                        {
                            conn.Open();

                            cmd.Parameters.AddWithValue("@p_exec", newData ? "N" : "E");
                            cmd.Parameters.AddWithValue("@p_data_id", idData);
                            cmd.Parameters.AddWithValue("@p_sign_id", idSign);
                            // Boolean flags are sent as the strings "1" and "0".
                            cmd.Parameters.AddWithValue("@p_sign_flg", signFlg ? "1" : "0");
                            cmd.Parameters.AddWithValue("@p_sign_visible", signVisible ? "1" : "0");
                            cmd.Parameters.AddWithValue("@p_sign_tag", signTag);
                            cmd.Parameters.AddWithValue("@p_sign_width", signW);
                            cmd.Parameters.AddWithValue("@p_sign_height", signH);

                            object result = await cmd.ExecuteScalarAsync();

                            // A null scalar converts to 0 and so takes the error branch.
                            switch (Convert.ToInt32(result))
                            {
                                //ERROR
                                case 0:
                                    _notifHelper.MsgBoxWarning("Gagal simpan data format sign.", "");
                                    throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");

                                //DUPLICATE
                                case 1:
                                    _notifHelper.MsgBoxWarning("Grup/Nama pegawai untuk sign sudah ada.", "");
                                    throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");

                                //SUCCESS
                                case 2:
                                    DebugHelper.EventLog("TEMPLATE",
                                        newData ? "TAMBAH" : "UPDATE", "SUCCESS",
                                        newData ? $"[TAMBAH SIGN] ID: #{idData}, ID SIGN: '{idSign}'" :
                                            $"[UPDATE SIGN] ID: #{idData}, ID SIGN: '{idSign}'");
                                    return true;

                                //DEFAULT
                                default:
                                    _notifHelper.MsgBoxWarning("Gagal simpan data format sign.", "");
                                    throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The "ERROR RESULT" marker shows that a specific warning was already shown.
                    // For example, result 1 shows the duplicate warning and throws "ERROR RESULT:
                    // 1", so here only logging happens. Other exceptions get the generic warning.
                    if (!ex.ToString().Contains("ERROR RESULT"))
                    {
                        _notifHelper.MsgBoxWarning("Gagal simpan data format sign.", "");
                    }
                    DebugHelper.ErrorLog("TEMPLATE", newData ? "TAMBAH" : "UPDATE",
                        "TemplateController", "SimpanDataTemplateSign", ex);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Confirms with the user, then deletes one template_surat_sign row by tsign_id through
        /// _dbHelper. The id is formatted into the SQL text. Cancel and failure both return false,
        /// and the success event is logged only when the helper reports true.
        /// </summary>
        public async Task<bool> HapusDataTemplateSign(int idData, string namaSign, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;

                    if (_notifHelper.MsgBoxQuestion($"Hapus data pengaturan sign untuk '{namaSign}'?") == DialogResult.No)
                    {
                        return false;
                    }

                    bool resp = await _dbHelper.ExecuteSqlStringAsync(
                        $"DELETE FROM template_surat_sign WHERE tsign_id = {idData}");

                    if (resp)
                    {
                        DebugHelper.EventLog("TEMPLATE", "HAPUS",
                            "SUCCESS", $"[HAPUS SIGN] ID: #{idData}, Nama: '{namaSign}'");
                    }

                    return resp;
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal hapus data sign surat.", "");
                    DebugHelper.ErrorLog("TEMPLATE", "HAPUS", "TemplateController", "HapusDataTemplateSign", ex);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Filled by EditTemplateSign; they keep their previous values when it returns false.
        /// </summary>
        public int SignId { get; private set; }
        public string SignFlg { get; private set; }
        public string SignVisible { get; private set; }
        public string SignTag { get; private set; }
        public int SignW { get; private set; }
        public int SignH { get; private set; }

        /// <summary>
        /// Reads one template_surat_sign row by tsign_id into the Sign properties. It follows the
        /// same pattern as EditDataTemplateSurat. sign_id is read as a 32-bit integer, while width
        /// and height are read with GetInt16.
        /// </summary>
        public async Task<bool> EditTemplateSign(int idTemplateSign, Form form)
        {
            using (new WaitCursor(form))
            {
                string sql = "SELECT sign_id, sign_flg, sign_visible, sign_tag, sign_width, sign_height FROM template_surat_sign WHERE tsign_id = @p_id";

                try
                {
                    // Writes the query text and id to the console before running it.
                    Console.WriteLine($"SQL: {sql}, ID: {idTemplateSign}");
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
                        {
                            conn.Open();

                            cmd.Parameters.AddWithValue("@p_id", idTemplateSign);

                            using (DbDataReader reader = await cmd.ExecuteReaderAsync())
                            {
                                if (reader.HasRows == false)
                                {
                                    _notifHelper.MsgBoxWarning("Data Template Sign tidak ditemukan.", "");
                                    return false;
                                }

                                await reader.ReadAsync();
                                SignId = reader.GetInt32(0);
                                SignFlg = reader.GetString(1);
                                SignVisible = reader.GetString(2);
                                SignTag = reader.GetString(3);
                                SignW = reader.GetInt16(4);
                                SignH = reader.GetInt16(5);

                                return true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal load data Tempalte Sign.", "");
                    DebugHelper.ErrorLog("TEMPLATE", "LOAD DATA", "TemplateController", "EditTemplateSign", ex);
                    return false;
                }
            }
        }

        #endregion

        #region COMMON METHOD

        /// <summary>
        /// Each upload gets a fresh GUID in "N" format: 32 hex digits without dashes. It is sent to
        /// the REST call together with the row id, OPD id and file name.
        /// </summary>
        private async Task<bool> UploadFile(int idData, int idOpd, string namaFile)
        {
            string uuid = Guid.NewGuid().ToString("N"); //REMOVE DASH '-'
            return await _rest.UploadFileTemplateSurat(idData, idOpd, uuid, namaFile);
        }

        #endregion

        #region TEST SIGNING FORMAT

        /// <summary>
        /// Runs a test signature in three steps. DocumentHelper prepares the chosen file with the
        /// QR page, position and size. The REST service signs that file with the given credentials,
        /// tag and signature size. The returned bytes are written to a PDF in workFolder and
        /// opened. A null from the second or third step returns false without a message from this
        /// method.
        /// </summary>
        public async Task<bool> TestSignSurat(string workFolder, string nik, string passKey, string file,
            int qrPage, int qrX, int qrY, int qrSize, string signTag, int signW, int signH, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;

                    string qrFile = await _documentHelper.ProsesTestDokumen(workFolder,
                        file, qrPage, qrX, qrY, qrSize);

                    // A null path means the document step failed, e.g. because the chosen file is
                    // open in another program, as the warning suggests.
                    if (qrFile == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal proses file surat. Periksa juga file surat yang dipilih jika sudah benar dan tidak sedang dibuka oleh aplikasi yang lain.", "");
                        return false;
                    }

                    byte[] resp = await _rest.TestSign(nik, passKey, signTag, signW, signH, qrFile);

                    if (resp == null)
                    {
                        return false;
                    }

                    // The output is named by the current Unix time in seconds, so two runs within
                    // the same second produce the same file name.
                    string destFile = Path.Combine(workFolder,$"{DateTimeOffset.Now.ToUnixTimeSeconds()}.pdf");

                    if (!new FileHelper().BytesToFile(resp, destFile))
                    {
                        return false;
                    }

                    Process.Start(destFile);

                    return true;
                }
                catch (Exception ex)
                {
                    // Logged under the method name "TestSign", not "TestSignSurat".
                    DebugHelper.ErrorLog("TEMPLATE", "TEST SIGN", "TemplateController", "TestSign", ex);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        #endregion
    }
}
