/*
 * Reads and edits rows of the msopd table for a WinForms screen over MySQL. Two methods fill combo
 * boxes from the sp_list_combobox procedure, two load the table into a Syncfusion grid through the
 * shared BindData source, and the rest save, delete or read a single record. Each method opens its
 * own connection from GetDbConnection and disposes it before returning. EditDataOpd stores one
 * record in the public properties, whose values a caller can pass back to SimpanDataOpd.
 * Exceptions are caught and logged inside every method, and the Task<bool> methods report failure
 * as false instead of throwing.
 */
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Controllers;

public class OpdController : DbConnection
{
    #region === ELEMENTS ===

    /// <summary>
    /// Shared by PilihDataOpd and GetDataOpd: each call replaces its DataSource with a new
    /// DataTable, and their local FormattingData helpers check its Count before formatting.
    /// </summary>
    public BindingSource BindData = new BindingSource();
    /// <summary>
    /// Set only after a grid query succeeds; if the query throws, it keeps the value from the
    /// previous load.
    /// </summary>
    public bool IsDataExist;

    /// <summary>
    /// These properties are set only by EditDataOpd. A read that finds no row leaves the earlier
    /// values, and one that throws partway may leave them partly overwritten.
    /// </summary>
    public int JenisOpd { get; private set; }
    public int? MapOpd { get; set; }
    public string NamaSingkat { get; private set; }
    public string NamaLengkap { get; private set; }
    /// <summary>
    /// EditDataOpd stores 0 here for a NULL column rather than null, and SimpanDataOpd turns 0 back
    /// into NULL, so a missing coordinate survives a load-and-save round trip.
    /// </summary>
    public double? GpsLat { get; private set; }
    public double? GpsLng { get; private set; }
    public string Email { get; private set; }

    #endregion

    #region === GlobalObject ===

    private readonly NotifHelper _notifHelper = new();
    private readonly DatabaseHelper _db = new();

    #endregion

    #region === METHOD ===

    public async void FillComboDinasKel(string jenisOpd, ComboBox comboBox, Form form)
    {
        using (new WaitCursor(form))
        {
            try
            {
                form.Enabled = false;

                // Unbinding the old list is needed before a new DataSource can replace it. If the
                // query then returns no rows, the combo stays empty with IntegralHeight off.
                if (comboBox.Items.Count > 0)
                {
                    comboBox.DataSource = null;
                    comboBox.IntegralHeight = false;
                }

                using var conn = GetDbConnection();
                using var cmd = new MySqlCommand("sp_list_combobox", conn) { CommandType = CommandType.StoredProcedure };

                conn.Open();
                cmd.Parameters.AddWithValue("@p_jenis", "3");
                cmd.Parameters.AddWithValue("@p_id", jenisOpd);
                cmd.Parameters.AddWithValue("@p_string", DBNull.Value);

                using var reader = await cmd.ExecuteReaderAsync();

                // Returning here still runs the finally block, so the form is re-enabled.
                if (!reader.HasRows)
                    return;

                var dsCombo = new List<ComboBoxHelper>();
                while (await reader.ReadAsync())
                {
                    dsCombo.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));
                }

                comboBox.DataSource = dsCombo;
                comboBox.DisplayMember = "Description";
                comboBox.ValueMember = "Value";
                comboBox.IntegralHeight = true;
                // Binding selects the first item by default; -1 clears that so nothing is chosen
                // until the user picks.
                comboBox.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("OPD", "LOAD DATA", nameof(OpdController), nameof(FillComboDinasKel), ex);
            }
            finally
            {
                form.Enabled = true;
            }
        }
    }

    public async void FillComboMapping(ComboBox comboBox, Form form)
    {
        using (new WaitCursor(form))
        {
            try
            {
                form.Enabled = false;

                if (comboBox.Items.Count > 0)
                {
                    comboBox.DataSource = null;
                    comboBox.IntegralHeight = false;
                }

                using var conn = GetDbConnection();
                using var cmd = new MySqlCommand("sp_list_combobox", conn) { CommandType = CommandType.StoredProcedure };

                conn.Open();
                cmd.Parameters.AddWithValue("@p_jenis", "5");
                cmd.Parameters.AddWithValue("@p_id", DBNull.Value);
                cmd.Parameters.AddWithValue("@p_string", DBNull.Value);

                using var reader = await cmd.ExecuteReaderAsync();

                if (!reader.HasRows)
                    return;

                var dsCombo = new List<ComboBoxHelper>();
                while (await reader.ReadAsync())
                {
                    dsCombo.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));
                }

                comboBox.DataSource = dsCombo;
                comboBox.DisplayMember = "Description";
                comboBox.ValueMember = "Value";
                comboBox.IntegralHeight = true;
                comboBox.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("OPD", "LOAD DATA", nameof(OpdController), nameof(FillComboMapping), ex);
            }
            finally
            {
                form.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Loads every msopd row's nama_lengkap and opd_id, sorted by name, into BindData and the grid.
    /// Unlike GetDataOpd, it runs synchronously and leaves the form enabled.
    /// </summary>
    public void PilihDataOpd(GridGroupingControl dataGrid, Form form)
    {
        #region Called Method

        void FormattingData()
        {
            if (BindData.Count <= 0)
                return;

            // Hide Columns
            dataGrid.TableDescriptor.VisibleColumns.Remove("data_id");

            // After data_id is hidden, only data_text is shown, but the id stays in each bound
            // row.
            DataGridHelper.FormatPilih(dataGrid);
        }

        #endregion

        using (new WaitCursor(form))
        {
            try
            {
                var dataTable = new DataTable();
                using var conn = GetDbConnection();

                #region SQL

                const string sqlQuery =
                    "SELECT nama_lengkap as 'data_text', opd_id as 'data_id' FROM msopd " +
                    "ORDER BY nama_lengkap";

                #endregion

                using var cmd = new MySqlCommand(sqlQuery, conn) { CommandType = CommandType.Text };
                conn.Open();
                using var reader = cmd.ExecuteReader();

                // Load reads every row before the reader and connection are disposed at the end of
                // the try block.
                dataTable.Load(reader);

                BindData.DataSource = dataTable;

                // With zero rows the grid is not rebound and keeps its old DataSource; it is only
                // hidden below.
                if (dataTable.Rows.Count > 0)
                {
                    dataGrid.DataSource = BindData;
                    FormattingData();
                }

                IsDataExist = dataTable.Rows.Count > 0;
                dataGrid.Visible = IsDataExist;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("OPD", "PILIH DATA", nameof(OpdController), nameof(PilihDataOpd), ex);
            }
        }
    }

    /// <summary>
    /// Loads the full result of sp_list_opd into BindData and the grid, showing the row count in
    /// the group drop area. The form is disabled for the duration.
    /// </summary>
    public void GetDataOpd(GridGroupingControl dataGrid, Form form)
    {
        #region Called Method

        void FormattingData(int totalData)
        {
            if (BindData.Count <= 0)
                return;

            // With 12 rows this reads "Total Data: 12. Tarik judul kolom ke area ini untuk grup."
            dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {totalData}. Tarik judul kolom ke area ini untuk grup.";

            // Hide Columns
            dataGrid.TableDescriptor.VisibleColumns.Remove("gps_lat");
            dataGrid.TableDescriptor.VisibleColumns.Remove("gps_lng");
            // These columns are removed only from display; their values stay in the bound
            // DataTable rows.
            dataGrid.TableDescriptor.VisibleColumns.Remove("opd_id");

            DataGridHelper.FormatTable(dataGrid);
        }

        #endregion

        using (new WaitCursor(form))
        {
            try
            {
                form.Enabled = false;

                var dataTable = new DataTable();
                using var conn = GetDbConnection();

                #region SQL

                const string sqlQuery = "sp_list_opd";

                #endregion

                using var cmd = new MySqlCommand(sqlQuery, conn) { CommandType = CommandType.StoredProcedure };
                conn.Open();
                using var reader = cmd.ExecuteReader();

                dataTable.Load(reader);

                BindData.DataSource = dataTable;

                if (dataTable.Rows.Count > 0)
                {
                    dataGrid.DataSource = BindData;
                    FormattingData(dataTable.Rows.Count);
                }

                IsDataExist = dataTable.Rows.Count > 0;
                dataGrid.Visible = IsDataExist;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("OPD", "LOAD DATA", nameof(OpdController), nameof(GetDataOpd), ex, true);
            }
            finally
            {
                form.Enabled = true;
            }
        }
    }

    public async Task<bool> SimpanDataOpd(bool newData, int idOpd, string jenisOpd, string namaSingkat, string namaLengkap, double gpsLat, double gpsLng,
        string email, int? mapKel, Form form)
    {
        using (new WaitCursor(form))
        {
            try
            {
                form.Enabled = false;

                using var conn = GetDbConnection();
                using var cmd = new MySqlCommand("sp_save_opd", conn) { CommandType = CommandType.StoredProcedure };

                conn.Open();
                // "N" or "E" selects the operation inside the procedure.
                cmd.Parameters.AddWithValue("@p_exec", newData ? "N" : "E");
                cmd.Parameters.AddWithValue("@p_opd_id", newData ? DBNull.Value : idOpd);
                cmd.Parameters.AddWithValue("@p_jenis", jenisOpd);
                // Trim throws on a null name or email; the catch logs it and returns false.
                cmd.Parameters.AddWithValue("@p_nama_short", namaSingkat.Trim());
                cmd.Parameters.AddWithValue("@p_nama_full", namaLengkap.Trim());
                // A coordinate of exactly 0 is sent as NULL, matching how EditDataOpd reads NULL
                // as 0.
                cmd.Parameters.AddWithValue("@p_gps_lat", gpsLat == 0 ? DBNull.Value : gpsLat);
                cmd.Parameters.AddWithValue("@p_gps_lng", gpsLng == 0 ? DBNull.Value : gpsLng);
                cmd.Parameters.AddWithValue("@p_email", email.Trim());
                cmd.Parameters.AddWithValue("@p_mapkel", mapKel == null ? DBNull.Value : mapKel.Value);

                // The procedure reports its outcome as one value; ExecuteScalarAsync returns the
                // first column of the first row.
                var result = await cmd.ExecuteScalarAsync(); //Return via Select

                // 2 means saved, 1 a duplicate name, and 0 or any other value a failure. A null
                // result converts to 0 and takes the first case. Each failure shows a warning and
                // then throws, so the catch logs it and returns false.
                switch (Convert.ToInt16(result))
                {
                    case 0:
                        _notifHelper.MsgBoxWarning("Gagal simpan data OPD.");
                        throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                    case 1:
                        _notifHelper.MsgBoxWarning("Nama OPD sudah ada.");
                        throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                    case 2:
                        if (newData)
                        {
                            DebugHelper.EventLog("OPD", "TAMBAH", "SUCCESS", $"[TAMBAH] Nama: '{namaLengkap}'");
                        }
                        else
                        {
                            DebugHelper.EventLog("OPD", "UPDATE", "SUCCESS", $"[UPDATE] ID: #{idOpd}, Nama: '{namaLengkap}'");
                        }

                        return true;
                    default:
                        _notifHelper.MsgBoxWarning("Gagal simpan data OPD.");
                        throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                }
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("OPD", newData ? "TAMBAH" : "UPDATE", nameof(OpdController), nameof(SimpanDataOpd), ex, true);
                return false; //Failed
            }
            finally
            {
                form.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Asks for confirmation after disabling the form; answering No returns false without touching
    /// the database, and finally re-enables the form.
    /// </summary>
    public async Task<bool> HapusDataOpd(int idOpd, string namaOpd, Form form)
    {
        using (new WaitCursor(form))
        {
            try
            {
                form.Enabled = false;

                var query = $"DELETE FROM msopd WHERE opd_id = {idOpd}";

                if (_notifHelper.MsgBoxQuestion($"Hapus data OPD: {namaOpd}?") == DialogResult.No)
                    return false;

                // A false result is turned into an exception so it follows the same
                // warning-and-log path as a thrown error.
                if (!await _db.ExecuteSqlStringAsync(query))
                    throw new Exception("ExecuteSqlStringAsync(query) ERROR");

                DebugHelper.EventLog("OPD", "HAPUS", "SUCCESS", $"[HAPUS] ID: #{idOpd}, Nama: '{namaOpd}'");
                return true; //Delete Successfully
            }
            catch (Exception ex)
            {
                // Shown for any failure, including a failure inside the confirmation call itself.
                _notifHelper.MsgBoxWarning("Gagal hapus data OPD.");

                DebugHelper.ErrorLog("OPD", "HAPUS", nameof(OpdController), nameof(HapusDataOpd), ex, true);
                return false; //Delete Failed
            }
            finally
            {
                form.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Reads one msopd row by opd_id into the public properties and returns true. It shows a
    /// warning and returns false when no row matches or a read fails. The form is not disabled
    /// here.
    /// </summary>
    public async Task<bool> EditDataOpd(int opdId, Form form)
    {
        using (new WaitCursor(form))
        {
            try
            {
                using var conn = GetDbConnection();
                using var cmd = new MySqlCommand("SELECT nama_singkat, nama_lengkap, email, jenis_opd, gps_lat, gps_lng, map_kelurahan FROM msopd WHERE opd_id = @p_opd_id", conn)
                { CommandType = CommandType.Text };

                conn.Open();
                cmd.Parameters.AddWithValue("@p_opd_id", opdId);

                using var reader = await cmd.ExecuteReaderAsync();

                if (!reader.HasRows)
                {
                    _notifHelper.MsgBoxWarning("Data OPD tidak ditemukan.");
                    return false;
                }

                // Only the first returned row is read.
                await reader.ReadAsync();
                // GetString throws on a NULL value; the catch turns that into a warning and false.
                NamaSingkat = reader.GetString(0);
                NamaLengkap = reader.GetString(1);
                Email = reader.IsDBNull(2) ? "" : reader.GetString(2);
                // jenis_opd is read as text and parsed, so text that is not an integer, such as
                // "", throws and the method returns false.
                JenisOpd = int.Parse(reader.GetString(3));
                // DBNull.Value is a single shared instance, so comparing the column object against
                // it detects NULL.
                GpsLat = reader[4] == DBNull.Value ? 0 : reader.GetDouble(4);
                GpsLng = reader[5] == DBNull.Value ? 0 : reader.GetDouble(5);
                // A missing sub-district link is read as null, so passing it back unchanged to
                // SimpanDataOpd saves NULL again.
                MapOpd = reader[6] == DBNull.Value ? (int?)null : reader.GetInt32(6);

                return true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning("Gagal load data OPD.");
                DebugHelper.ErrorLog("OPD", "LOAD DATA", nameof(OpdController), nameof(EditDataOpd), ex, true);
                return false;
            }
        }
    }

    #endregion
}
