/*
 * Reads and writes rows of the disposisi table and their letter data for WinForms screens, mostly
 * through MySQL stored procedures and a few inline SQL statements. The list methods fill a
 * DataTable from a procedure and hand it to the shared BindData source. They bind that source to a
 * Syncfusion grouping grid only when rows came back, hide key columns, and set IsDataExist and the
 * grid's visibility. The Detail methods read one row by ordinal into the public properties and,
 * for inbox views, change flg from 'N' to 'R'; FillComboDisposisiSuratMasuk then reads the group
 * ids those calls stored, so a detail call must come first. Failures inside each try block are
 * logged or shown and turned into false or an early exit rather than rethrown.
 */
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using System.Windows.Forms;
using SuratKhususController = id.go.torlator.mhdoc.Controllers.MultiDokumenController;

namespace id.go.torlator.mhdoc.Controllers
{
    /// <summary>
    /// Every method opens its own connection from GetDbConnection inside a using, so no connection
    /// is held between calls; the properties below are what carry state from one call to the next.
    /// </summary>
    public class DisposisiController : Helper.DbConnection
    {
        /// <summary>
        /// Set by each list loader to whether its last query returned rows; a loader that fails
        /// before the assignment leaves the previous value in place.
        /// </summary>
        public bool IsDataExist { get; private set; }
        /// <summary>
        /// The Dispo* values are filled from one row of sp_detail_disposisi_surat by the Detail
        /// methods; the two group fields are parsed from strings there and later drive
        /// FillComboDisposisiSuratMasuk.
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
        /// Publicly settable, and also overwritten by DetailDisposisiSuratLangsung from column 9 of
        /// the detail row.
        /// </summary>
        public int SuratId { get; set; }
        /// <summary>
        /// Each Detail method fills only some of these (StatusSurat and IdTemplate only in the
        /// outgoing variant, FileLampiran only in the direct variant), so the others keep whatever
        /// an earlier call left.
        /// </summary>
        public string TanggalSurat { get; private set; }
        public string NomorSurat { get; private set; }
        public string Perihal { get; private set; }
        public string AsalSurat { get; private set; }
        public int TotalLampiran { get; private set; }
        public string StatusSurat { get; private set; }
        public int IdTemplate { get; private set; }
        public string KetSurat { get; private set; }
        public string FileLampiran { get; private set; }

        /// <summary>
        /// One BindingSource shared by every list method: each load replaces its DataSource, so a
        /// grid already bound to it shows the newest table, even an empty one.
        /// </summary>
        public BindingSource BindData = new BindingSource();
        readonly private DatabaseHelper _dbHelper = new DatabaseHelper();
        readonly private NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Returns the receiver (jenisDisposisi "1") or the sender ("2") of a letter's earliest
        /// routing row when first is true, or of its latest otherwise; any other code returns null
        /// without querying. Example: rows with disposisi_id 10, 11 and 12 for surat 5 give row 10
        /// when first is true and row 12 when it is false.
        /// </summary>
        public int? GetIdPegawaiByIdSurat(int idSurat, string jenisDisposisi, bool first = true)
        {
            string sql;

            switch (jenisDisposisi)
            {
                case "1":
                    if (first)
                        sql = string.Format("SELECT penerima_id FROM disposisi WHERE surat_id = {0} ORDER BY disposisi_id ASC LIMIT 1", idSurat);
                    else
                        sql = string.Format("SELECT penerima_id FROM disposisi WHERE surat_id = {0} ORDER BY disposisi_id DESC LIMIT 1", idSurat);
                    break;

                case "2":
                    if (first)
                        sql = string.Format("SELECT pengirim_id FROM disposisi WHERE surat_id = {0} ORDER BY disposisi_id ASC LIMIT 1", idSurat);
                    else
                        sql = string.Format("SELECT pengirim_id FROM disposisi WHERE surat_id = {0} ORDER BY disposisi_id DESC LIMIT 1", idSurat);
                    break;

                default:
                    return null;
            }

            // The single scalar the helper returns is unboxed directly to int, so it must come
            // back as a boxed Int32.
            return (int)_dbHelper.GetDataFromTableSql(sql);
        }

        /// <summary>
        /// Runs the caller's query text and adds column 0 of every row to the combo, leaving
        /// nothing selected.
        /// </summary>
        public void FillComboTahun(string sql, ComboBox comboBox, Form form)
        {
            // Clearing happens before the query, so an empty result or a failure leaves the combo
            // empty.
            comboBox.Items.Clear();

            // The WaitCursor object is disposed on leaving this block, including through the early
            // return and the catch.
            using (new WaitCursor(form))
            {
                using MySqlConnection conn = GetDbConnection();
                using var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text };
                try
                {
                    conn.Open();
                    using MySqlDataReader reader = cmd.ExecuteReader();

                    // With no rows the method returns here, skipping the IntegralHeight and
                    // selection settings below.
                    if (!reader.HasRows) return;

                    while (reader.Read())
                        comboBox.Items.Add(reader[0]);

                    comboBox.IntegralHeight = true;
                    comboBox.SelectedIndex = -1;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("DISPOSISI", "LIST DATA", nameof(DisposisiController), nameof(FillComboTahun), ex);
                }
            }
        }

        /// <summary>
        /// Asks sp_hak_sign_surat_keluar whether the current user may sign the given letter under
        /// the given template; the result is true only when the scalar converts to 1.
        /// </summary>
        public async Task<bool> CekHakSign(int idTemplate, int idSurat)
        {
            try
            {
                using MySqlConnection conn = GetDbConnection();
                using var cmd = new MySqlCommand("sp_hak_sign_surat_keluar", conn) { CommandType = CommandType.StoredProcedure };

                await conn.OpenAsync();

                cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                cmd.Parameters.AddWithValue("@p_template_id", idTemplate);
                cmd.Parameters.AddWithValue("@p_surat_id", idSurat);

                // Convert.ToInt16 turns a null scalar into 0, which gives false; a value it cannot
                // convert throws and is caught, which also gives false.
                return Convert.ToInt16(await cmd.ExecuteScalarAsync()) == 1;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("DISPOSISI", "CEK DATA", nameof(DisposisiController), nameof(CekHakSign), ex, true);
                return false;
            }
        }

        #region DISPOSISI SURAT MASUK
        /// <summary>
        /// Lists incoming-letter routing rows for the current user and the given jenisDisposisi
        /// code into the grid.
        /// </summary>
        public void GetDisposisiSuratMasuk(string jenisDisposisi, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // The form stays disabled for the whole load and is re-enabled in finally,
                    // even when the query fails.
                    form.Enabled = false;

                    var dataTable = new DataTable();
                    using var conn = GetDbConnection();
                    using (var cmd = new MySqlCommand("sp_list_disposisi_surat_masuk", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_jenis_disposisi", jenisDisposisi);
                        using MySqlDataReader rdr = cmd.ExecuteReader();
                        dataTable.Load(rdr);
                        // BindData receives the table even when it is empty, but the grid is bound
                        // and formatted only when rows exist; with zero rows the grid is only
                        // hidden.
                        BindData.DataSource = dataTable;
                        if (dataTable.Rows.Count > 0)
                        {
                            dataGrid.DataSource = BindData;
                            dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {dataTable.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                            // The id and flag columns stay in the DataTable, where code reading
                            // the bound rows can still use them, but they are removed from the
                            // visible column list.
                            dataGrid.TableDescriptor.VisibleColumns.Remove("disposisi_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("pengirim_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("penerima_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("flg");

                            // Code "0" gets the letter-style formatting; any other code gets the
                            // generic table format.
                            if (jenisDisposisi == "0")
                                DataGridHelper.FormatTableSurat(dataGrid);
                            else
                                DataGridHelper.FormatTable(dataGrid, false, "");
                        }
                        IsDataExist = dataTable.Rows.Count > 0;
                        dataGrid.Visible = IsDataExist;
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("DISPOSISI", "SURAT MASUK", nameof(DisposisiController), nameof(GetDisposisiSuratMasuk), ex, true);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads one routing row and its letter fields into the properties, returning false with a
        /// warning when the procedure returns no row or any step throws.
        /// </summary>
        public bool DetailDisposisiSuratMasuk(int disposisiId, bool isOutbox, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using var conn = GetDbConnection();
                    using var cmd = new MySqlCommand("sp_detail_disposisi_surat", conn) { CommandType = CommandType.StoredProcedure };
                    conn.Open();
                    cmd.Parameters.AddWithValue("@p_disposisi_id", disposisiId);
                    using MySqlDataReader rdr = cmd.ExecuteReader();

                    if (!rdr.HasRows)
                    {
                        _notifHelper.MsgBoxWarning("Data Disposisi Surat tidak ditemukan.");
                        return false;
                    }

                    // Columns are read by ordinal, so this mapping follows the procedure's column
                    // order for this view; here ordinal 6 is the letter's origin and ordinal 7 the
                    // message.
                    rdr.Read();
                    DispoTanggal = rdr.GetString(0);
                    DispoPengirim = rdr.GetString(1);
                    DispoPenerima = rdr.GetString(2);
                    TanggalSurat = rdr.GetString(3);
                    NomorSurat = rdr.GetString(4);
                    Perihal = rdr.GetString(5);
                    AsalSurat = rdr.GetString(6);
                    DispoPesan = rdr.GetString(7);
                    // GetInt16 requires the attachment count to hold a value within short range.
                    TotalLampiran = rdr.GetInt16(8);
                    DispoPengirimId = rdr.GetInt32(9);
                    DispoPenerimaId = rdr.GetInt32(10);
                    // The group ids arrive as strings and are parsed; a non-numeric value throws,
                    // lands in the catch and makes the method return false.
                    DispoPengirimGrup = int.Parse(rdr.GetString(11));
                    DispoPenerimaGrup = int.Parse(rdr.GetString(12));
                    DispoStatus = rdr.GetString(13);

                    // Only the recipient's view changes state, and only for a row whose status was
                    // 'N', which becomes 'R'; outbox views leave the row untouched.
                    if (!isOutbox) //Update status baca disposisi
                        if (DispoStatus == "N")
                            _dbHelper.UpdateDataToTableSql($"UPDATE disposisi SET flg = 'R' WHERE disposisi_id = {disposisiId}", false);

                    return true;
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal load data disposisi surat.");
                    DebugHelper.ErrorLog("DISPOSISI", "SURAT MASUK", nameof(DisposisiController), nameof(DetailDisposisiSuratMasuk), ex, true);
                    return false;
                }
            }
        }

        /// <summary>
        /// Fills the combo with staff of the group paired with DispoPenerimaGrup, so a detail call
        /// must have set the group fields first. Example: receiver group 6 with sender group 5
        /// gives 5 &lt; 6 and lists group "7", while sender group 7 lists group "5". Receiver
        /// groups other than 1, 2, 5, 6, 7 and 9 leave the combo unchanged.
        /// </summary>
        public void FillComboDisposisiSuratMasuk(ComboBox comboBox, Form form)
        {
            var pegawai = new PegawaiController();
            switch (DispoPenerimaGrup)
            {
                case 1:
                    pegawai.GetPegawaiByGrup("2", comboBox, form, -1);
                    break;
                case 2:
                    pegawai.GetPegawaiByGrup("1", comboBox, form, -1);
                    break;
                case 5:
                    pegawai.GetPegawaiByGrup("4", comboBox, form, -1);
                    break;
                case 6:
                    pegawai.GetPegawaiByGrup(DispoPengirimGrup < DispoPenerimaGrup ? "7" : "5", comboBox, form, -1);
                    break;
                case 7:
                    pegawai.GetPegawaiByGrup("6", comboBox, form, -1);
                    break;
                case 9:
                    pegawai.GetPegawaiByGrup("10", comboBox, form, -1);
                    break;
            }
        }

        /// <summary>
        /// Saves a forward of the given routing row with the current user as sender; true means
        /// only that the procedure ran without throwing, not that a row changed.
        /// </summary>
        public bool SimpanDisposisiSuratMasuk(int disposisiId, int penerimaId, string pesan, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using var conn = GetDbConnection();
                    using var cmd = new MySqlCommand("sp_save_disposisi_surat_masuk", conn) { CommandType = CommandType.StoredProcedure };
                    conn.Open();
                    cmd.Parameters.AddWithValue("@p_disposisi_id", disposisiId);
                    cmd.Parameters.AddWithValue("@p_pengirim_id", Globals.UserId);
                    cmd.Parameters.AddWithValue("@p_penerima_id", penerimaId);
                    // The message is trimmed before saving; a null message throws here, and the
                    // method returns false.
                    cmd.Parameters.AddWithValue("@p_pesan", pesan.Trim());
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("DISPOSISI", "SURAT MASUK", nameof(DisposisiController), nameof(SimpanDisposisiSuratMasuk), ex, true);
                    return false;
                }
            }
        }
        #endregion

        #region DISPOSISI SURAT KELUAR
        /// <summary>
        /// Follows the same flow as GetDisposisiSuratMasuk but uses sp_list_disposisi_surat_keluar,
        /// and it hides flg_surat instead of the sender and receiver ids.
        /// </summary>
        public void GetDisposisiSuratKeluar(string jenisDisposisi, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    var dataTable = new DataTable();
                    using var conn = GetDbConnection();
                    using (var cmd = new MySqlCommand("sp_list_disposisi_surat_keluar", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_jenis_disposisi", jenisDisposisi);
                        using MySqlDataReader rdr = cmd.ExecuteReader();
                        dataTable.Load(rdr);
                        BindData.DataSource = dataTable;
                        if (dataTable.Rows.Count > 0)
                        {
                            dataGrid.DataSource = BindData;
                            dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {dataTable.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                            dataGrid.TableDescriptor.VisibleColumns.Remove("disposisi_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("flg_surat");

                            if (jenisDisposisi == "0")
                                DataGridHelper.FormatTableSurat(dataGrid);
                            else
                                DataGridHelper.FormatTable(dataGrid, false, "");
                        }
                        IsDataExist = dataTable.Rows.Count > 0;
                        dataGrid.Visible = IsDataExist;
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("DISPOSISI", "SURAT KELUAR", nameof(DisposisiController), nameof(GetDisposisiSuratKeluar), ex, true);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Outgoing-letter variant of the detail load; it opens the connection synchronously and
        /// awaits only the reader and the row read, so the caller's thread blocks during Open.
        /// </summary>
        public async Task<bool> DetailDisposisiSuratKeluar(int disposisiId, bool isOutbox, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using MySqlConnection conn = GetDbConnection();
                    using var cmd = new MySqlCommand("sp_detail_disposisi_surat", conn) { CommandType = CommandType.StoredProcedure };

                    conn.Open();
                    cmd.Parameters.AddWithValue("@p_disposisi_id", disposisiId);
                    using DbDataReader reader = await cmd.ExecuteReaderAsync();

                    if (!reader.HasRows)
                    {
                        _notifHelper.MsgBoxWarning("Data Disposisi Surat tidak ditemukan.");
                        return false;
                    }

                    await reader.ReadAsync();
                    // This variant reads another ordinal layout from the same procedure: it has no
                    // origin or attachment count, and it takes the letter status from ordinal 12
                    // and the template id from ordinal 13.
                    DispoTanggal = reader.GetString(0);
                    DispoPengirim = reader.GetString(1);
                    DispoPenerima = reader.GetString(2);
                    TanggalSurat = reader.GetString(3);
                    NomorSurat = reader.GetString(4);
                    Perihal = reader.GetString(5);
                    DispoPesan = reader.GetString(6);
                    DispoPengirimId = reader.GetInt32(7);
                    DispoPenerimaId = reader.GetInt32(8);
                    DispoPengirimGrup = int.Parse(reader.GetString(9));
                    DispoPenerimaGrup = int.Parse(reader.GetString(10));
                    DispoStatus = reader.GetString(11);
                    StatusSurat = reader.GetString(12);
                    // A NULL template id is stored as -1, so callers can test for its absence
                    // without a nullable type.
                    IdTemplate = !reader.IsDBNull(13) ? reader.GetInt32(13) : -1;

                    // Here the 'N' check sits in the UPDATE's WHERE clause, so the database leaves
                    // rows in any other state unchanged.
                    if (!isOutbox) //Update status baca disposisi
                        _dbHelper.UpdateDataToTableSql($"UPDATE disposisi SET flg = 'R' WHERE disposisi_id = {disposisiId} AND flg = 'N'", false);

                    return true;
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal load data disposisi surat.");
                    DebugHelper.ErrorLog("DISPOSISI", "SURAT KELUAR", nameof(DisposisiController), nameof(DetailDisposisiSuratKeluar), ex, true);
                    return false;
                }
            }
        }

        /// <summary>
        /// Outgoing counterpart of SimpanDisposisiSuratMasuk; it also disables the form for the
        /// call and re-enables it in finally, after the return value has been chosen.
        /// </summary>
        public bool SimpanDisposisiSuratKeluar(int disposisiId, int penerimaId, string pesan, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    using var conn = GetDbConnection();
                    using (var cmd = new MySqlCommand("sp_save_disposisi_surat_keluar", conn) { CommandType = CommandType.StoredProcedure })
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
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("DISPOSISI", "SURAT KELUAR", nameof(DisposisiController), nameof(SimpanDisposisiSuratKeluar), ex, true);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }
        #endregion

        #region DISPOSISI SURAT KHUSUS
        /// <summary>
        /// Lists special-letter routing rows; unlike the incoming and outgoing loaders it leaves
        /// the form enabled, and its error log names the aliased controller.
        /// </summary>
        public void GetDisposisiSuratKhusus(string jenisDisposisi, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    var dataTable = new DataTable();
                    using var conn = GetDbConnection();
                    using (var cmd = new MySqlCommand("sp_list_disposisi_surat_khusus", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_jenis_disposisi", jenisDisposisi);
                        using MySqlDataReader rdr = cmd.ExecuteReader();
                        dataTable.Load(rdr);
                        BindData.DataSource = dataTable;
                        if (dataTable.Rows.Count > 0)
                        {
                            dataGrid.DataSource = BindData;
                            dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {dataTable.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                            dataGrid.TableDescriptor.VisibleColumns.Remove("disposisi_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("flg");

                            if (jenisDisposisi == "0")
                                DataGridHelper.FormatTableSurat(dataGrid);
                            else
                                DataGridHelper.FormatTable(dataGrid, false, "");
                        }
                        IsDataExist = dataTable.Rows.Count > 0;
                        dataGrid.Visible = IsDataExist;
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("MULTI DOKUMEN", "LOAD DISPOSISI", nameof(SuratKhususController), nameof(GetDisposisiSuratKhusus), ex, true);
                }
            }
        }
        #endregion

        #region DISPOSISI SURAT LANGSUNG
        /// <summary>
        /// Direct-letter list loader; the connection and command are made outside the try, so only
        /// failures from Open onward produce the warning and the log entry.
        /// </summary>
        public void GetDisposisiSuratLangsung(string jenisDisposisi, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                var dataTable = new DataTable();
                using var conn = GetDbConnection();
                using (var cmd = new MySqlCommand("sp_list_disposisi_surat_langsung", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_jenis_disposisi", jenisDisposisi);
                        using MySqlDataReader rdr = cmd.ExecuteReader();
                        dataTable.Load(rdr);
                        BindData.DataSource = dataTable;
                        if (dataTable.Rows.Count > 0)
                        {
                            dataGrid.DataSource = BindData;
                            // Unlike the other loaders, this drop-area text counts the rows as
                            // displayed lines.
                            dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Jumlah data yang ditampilkan: {dataTable.Rows.Count} baris. Tarik judul kolom ke area ini untuk grup.";
                            dataGrid.TableDescriptor.VisibleColumns.Remove("disposisi_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("flg");

                            if (jenisDisposisi == "0")
                                DataGridHelper.FormatTableSurat(dataGrid);
                            else
                                DataGridHelper.FormatTable(dataGrid, false, "");
                        }
                        IsDataExist = dataTable.Rows.Count > 0;
                        dataGrid.Visible = IsDataExist;
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal load data disposisi surat.");
                        DebugHelper.ErrorLog("DISPOSISI", "SURAT LANGSUNG", nameof(DisposisiController), nameof(GetDisposisiSuratLangsung), ex, true);
                    }
                }
            }
        }

        /// <summary>
        /// Direct-letter detail load; ordinals 6 and 7 are not read, ordinal 8 holds the attachment
        /// file and ordinal 9 the letter id.
        /// </summary>
        public bool DetailDisposisiSuratLangsung(int disposisiId, bool isOutbox, Form form)
        {
            using (new WaitCursor(form))
            {
                using MySqlConnection conn = GetDbConnection();
                using var cmd = new MySqlCommand("sp_detail_disposisi_surat", conn) { CommandType = CommandType.StoredProcedure };
                // The connection and command are created before this try, so only failures from
                // Open onward become the false result.
                try
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@p_disposisi_id", disposisiId);
                    using MySqlDataReader rdr = cmd.ExecuteReader();

                    if (!rdr.HasRows)
                    {
                        _notifHelper.MsgBoxWarning("Data Disposisi Surat tidak ditemukan.");
                        return false;
                    }

                    rdr.Read();
                    DispoTanggal = rdr.GetString(0);
                    DispoPengirim = rdr.GetString(1);
                    DispoPenerima = rdr.GetString(2);
                    TanggalSurat = rdr.GetString(3);
                    Perihal = rdr.GetString(4);
                    DispoPesan = rdr.GetString(5);
                    FileLampiran = rdr.GetString(8);
                    SuratId = rdr.GetInt32(9);

                    if (!isOutbox) //Update status baca disposisi
                    {
                        _dbHelper.UpdateDataToTableSql($"UPDATE disposisi SET flg = 'R' WHERE disposisi_id = {disposisiId} AND flg = 'N'", false);
                        // This must run after SuratId is set from column 9 above. It marks the
                        // direct document's row itself as read as well as the routing row, without
                        // checking its current flag.
                        _dbHelper.UpdateDataToTableSql($"UPDATE surat_langsung SET flg = 'R' WHERE surat_id = {SuratId}", false);
                    }

                    return true;
                }
                catch (Exception)
                {
                    _notifHelper.MsgBoxWarning("Gagal load data disposisi surat.");
                    return false;
                }
            }
        }
        #endregion

        #region RIWAYAT DISPOSISI
        public void GetRiwayatDisposisiSurat(int idSurat, string jenisSurat, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                var dataTable = new DataTable();
                using var conn = GetDbConnection();
                using (var cmd = new MySqlCommand("sp_list_riwayat_surat_by_id", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_surat_id", idSurat);
                        cmd.Parameters.AddWithValue("@p_jenis_surat", jenisSurat);
                        cmd.Parameters.AddWithValue("@p_long_date", "0");
                        using MySqlDataReader rdr = cmd.ExecuteReader();
                        dataTable.Load(rdr);
                        BindData.DataSource = dataTable;
                        if (dataTable.Rows.Count > 0)
                        {
                            dataGrid.DataSource = BindData;
                            // Only this history view hides pengirim_id, and it always uses the
                            // generic formatting whatever the letter type.
                            dataGrid.TableDescriptor.VisibleColumns.Remove("disposisi_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("pengirim_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                            DataGridHelper.FormatTable(dataGrid, false, "");
                        }
                        IsDataExist = dataTable.Rows.Count > 0;
                        dataGrid.Visible = IsDataExist;
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal load riwayat disposisi surat.");
                        DebugHelper.ErrorLog("DISPOSISI", "RIWAYAT", nameof(DisposisiController), nameof(GetRiwayatDisposisiSurat), ex, true);
                    }
                }
            }
        }
        #endregion

        #region HELPER
        /// <summary>
        /// Lists letters for idOpd, filtered by jenisSurat, month and year, and passes the values
        /// unchanged to sp_list_surat_by_opd; no range check on bulan or tahun is done here.
        /// </summary>
        public void GetDataSuratByOpd(int idOpd, string jenisSurat, int bulan, int tahun, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                var dataTable = new DataTable();
                using var conn = GetDbConnection();
                using (var cmd = new MySqlCommand("sp_list_surat_by_opd", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_opd_id", idOpd);
                        cmd.Parameters.AddWithValue("@p_jenis_surat", jenisSurat);
                        cmd.Parameters.AddWithValue("@p_bulan", bulan);
                        cmd.Parameters.AddWithValue("@p_tahun", tahun);
                        using MySqlDataReader rdr = cmd.ExecuteReader();
                        dataTable.Load(rdr);
                        BindData.DataSource = dataTable;
                        if (dataTable.Rows.Count > 0)
                        {
                            dataGrid.DataSource = BindData;
                            dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                            dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                            DataGridHelper.FormatTable(dataGrid, false, "");
                        }
                        // As in the other loaders, IsDataExist and the grid's visibility are set
                        // only on success; a failure shows a warning and leaves both as they were.
                        IsDataExist = dataTable.Rows.Count > 0;
                        dataGrid.Visible = IsDataExist;
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal load data surat OPD.");
                        DebugHelper.ErrorLog("DISPOSISI", "SURAT OPD", nameof(DisposisiController), nameof(GetDataSuratByOpd), ex, true);
                    }
                }
            }
        }
        #endregion
    }
}
