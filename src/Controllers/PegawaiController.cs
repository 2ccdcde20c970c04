/*
 * Backs the pegawai screens of a WinForms app. It fills combo boxes with group codes or pegawai
 * names and loads pegawai, mutasi and cuti lists into Syncfusion grids. It also saves, edits and
 * deletes rows in MySQL through stored procedures, plain SQL, DatabaseHelper and PegawaiRest. Each
 * public method wraps its work in a WaitCursor for the form passed in, and most disable that form
 * until a finally block turns it back on. The grid loaders share one BindingSource and the
 * IsDataExist flag, so a caller should read the flag right after the load it cares about.
 * EditDataPegawai and GetInfoPegawai copy one pegawai row into the read-only properties, and
 * failures are caught, logged through DebugHelper and reported as false or as an empty control
 * rather than thrown.
 */
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.RestApi;
using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Guna.UI2.WinForms.Enums;
using id.go.torlator.mhdoc.Helper.Extensions;

namespace id.go.torlator.mhdoc.Controllers
{
    /// <summary>
    /// Connections come from GetDbConnection on the DbConnection base. Each method opens its own
    /// connection inside a using block, so no connection outlives a call.
    /// </summary>
    public class PegawaiController : DbConnection
    {
        /// <summary>
        /// Set by every grid loader to whether its query returned at least one row. It is a plain
        /// field, so a load that fails before reaching the assignment leaves the value from the
        /// previous call.
        /// </summary>
        public bool IsDataExist;
        /// <summary>
        /// These properties are filled only by EditDataPegawai and GetInfoPegawai. They keep their
        /// old values when a lookup finds no row or fails, so check those methods' outcome before
        /// reading them.
        /// </summary>
        public int IdOpd { get; private set; }
        public string NamaLogin { get; private set; }
        public string NipPegawai { get; private set; }
        public string NamaLengkap { get; private set; }
        public int IdGrup { get; private set; }
        public string Jabatan { get; private set; }
        public string Email { get; private set; }
        public string AdminOpd { get; private set; }
        /// <summary>
        /// PltGrup and PltOpd are set only by GetInfoPegawai: PltGrup stays null and PltOpd becomes
        /// 0 when the row has no plt values. EditDataPegawai leaves both untouched.
        /// </summary>
        public string PltGrup { get; private set; }
        public int PltOpd { get; private set; }
        /// <summary>
        /// Reused by PilihDataPegawai, GetDataPegawai, GetDataMutasi and GetDataCutiPegawai. Each
        /// load swaps its DataSource, so any grid still bound to it shows whatever table was loaded
        /// last.
        /// </summary>
        public BindingSource BindData = new BindingSource();

        private readonly NotifHelper _notifHelper = new NotifHelper();
        private readonly CryptoHelper _crypto = new CryptoHelper();
        /// <summary>
        /// Supplies the single-value lookup in FillComboGrupByOpd and the DELETE statements in
        /// HapusDataPegawai and HapusDataCutiPegawai.
        /// </summary>
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        /// <summary>
        /// Used only by SimpanVerifikasiPegawai and HapusImageWajah; the other methods talk to
        /// MySQL directly.
        /// </summary>
        private readonly PegawaiRest _rest = new PegawaiRest();

        /// <summary>
        /// Builds a fixed group list from jenisOpd. "0" gives ADMIN plus codes 3 to 12; "1" gives
        /// ADMIN, 1 and 2; any other value, including the default "2", gives every code from 0 to
        /// 12. The value bound to each item is the code as a string.
        /// </summary>
        public void FillComboGrup(ComboBox comboBox, Form form, string jenisOpd = "2")
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // Only a combo that already has items is unbound. IntegralHeight stays off
                    // until the new list is bound and the property is set again below.
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.DataSource = null;
                        comboBox.IntegralHeight = false;
                    }

                    var grupList = new List<ComboBoxHelper>();
                    switch (jenisOpd)
                    {
                        case "0":
                            grupList.Add(new ComboBoxHelper("ADMIN", "0"));
                            grupList.Add(new ComboBoxHelper("T.H.L DINAS", "3"));
                            grupList.Add(new ComboBoxHelper("STAFF DINAS", "4"));
                            grupList.Add(new ComboBoxHelper("KABID", "5"));
                            grupList.Add(new ComboBoxHelper("SEKRETARIS DINAS", "6"));
                            grupList.Add(new ComboBoxHelper("KADIS / KABAN", "7"));
                            grupList.Add(new ComboBoxHelper("T.U.P", "8"));
                            grupList.Add(new ComboBoxHelper("ASISTEN", "9"));
                            grupList.Add(new ComboBoxHelper("SEKRETARIS KOTA", "10"));
                            grupList.Add(new ComboBoxHelper("WAKIL WALIKOTA", "11"));
                            grupList.Add(new ComboBoxHelper("WALIKOTA", "12"));
                            break;
                        case "1":
                            grupList.Add(new ComboBoxHelper("ADMIN", "0"));
                            grupList.Add(new ComboBoxHelper("STAFF KELURAHAN", "1"));
                            grupList.Add(new ComboBoxHelper("LURAH", "2"));
                            break;
                        default:
                            grupList.Add(new ComboBoxHelper("ADMIN", "0"));
                            grupList.Add(new ComboBoxHelper("STAFF KELURAHAN", "1"));
                            grupList.Add(new ComboBoxHelper("LURAH", "2"));
                            grupList.Add(new ComboBoxHelper("T.H.L DINAS", "3"));
                            grupList.Add(new ComboBoxHelper("STAFF DINAS", "4"));
                            grupList.Add(new ComboBoxHelper("KABID", "5"));
                            grupList.Add(new ComboBoxHelper("SEKRETARIS DINAS", "6"));
                            grupList.Add(new ComboBoxHelper("KADIS / KABAN", "7"));
                            grupList.Add(new ComboBoxHelper("T.U.P", "8"));
                            grupList.Add(new ComboBoxHelper("ASISTEN", "9"));
                            grupList.Add(new ComboBoxHelper("SEKRETARIS KOTA", "10"));
                            grupList.Add(new ComboBoxHelper("WAKIL WALIKOTA", "11"));
                            grupList.Add(new ComboBoxHelper("WALIKOTA", "12"));
                            break;
                    }

                    // Each ComboBoxHelper shows its label through Description and yields its code
                    // through Value, so SelectedValue returns strings such as "5" for KABID.
                    comboBox.DataSource = grupList;
                    comboBox.DisplayMember = "Description";
                    comboBox.ValueMember = "Value";
                    comboBox.IntegralHeight = true;
                    // Index -1 leaves nothing selected, so SelectedValue stays null until the user
                    // picks an item.
                    comboBox.SelectedIndex = -1;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "FillComboGrup", ex);
                }
            }
        }
        /// <summary>
        /// Unlike FillComboGrup, this reads the jenis_opd of the logged-in user's opd and never
        /// offers ADMIN. "0" lists codes 3 to 12, "1" lists 1 and 2, and any other result binds an
        /// empty list.
        /// </summary>
        public void FillComboGrupByOpd(ComboBox comboBox, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.DataSource = null;
                        comboBox.IntegralHeight = false;
                    }

                    // Looks up column jenis_opd in msopd for the row whose opd_id equals
                    // Globals.UserOpdId; the string result drives the branches below.
                    var jenisOpd = _dbHelper.GetDataFromTable("jenis_opd", "msopd", "opd_id", Globals.UserOpdId);
                    var grupList = new List<ComboBoxHelper>();

                    if (jenisOpd == "0") // Opd Dinas
                    {
                        grupList.Add(new ComboBoxHelper("T.H.L DINAS", "3"));
                        grupList.Add(new ComboBoxHelper("STAFF DINAS", "4"));
                        grupList.Add(new ComboBoxHelper("KABID", "5"));
                        grupList.Add(new ComboBoxHelper("SEKRETARIS DINAS", "6"));
                        grupList.Add(new ComboBoxHelper("KADIS / KABAN", "7"));
                        grupList.Add(new ComboBoxHelper("T.U.P", "8"));
                        grupList.Add(new ComboBoxHelper("ASISTEN", "9"));
                        grupList.Add(new ComboBoxHelper("SEKRETARIS KOTA", "10"));
                        grupList.Add(new ComboBoxHelper("WAKIL WALIKOTA", "11"));
                        grupList.Add(new ComboBoxHelper("WALIKOTA", "12"));
                    }
                    else if (jenisOpd == "1") // Kelurahan
                    {
                        grupList.Add(new ComboBoxHelper("STAFF KELURAHAN", "1"));
                        grupList.Add(new ComboBoxHelper("LURAH", "2"));
                    }

                    // The list is bound even when empty, so the combo ends up with no items rather
                    // than keeping stale ones.
                    comboBox.DataSource = grupList;
                    comboBox.DisplayMember = "Description";
                    comboBox.ValueMember = "Value";
                    comboBox.IntegralHeight = true;
                    comboBox.SelectedIndex = -1;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "FillComboGrupByOpd", ex);
                }
            }
        }

        /// <summary>
        /// Runs the caller's SQL text exactly as given. The first column of each row becomes the
        /// displayed text and the second becomes the value, both converted with ToString.
        /// </summary>
        public void FillComboPegawaiSql(string sql, ComboBox comboBox, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.DataSource = null;
                        comboBox.IntegralHeight = false;
                    }

                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
                    {
                        conn.Open();
                        using (var reader = cmd.ExecuteReader())
                        {
                            // An empty result returns early. If the combo was cleared above, it is
                            // left with no data source and IntegralHeight off.
                            if (!reader.HasRows) return;
                            var listItems = new List<ComboBoxHelper>();
                            while (reader.Read())
                            {
                                listItems.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));
                            }

                            comboBox.DataSource = listItems;
                            comboBox.DisplayMember = "Description";
                            comboBox.ValueMember = "Value";
                            comboBox.IntegralHeight = true;
                            comboBox.SelectedIndex = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "FillComboPegawaiSql", ex);
                }
            }
        }
        /// <summary>
        /// Lists the pegawai of one opd through sp_list_combobox. Columns map as in
        /// FillComboPegawaiSql, and an empty result leaves the combo as described there.
        /// </summary>
        public void FillComboPegawai(int idOpd, ComboBox comboBox, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.DataSource = null;
                        comboBox.IntegralHeight = false;
                    }

                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_list_combobox", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        // p_jenis "1" picks the list kind, idOpd is the id, and p_string is sent
                        // as NULL.
                        cmd.Parameters.AddWithValue("@p_jenis", "1");
                        cmd.Parameters.AddWithValue("@p_id", idOpd);
                        cmd.Parameters.AddWithValue("@p_string", DBNull.Value);
                        using (var reader = cmd.ExecuteReader())
                        {
                            if (!reader.HasRows) return;
                            var listItems = new List<ComboBoxHelper>();
                            while (reader.Read())
                            {
                                listItems.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));
                            }

                            comboBox.DataSource = listItems;
                            comboBox.DisplayMember = "Description";
                            comboBox.ValueMember = "Value";
                            comboBox.IntegralHeight = true;
                            comboBox.SelectedIndex = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "FillComboPegawai", ex);
                }
            }
        }
        /// <summary>
        /// Fills a picker grid with active pegawai (flg = 'A') ordered by name. A non-empty search
        /// is pasted into the WHERE clause as raw SQL before the flg test: "opd_id = 3" gives
        /// "WHERE opd_id = 3 AND flg = 'A'", so it must be a complete condition. A null search
        /// throws inside the try and is only logged.
        /// </summary>
        public void PilihDataPegawai(GridGroupingControl dataGrid, Form form, string search = "")
        {
            using (new WaitCursor(form))
            {
                try
                {
                    string sql = search.Length <= 0 ? "SELECT nama_lengkap as 'data_text', user_id as 'data_id', nik, jabatan FROM pegawai WHERE flg = 'A' ORDER BY nama_lengkap" : "SELECT nama_lengkap as 'data_text', user_id as 'data_id', nik, jabatan FROM pegawai WHERE " + search + " AND flg = 'A' ORDER BY nama_lengkap";
                    var dTable = new DataTable();
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
                    {
                        conn.Open();
                        using (var reader = cmd.ExecuteReader())
                        {
                            dTable.Load(reader);
                            // BindData is repointed before the row check, so even an empty result
                            // replaces the previously loaded table.
                            BindData.DataSource = dTable;
                            if (dTable.Rows.Count > 0)
                            {
                                // The grid is rebound and formatted only when rows exist. data_id,
                                // nik and jabatan are hidden, but they remain in the bound rows
                                // for the caller to read from the selected record.
                                dataGrid.DataSource = BindData;
                                DataGridHelper.FormatPilih(dataGrid);
                                dataGrid.TableDescriptor.VisibleColumns.Remove("data_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("nik");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("jabatan");
                            }
                            IsDataExist = dTable.Rows.Count > 0;

                            // An empty result hides the grid instead of showing blank headers.
                            dataGrid.Visible = IsDataExist;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "PILIH DATA", "PegawaiController", "PilihDataPegawai", ex);
                }
            }
        }
        /// <summary>
        /// An opdId of -1 means the logged-in user's opd (Globals.UserOpdId); any other value is
        /// passed to sp_combo_pegawai_by_grup as given. idGrup is a group code string like those
        /// bound by FillComboGrup.
        /// </summary>
        public void GetPegawaiByGrup(string idGrup, ComboBox comboBox, Form form, int opdId = -1)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.DataSource = null;
                        comboBox.IntegralHeight = false;
                    }

                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_combo_pegawai_by_grup", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_grup_id", idGrup);
                        cmd.Parameters.AddWithValue("@p_opd_id", opdId == -1 ? Globals.UserOpdId : opdId);
                        using (var reader = cmd.ExecuteReader())
                        {
                            if (!reader.HasRows) return;
                            var listItems = new List<ComboBoxHelper>();
                            while (reader.Read())
                            {
                                listItems.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));
                            }

                            comboBox.DataSource = listItems;
                            comboBox.DisplayMember = "Description";
                            comboBox.ValueMember = "Value";
                            comboBox.IntegralHeight = true;
                            comboBox.SelectedIndex = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "GetPegawaiByGrup", ex);
                }
            }
        }

        /// <summary>
        /// Binds the rows of sp_combo_tup, which takes no parameters. Column order and empty-result
        /// behaviour match the other combo fillers.
        /// </summary>
        public void GetPegawaiOnTup(ComboBox comboBox, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.DataSource = null;
                        comboBox.IntegralHeight = false;
                    }

                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_combo_tup", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        using (var reader = cmd.ExecuteReader())
                        {
                            if (!reader.HasRows) return;
                            var listItems = new List<ComboBoxHelper>();
                            while (reader.Read())
                            {
                                listItems.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));
                            }

                            comboBox.DataSource = listItems;
                            comboBox.DisplayMember = "Description";
                            comboBox.ValueMember = "Value";
                            comboBox.IntegralHeight = true;
                            comboBox.SelectedIndex = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "GetPegawaiById", ex);
                }
            }
        }
        /// <summary>
        /// Loads the pegawai list for the current user (Globals.UserId) from sp_list_pegawai; which
        /// rows come back is decided by the procedure.
        /// </summary>
        public void GetDataPegawai(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // Disabling the form blocks further input during the query. The finally block
                    // re-enables it on every path, including errors.
                    form.Enabled = false;
                    var dTable = new DataTable();
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_list_pegawai", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);

                        using (var reader = cmd.ExecuteReader())
                        {
                            dTable.Load(reader);
                            BindData.DataSource = dTable;
                            if (dTable.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                // The drop-area header doubles as a row counter; for example, 42
                                // rows produce "Total Data: 42." followed by the grouping hint.
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {dTable.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                                // user_id, grup, jenis_opd and flg are hidden from view but stay
                                // in the bound DataTable, so row handlers can still read them.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("user_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("grup");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("jenis_opd");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                DataGridHelper.FormatTable(dataGrid);
                            }
                            IsDataExist = dTable.Rows.Count > 0;
                            dataGrid.Visible = dTable.Rows.Count > 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "GetDataPegawai", ex, true);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Inserts (newData true: exec flag "N", user id sent as NULL) or updates (flag "E",
        /// idUser) a pegawai through sp_save_pegawai, and returns true only when the procedure
        /// answers 2. All text inputs except adminOpd are trimmed, so a null login, nip, name,
        /// jabatan or email throws inside the try and ends as false with the generic warning.
        /// </summary>
        public async Task<bool> SimpanDataPegawai(bool newData, int idUser, string login, string nip, string namaLengkap, int idOpd, int grup, string jabatan, string email, string adminOpd, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_save_pegawai", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        // A fresh hash and salt of a fixed default password are computed on every
                        // call, edits included. Whether an existing password is overwritten is
                        // left to the procedure.
                        _crypto.CreatePasswordHash("12345", out byte[] passwordHash, out byte[] passwordSalt);
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_exec", newData ? "N" : "E");
                        // The cast to object lets the conditional expression mix DBNull.Value with
                        // an int.
                        cmd.Parameters.AddWithValue("@p_user_id", newData ? DBNull.Value : (object)idUser);
                        cmd.Parameters.AddWithValue("@p_nik", login.Trim());
                        cmd.Parameters.AddWithValue("@p_nip", nip.Trim());
                        cmd.Parameters.AddWithValue("@p_nama", namaLengkap.Trim());
                        cmd.Parameters.AddWithValue("@p_opd_id", idOpd);
                        cmd.Parameters.AddWithValue("@p_grup", grup);

                        cmd.Parameters.AddWithValue("@p_jabatan", jabatan.Trim());
                        cmd.Parameters.AddWithValue("@p_email", email.Trim());
                        cmd.Parameters.AddWithValue("@p_admin_opd", adminOpd);
                        cmd.Parameters.AddWithValue("@p_pwd_hash", passwordHash);
                        cmd.Parameters.AddWithValue("@p_pwd_salt", passwordSalt);

                        // The procedure's outcome is read as the first column of its first row.
                        var result = await cmd.ExecuteScalarAsync();

                        // Convert.ToInt16 turns a null scalar into 0, so a missing result is
                        // treated as a failed save. A DBNull result throws InvalidCastException
                        // and goes straight to the catch.
                        switch (Convert.ToInt16(result))
                        {
                            // Codes 0 and 1 show their own warning, then throw an exception whose
                            // text contains "ERROR RESULT". That marker tells the catch block not
                            // to show a second message.
                            case 0:
                                _notifHelper.MsgBoxWarning("Gagal simpan data pegawai.");
                                throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                            case 1:
                                _notifHelper.MsgBoxWarning("Login / NIK Pegawai sudah ada.");
                                throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                            case 2:
                                // Code 2 is success. The event log names the action from newData
                                // and identifies the pegawai by login and name.
                                if (newData)
                                {
                                    DebugHelper.EventLog("PEGAWAI", "TAMBAH", "SUCCESS", $"[TAMBAH] ID: #{login}, Nama: '{namaLengkap}'");
                                }
                                else
                                {
                                    DebugHelper.EventLog("PEGAWAI", "UPDATE", "SUCCESS", $"[UPDATE] ID: #{login}, Nama: '{namaLengkap}'");
                                }
                                return true;
                            // Any other code also throws with the "ERROR RESULT" marker, so it is
                            // logged but no dialog is shown.
                            default:
                                throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The marker test runs on ex.ToString(), which includes the message.
                    // Exceptions from the database or from Trim lack the marker and get the
                    // generic warning.
                    if (!ex.ToString().Contains("ERROR RESULT"))
                    {
                        _notifHelper.MsgBoxWarning("Gagal simpan data pegawai.");
                    }
                    DebugHelper.ErrorLog("PEGAWAI", $"{(newData ? "TAMBAH" : "UPDATE")}", "PegawaiController", "SimpanDataPegawai", ex, true);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the pegawai row by user_id through DatabaseHelper.
        /// Answering No returns false without a warning, and the finally block still re-enables the
        /// form.
        /// </summary>
        public async Task<bool> HapusDataPegawai(int idPegawai, string namaPegawai, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    string question = "Hapus data Pegawai a/n: " + namaPegawai + "? " + Environment.NewLine + Environment.NewLine +
                                        "Peringatan: Menghapus data Pegawai dapat menyebabkan data-data yang terkait dengan Pegawai yang bersangkutan tidak bisa lagi diakses.";

                    if (_notifHelper.MsgBoxQuestion(question) == DialogResult.No) return false;

                    // idPegawai is an int, so the interpolated statement contains only digits
                    // there. A false return from ExecuteSqlStringAsync is raised as an exception
                    // so it shares the warning and logging path of other failures.
                    if (!await _dbHelper.ExecuteSqlStringAsync($"DELETE FROM pegawai WHERE user_id = {idPegawai}")) throw new Exception("ExecuteSqlStringAsync(query) ERROR");

                    DebugHelper.EventLog("PEGAWAI", "HAPUS", "SUCCESS", $"[HAPUS] ID: #{idPegawai}, Nama: '{namaPegawai}'");
                    return true;
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal hapus data pegawai.");
                    DebugHelper.ErrorLog("PEGAWAI", "HAPUS", "PenggunaController", "HapusDataPegawai", ex, true);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads one pegawai by user_id into the public properties for an edit form and returns
        /// true on success. Nullable columns fall back to "" (nip, jabatan, email) or "0"
        /// (opd_admin). nik and nama_lengkap are read without a null check, so a NULL in either
        /// throws and the method returns false.
        /// </summary>
        public async Task<bool> EditDataPegawai(int idUser, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("SELECT nik, nip, nama_lengkap, opd_id, grup, jabatan, email, opd_admin FROM pegawai WHERE user_id = @p_user_id", conn) { CommandType = CommandType.Text })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", idUser);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            if (!reader.HasRows)
                            {
                                _notifHelper.MsgBoxWarning("Data Pegawai tidak ditemukan.");
                                return false;
                            }
                            // Only the first row is read; user_id is expected to match a single
                            // pegawai.
                            await reader.ReadAsync();
                            NamaLogin = reader.GetString(0);
                            NipPegawai = reader.IsDBNull(1) ? "" : reader.GetString(1);
                            NamaLengkap = reader.GetString(2);
                            // opd_id and grup are read with GetInt16 and widened into the int
                            // properties.
                            IdOpd = reader.GetInt16(3);
                            IdGrup = reader.GetInt16(4);
                            Jabatan = reader.IsDBNull(5) ? "" : reader.GetString(5);
                            Email = reader.IsDBNull(6) ? "" : reader.GetString(6);
                            AdminOpd = reader.IsDBNull(7) ? "0" : reader.GetString(7);
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal load data Pegawai.");
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "EditDataPegawai", ex, true);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Synchronous counterpart of EditDataPegawai that also reads plt_grup and plt_opd. It
        /// returns nothing, so a caller can tell failure only from the warning dialogs. When no row
        /// matches, every property keeps its earlier value.
        /// </summary>
        public void GetInfoPegawai(int idUser, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("SELECT nik, nip, nama_lengkap, opd_id, grup, jabatan, email, opd_admin, plt_grup, plt_opd FROM pegawai WHERE user_id = @p_user_id", conn) { CommandType = CommandType.Text })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", idUser);

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (!reader.HasRows)
                            {
                                _notifHelper.MsgBoxWarning("Data Pegawai tidak ditemukan.");
                                return;
                            }
                            reader.Read();
                            NamaLogin = reader.GetString(0);
                            NipPegawai = reader.IsDBNull(1) ? "" : reader.GetString(1);
                            NamaLengkap = reader.GetString(2);
                            IdOpd = reader.GetInt16(3);
                            IdGrup = reader.GetInt16(4);
                            Jabatan = reader.IsDBNull(5) ? "" : reader.GetString(5);
                            Email = reader.IsDBNull(6) ? "" : reader.GetString(6);
                            AdminOpd = reader.IsDBNull(7) ? "0" : reader.GetString(7);
                            // A NULL plt_grup gives null and a NULL plt_opd gives 0, so PltOpd
                            // cannot distinguish NULL from a stored 0.
                            PltGrup = reader.IsDBNull(8) ? null : reader.GetString(8);
                            PltOpd = reader.IsDBNull(9) ? 0 : reader.GetInt16(9);
                        }
                    }
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal load data Pegawai.");
                    DebugHelper.ErrorLog("PEGAWAI", "DETAIL", "PegawaiController", "GetInfoPegawai", ex, true);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Writes the plt group and opd onto one pegawai row. It neither asks for confirmation nor
        /// disables the form. The affected-row count is not checked, so an idUser with no matching
        /// row still returns true.
        /// </summary>
        public bool TambahDataPlt(int idUser, string pltGrup, int pltOpd, string namaPegawai, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("UPDATE pegawai SET plt_grup = @grup, plt_opd = @opd WHERE user_id = @userid", conn) { CommandType = CommandType.Text })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@grup", pltGrup);
                        cmd.Parameters.AddWithValue("@opd", pltOpd);
                        cmd.Parameters.AddWithValue("@userid", idUser);
                        cmd.ExecuteNonQuery();

                        DebugHelper.EventLog("PEGAWAI", "TAMBAH PLT", "SUCCESS", $"[TAMBAH PLT] ID: #{idUser}, Nama: '{namaPegawai}'");

                        return true;
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "TAMBAH PLT", "PegawaiController", "TambahDataPlt", ex, true);
                    return false;
                }
            }
        }

        /// <summary>
        /// Sets both plt columns to NULL for one pegawai. Like TambahDataPlt, it returns true
        /// whenever the UPDATE runs, whether or not a row matched, and shows no dialog on failure,
        /// so messages are left to the caller.
        /// </summary>
        public bool HapusDataPlt(int idUser, string namaPegawai, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {

                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("UPDATE pegawai SET plt_grup = NULL, plt_opd = NULL WHERE user_id = @userid", conn) { CommandType = CommandType.Text })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@userid", idUser);
                        cmd.ExecuteNonQuery();

                        DebugHelper.EventLog("PEGAWAI", "HAPUS PLT", "SUCCESS", $"[HAPUS PLT] ID: #{idUser}, Nama: '{namaPegawai}'");

                        return true;
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "HAPUS PLT", "PegawaiController", "HapusDataPlt", ex, true);
                    return false;
                }
            }
        }

        /// <summary>
        /// Passes verification of a pegawai (group id and jabatan) to PegawaiRest, shows a warning
        /// when that reports false, and returns its result unchanged.
        /// </summary>
        public async Task<bool> SimpanVerifikasiPegawai(int userId, string grupId, string jabatan, Form form)
        {
            using (new WaitCursor(form))
            {
                form.Enabled = false;
                var result = await _rest.VerifikasiPegawai(userId, grupId, jabatan);
                if (!result)
                {
                    _notifHelper.MsgBoxWarning("Gagal verifikasi pegawai.");
                }
                form.Enabled = true;
                return result;
            }
        }

        /// <summary>
        /// Asks for confirmation, then asks PegawaiRest to delete the stored face image of userId.
        /// The method is async void, so callers cannot await it or observe its outcome.
        /// </summary>
        public async void HapusImageWajah(int userId, string namaPegawai, Form form)
        {
            using (new WaitCursor(form))
            {
                form.Enabled = false;
                string question = "Hapus foto wajah Pegawai a/n: " + namaPegawai + "? ";

                // Returning here skips the REST call. The form is re-enabled by hand because this
                // method has no finally block.
                if (_notifHelper.MsgBoxQuestion(question) == DialogResult.No)
                {
                    form.Enabled = true;
                    return;
                }

                await _rest.HapusImageWajah(userId);

                form.Enabled = true;
            }
        }

        /// <summary>
        /// Loads every mutasi record from sp_list_mutasi_pegawai, which takes no parameters, into
        /// the shared BindingSource. mutasi_id is hidden but stays in the bound rows.
        /// </summary>
        public void GetDataMutasi(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    var dTable = new DataTable();
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_list_mutasi_pegawai", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();

                        using (var reader = cmd.ExecuteReader())
                        {
                            dTable.Load(reader);
                            BindData.DataSource = dTable;
                            if (dTable.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {dTable.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                                dataGrid.TableDescriptor.VisibleColumns.Remove("mutasi_id");
                                DataGridHelper.FormatTable(dataGrid);
                            }
                            IsDataExist = dTable.Rows.Count > 0;
                            dataGrid.Visible = dTable.Rows.Count > 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "GetDataMutasi", ex, true);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Records a mutasi through sp_save_mutasi_pegawai. Optional inputs become SQL NULL: a null
        /// opdBaru, and grup, jabatan or ket when null or empty, so ket = "" is sent as NULL rather
        /// than an empty string. Success is assumed once the procedure runs without an exception.
        /// </summary>
        public async Task<bool> SimpanDataMutasi(int jenisMutasi, int idUser, int opdLama, int? opdBaru, string grup, string jabatan, string ket, string namaPegawai, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_save_mutasi_pegawai", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_jenis_mutasi", jenisMutasi);
                        cmd.Parameters.AddWithValue("@p_user_id", idUser);
                        cmd.Parameters.AddWithValue("@p_opd_awal", opdLama);
                        // The cast to object lets ?? combine the int? with DBNull.Value.
                        cmd.Parameters.AddWithValue("@p_opd_tujuan", opdBaru ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@p_grup_tujuan", string.IsNullOrEmpty(grup) ? (object)DBNull.Value : grup);
                        cmd.Parameters.AddWithValue("@p_jabatan", string.IsNullOrEmpty(jabatan) ? (object)DBNull.Value : jabatan);
                        cmd.Parameters.AddWithValue("@p_ket", string.IsNullOrEmpty(ket) ? (object)DBNull.Value : ket);
                        await cmd.ExecuteNonQueryAsync();

                        DebugHelper.EventLog("PEGAWAI", "TAMBAH MUTASI", "SUCCESS", $"[HAPUS] ID: #{idUser}, Nama: '{namaPegawai}'");
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal simpan data mutasi pegawai.");
                    DebugHelper.ErrorLog("PEGAWAI", "TAMBAH MUTASI", "PegawaiController", "SimpanDataMutasi", ex, true);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        #region "Foto Profil"
        public byte[] GetFotoProfil(int idUser) { return null; }
        public bool UploadFotoProfil(int idUser, string fileName, Form ownerForm) { return false; }
        #endregion


        #region "Cuti Pegawai"
        /// <summary>
        /// Lists the cuti records visible to the current user (Globals.UserId) from
        /// sp_list_cuti_pegawai. cuti_id is hidden from view but stays in the bound rows.
        /// </summary>
        public void GetDataCutiPegawai(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    var dTable = new DataTable();
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_list_cuti_pegawai", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        using (var reader = cmd.ExecuteReader())
                        {
                            dTable.Load(reader);
                            BindData.DataSource = dTable;
                            if (dTable.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {dTable.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                                dataGrid.TableDescriptor.VisibleColumns.Remove("cuti_id");
                                DataGridHelper.FormatTable(dataGrid);
                            }
                            IsDataExist = dTable.Rows.Count > 0;
                            dataGrid.Visible = dTable.Rows.Count > 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "GetDataCutiPegawai", ex);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Inserts one cuti_pegawai row with flg '0', converting both dates with ToMySqlDate.
        /// Failures are only logged, not shown, so the caller must react to a false result.
        /// </summary>
        public async Task<bool> SimpanDataCutiPegawai(DateTime tanggalMulai, DateTime tanggalSelesai, int idUser, string alasan, string namaPegawai, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand(@"INSERT INTO cuti_pegawai (user_id, tanggal_start, tanggal_selesai, alasan, flg) 
                                 VALUES (@p_user_id, @p_start, @p_selesai, @p_alasan, '0')", conn) { CommandType = CommandType.Text })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", idUser);
                        cmd.Parameters.AddWithValue("@p_start", tanggalMulai.ToMySqlDate());
                        cmd.Parameters.AddWithValue("@p_selesai", tanggalSelesai.ToMySqlDate());
                        cmd.Parameters.AddWithValue("@p_alasan", alasan);
                        await cmd.ExecuteNonQueryAsync();

                        DebugHelper.EventLog("PEGAWAI", "TAMBAH CUTI", "SUCCESS", $"[CUTI PEGAWAI] ID: #{idUser}, Nama: '{namaPegawai}'");

                        return true;
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "TAMBAH CUTI", "PegawaiController", "SimpanDataCutiPegawai", ex, true);
                    return false;
                }
                finally
                {
                    form.Enabled = true;

                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes one cuti_pegawai row by cuti_id. Answering No
        /// returns false silently; a failed delete shows a warning and returns false.
        /// </summary>
        public async Task<bool> HapusDataCutiPegawai(int idData, string namaPegawai, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    if (_notifHelper.MsgBoxQuestion("Hapus data Cuti Pegawai a/n: " + namaPegawai + "? ") == DialogResult.No) return false;

                    // idData is an int, so the statement holds only digits there. A false result
                    // from ExecuteSqlStringAsync is thrown so it reaches the catch block's warning
                    // and log.
                    if (!await _dbHelper.ExecuteSqlStringAsync($"DELETE FROM cuti_pegawai WHERE cuti_id = {idData}")) throw new Exception("ExecuteSqlStringAsync(query) ERROR");

                    DebugHelper.EventLog("PEGAWAI", "HAPUS CUTI", "SUCCESS", $"[HAPUS] ID CUTI: #{idData} a/n Nama: '{namaPegawai}'");
                    return true;
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal hapus data pegawai.");
                    DebugHelper.ErrorLog("PEGAWAI", "HAPUS CUTI", "PenggunaController", "GetDataCutiPegawai", ex, true);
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
