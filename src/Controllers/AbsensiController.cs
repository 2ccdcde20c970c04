/*
 * Loads the attendance rows of one event into a grid through a stored procedure and deletes a
 * single attendance record after the user confirms. GetDataAbsensiEvent fills the shared BindData
 * and IsDataExist, which the caller reads once loading is done. HapusDataAbsensiEvent returns
 * whether a row was deleted, so the caller can decide whether to reload the grid. Both methods
 * show a wait cursor, and both log errors instead of rethrowing them.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;

using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Controllers
{
    public class AbsensiController : DbConnection
    {
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        
        /// <summary>
        /// Set after each successful load; a failed load keeps the previous value.
        /// </summary>
        public bool IsDataExist;
        /// <summary>
        /// Reused across loads; only its DataSource is replaced, so a grid that is already bound
        /// picks up the new table.
        /// </summary>
        public BindingSource BindData = new BindingSource();
        
        /// <summary>
        /// Declared async void, so callers cannot await it: the grid and IsDataExist change only
        /// when the query returns.
        /// </summary>
        public async void GetDataAbsensiEvent(int idData, GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // The form stays disabled while the await hands control back to the UI thread,
                    // which blocks input until the load ends; the finally block enables it again
                    // even after an error.
                    form.Enabled = false;

                    DataTable dt = new DataTable();
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        using (MySqlCommand cmd = new MySqlCommand("sp_list_absensi_event", conn) { CommandType = CommandType.StoredProcedure })
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_event_id", idData);

                            using (var reader = await cmd.ExecuteReaderAsync())
                            {
                                dt.Load(reader);
                                BindData.DataSource = dt;
                                // With zero rows the grid is not rebound and is only hidden, so it
                                // keeps its earlier DataSource.
                                if (dt.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = BindData;
                                    // For example, 12 rows give the header "Total Data: 12. ...".
                                    dataGrid.GridGroupDropArea.DragColumnHeaderText = string.Format("Total Data: {0}. Tarik judul kolom ke area ini untuk grup.", dt.Rows.Count);
                                    // absen_id is only hidden from view and stays in the bound
                                    // table.
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("absen_id");
                                    DataGridHelper.FormatTable(dataGrid);
                                }

                                IsDataExist = dt.Rows.Count > 0;
                                dataGrid.Visible = dt.Rows.Count > 0;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("ABSENSI EVENT", "LOAD DATA", "AbsensiController", "GetDataAbsensiEvent", ex);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns false when the user answers No or when the delete fails; returns true only after
        /// the delete succeeds and the event is logged.
        /// </summary>
        public async Task<bool> HapusDataAbsensiEvent(int idData, string namaPegawai, string namaEvent, string tanggalAbsen, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (_notifHelper.MsgBoxQuestion($"Hapus data absen pegawai a/n: {namaPegawai} untuk event {namaEvent} pada tanggal {tanggalAbsen}? ", string.Empty) == DialogResult.No)
                    {
                        return false;
                    }

                    // A false result is turned into an exception, so the same catch handles it: it
                    // shows the warning and writes the error log.
                    if (!(await _dbHelper.ExecuteSqlStringAsync($"DELETE FROM absensi_events WHERE absen_id = {idData}")))
                    {
                        throw new Exception("ExecuteSqlStringAsync(query) ERROR");
                    }

                    DebugHelper.EventLog("ABSENSI EVENT", "HAPUS", "SUCCESS", $"[HAPUS] ID: #{idData}, Event: '{namaEvent}, Pegawai: {namaPegawai}'");
                    return true; 
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning("Gagal hapus data pegawai.", string.Empty);
                    DebugHelper.ErrorLog("ABSENSI EVENT", "HAPUS", "AbsensiController", "HapusDataAbsensiEvent", ex);
                    return false;
                }
            }
        }
    }
}
