/*
 * Lists, saves and deletes CCTV location records in MySQL, and fills combo boxes with lookup rows.
 * Each method opens its own connection from the inherited GetDbConnection and disposes it when
 * done. The list, save and delete methods disable the given form while they run and re-enable it
 * in a finally block, all under a WaitCursor. GetListSimak loads the grid through the shared
 * BindData and records in IsDataExist whether any rows came back. The save and delete methods
 * report their outcome as a bool and show warnings through _notifHelper.
 */
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Controllers
{
    /// <summary>
    /// Inherits GetDbConnection from DbConnection, and every database method here asks it for a new
    /// connection instead of keeping one open.
    /// </summary>
    internal class SimakController : DbConnection
    {
        /// <summary>
        /// Written only by GetListSimak after a load that gets as far as reading rows; it is false
        /// until then and keeps its old value when a load throws.
        /// </summary>
        public bool IsDataExist;

        /// <summary>
        /// Used only by HapusDataSimak to run the delete statement.
        /// </summary>
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();


        #region FillComboKecKel and FillComboKhusus

        /// <summary>
        /// A jenisData of exactly "kel" lists msopd rows whose nama_lengkap starts with KELURAHAN;
        /// any other value, null included, lists the KECAMATAN rows. Each row becomes a
        /// ComboBoxHelper with the name as Description and opd_id as Value. Errors are logged and
        /// not rethrown, so a failed fill leaves the combo as it was after the clearing step.
        /// </summary>
        public void FillComboKecKel(string jenisData, ComboBox comboBox, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // A combo that already has items is unbound first so the new list replaces the
                    // old one. IntegralHeight is turned off here and turned back on only after a
                    // successful fill.
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.DataSource = null;
                        comboBox.IntegralHeight = false;
                    }

                    string txtQuery = jenisData == "kel" 
                        ? "SELECT nama_lengkap, opd_id FROM msopd WHERE nama_lengkap LIKE 'KELURAHAN%' ORDER BY nama_lengkap"
                        : "SELECT nama_lengkap, opd_id FROM msopd WHERE nama_lengkap LIKE 'KECAMATAN%' ORDER BY nama_lengkap";

                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand(txtQuery, conn)
                        {
                            CommandType = CommandType.Text
                        })
                        {
                            conn.Open();

                            using (var reader = cmd.ExecuteReader())
                            {
                                // With no matching rows the method returns early, so a previously
                                // filled combo stays unbound and empty.
                                if (!reader.HasRows)
                                {
                                    return;
                                }

                                List<ComboBoxHelper> lTipeData = new List<ComboBoxHelper>();
                                while (reader.Read())
                                {
                                    lTipeData.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));
                                }

                                // DataSource is set before DisplayMember and ValueMember, and
                                // SelectedIndex -1 leaves nothing chosen. For example, three rows
                                // give three entries with no selection.
                                comboBox.DataSource = lTipeData;
                                comboBox.DisplayMember = "Description";
                                comboBox.ValueMember = "Value";
                                comboBox.IntegralHeight = true;
                                comboBox.SelectedIndex = -1;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "FillComboPegawaiSql", ex, false);
                }
            }
        }

        /// <summary>
        /// Same fill pattern as FillComboKecKel. The rows are pegawai records in grup 10, 11 or 12,
        /// ordered by grup, with user_id as each entry's Value.
        /// </summary>
        public void FillComboKhusus(ComboBox comboBox, Form form)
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

                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand("SELECT nama_lengkap, user_id FROM pegawai WHERE grup = '10' OR grup = '11' OR grup = '12' ORDER BY grup", conn)
                        {
                            CommandType = CommandType.Text
                        })
                        {
                            conn.Open();

                            using (var reader = cmd.ExecuteReader())
                            {
                                if (!reader.HasRows)
                                {
                                    return;
                                }

                                List<ComboBoxHelper> lTipeData = new List<ComboBoxHelper>();
                                while (reader.Read())
                                {
                                    lTipeData.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));
                                }

                                comboBox.DataSource = lTipeData;
                                comboBox.DisplayMember = "Description";
                                comboBox.ValueMember = "Value";
                                comboBox.IntegralHeight = true;
                                comboBox.SelectedIndex = -1;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PEGAWAI", "LOAD DATA", "PegawaiController", "FillComboPegawaiSql", ex, false);
                }
            }
        }

        #endregion

        #region GET Data List

        /// <summary>
        /// A single BindingSource that is reused across loads. Each call to GetListSimak points it
        /// at a new DataTable, including an empty one when no rows are returned.
        /// </summary>
        public BindingSource BindData = new BindingSource();

        /// <summary>
        /// Runs sp_list_cctv for Globals.UserId, loads the whole reader into a DataTable and binds
        /// it to the grid. The form stays disabled until the finally block, which also runs when
        /// the query fails.
        /// </summary>
        public void GetListSimak(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    DataTable daTable = new DataTable();

                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand("sp_list_cctv", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        })
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);

                            using (MySqlDataReader dr = cmd.ExecuteReader())
                            {
                                daTable.Load(dr);

                                BindData.DataSource = daTable;
                                // The grid is rebound, relabelled and reformatted only when rows
                                // exist. For example, 12 rows give the header text "Total Data:
                                // 12. …".
                                if (daTable.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = BindData;
                                    dataGrid.GridGroupDropArea.DragColumnHeaderText = @"Total Data: " + daTable.Rows.Count + @". Tarik judul kolom ke area ini untuk grup.";

                                    // These id, coordinate and flag columns are only hidden from
                                    // view; they stay in the DataTable behind BindData.
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("cctv_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("gps_lat");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("gps_lng");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("kelurahan_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("kecamatan_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("user_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                    DataGridHelper.FormatTable(dataGrid);
                                }
                                // With zero rows the grid is hidden and IsDataExist is false,
                                // while BindData still holds the empty table.
                                IsDataExist = daTable.Rows.Count > 0;
                                dataGrid.Visible = IsDataExist;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure skips the lines above, so the grid keeps its previous binding and
                    // visibility.
                    DebugHelper.ErrorLog("SIMAK", "LOAD DATA", "SimakController", "GetListSimak", ex, true);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        #endregion

        #region SIMPAN Data

        /// <summary>
        /// Passes every field to sp_save_simak as a parameter, with isEdit sent as "E" or "N" in
        /// p_exec. The scalar the procedure returns decides the outcome, and only a result of 2
        /// returns true.
        /// </summary>
        public async Task<bool> SimpanDataSimak(bool isEdit, string namaLokasi, string url, double gpsLat, double gpsLng, int kelId, int kecId, int userId, int cctvId, Form form)
        {
            Console.WriteLine(string.Format("ID USER: {0}, ID CCTV: {1}", userId, cctvId));

            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;

                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand("sp_save_simak", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        })
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_exec", isEdit ? "E" : "N");
                            cmd.Parameters.AddWithValue("@p_nama", namaLokasi);
                            cmd.Parameters.AddWithValue("@p_url", url);
                            cmd.Parameters.AddWithValue("@p_gps_lat", gpsLat);
                            cmd.Parameters.AddWithValue("@p_gps_lng", gpsLng);
                            cmd.Parameters.AddWithValue("@p_kelurahan_id", kelId);
                            cmd.Parameters.AddWithValue("@p_kecamatan_id", kecId);
                            cmd.Parameters.AddWithValue("@p_user_id", userId);
                            cmd.Parameters.AddWithValue("@p_cctv_id", cctvId);

                            // The scalar is converted with Convert.ToInt16, which turns a null
                            // result into 0 and so into the failure branch. A DBNull result throws
                            // instead and goes to the catch block.
                            var result = await cmd.ExecuteScalarAsync();
                            switch (Convert.ToInt16(result))
                            {
                                // Cases 0 and 1 show their own warning and then throw. The "ERROR
                                // RESULT" text in the exception tells the catch block that the
                                // user has already been warned.
                                case 0:
                                    _notifHelper.MsgBoxWarning("Gagal simpan data SIMAK.");
                                    throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                                case 1:
                                    _notifHelper.MsgBoxWarning("Data SIMAK sudah ada. Cek Nama atau URL jika sudah ada.");
                                    throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                                case 2:
                                    DebugHelper.EventLog("SIMAK", "TAMBAH", "SUCCESS", "Nama: '" + namaLokasi + "'");

                                    return true;
                                // Any other code, for example 5, also throws with "ERROR RESULT".
                                // It is therefore only logged, and no message box is shown.
                                default:
                                    throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only exceptions not raised by the switch get the generic warning, such as a
                    // connection or parameter error. This keeps each failure to one message box
                    // before the error is logged and false is returned.
                    if (!ex.ToString().Contains("ERROR RESULT"))
                    {
                        _notifHelper.MsgBoxWarning("Gagal simpan data SIMAK.");
                    }
                    DebugHelper.ErrorLog("SIMAK", "TAMBAH", "SimakController", "SimpanDataSimak", ex, true);
                    return false;
                }
                finally
                {
                    // Re-enables the form on every path, including the early return for a result
                    // of 2.
                    form.Enabled = true;
                }
            }
        }

        #endregion

        #region Hapus Data

        /// <summary>
        /// Asks for confirmation first; any answer other than Yes returns false without touching
        /// the database. A false result from ExecuteSqlStringAsync is turned into an exception so
        /// it takes the same catch path as other errors: a warning, an error log and false. On
        /// success the id and name go to the event log.
        /// </summary>
        public async Task<bool> HapusDataSimak(int idData, string namaLokasi, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;

                    // The form is disabled before this question box appears. The finally block
                    // still re-enables it when the user declines.
                    if (_notifHelper.MsgBoxQuestion("Anda yakin untuk menghapus data CCTV ini? ") != DialogResult.Yes)
                    {
                        return false;
                    }

                    if (!await _dbHelper.ExecuteSqlStringAsync(string.Format("DELETE FROM cctv WHERE cctv_id = {0}", idData)))
                    {
                        throw new Exception("ExecuteSqlStringAsync(query) ERROR");
                    }

                    DebugHelper.EventLog("SIMAK", "HAPUS", "SUCCESS", string.Format("ID: #{0}, Nama: '{1}'", idData, namaLokasi));

                    return true;
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal hapus data event.");
                    DebugHelper.ErrorLog("SIMAK", "HAPUS", "SimakController", "HapusDataSimak", ex, true);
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
