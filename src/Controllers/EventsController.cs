/*
 * Manages event records in a WinForms app backed by MySQL. It lists the current user's events into
 * a grouping grid through a stored procedure and saves a new event through another stored
 * procedure, whose scalar status code chooses between success and a warning. It also deletes an
 * event after a confirmation prompt, fills a picker grid with event names and ids, and writes the
 * QR attendance image to a JPEG file the user picks. Both grid loaders assign the shared BindData
 * source, and GetListEvents also updates IsDataExist. Errors are caught and logged through
 * DebugHelper instead of being rethrown, and the bool-returning methods report any failure as
 * false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Controllers
{
    /// <summary>
    /// Connections come from the inherited GetDbConnection, and each method opens and disposes its
    /// own connection inside a using block.
    /// </summary>
    public class EventsController : DbConnection //MySql
    {
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly ImageHelper _imageHelper = new ImageHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// Shared by GetListEvents and PilihDataEvents, so its DataSource is whichever table was
        /// loaded last, even an empty one.
        /// </summary>
        public BindingSource BindData = new BindingSource();
        /// <summary>
        /// Set only by GetListEvents. Because that method is async void and returns at its first
        /// await, this value is current only after the load has finished.
        /// </summary>
        public bool IsDataExist;

        /// <summary>
        /// Simpan Data Absen Event
        /// </summary>
        /// <param name="picQr"></param>
        public void SaveQrAbsensi(PictureBox picQr)
        {
            // AddExtension with DefaultExt appends ".jpg" when the typed name has no extension.
            var saveFileDialog = new SaveFileDialog
            {
                Title = @"Simpan QR Absensi",
                Filter = @"Image file (*.JPG)|*.jpg",
                DefaultExt = "jpg",
                AddExtension = true
            };

            // Cancelling the dialog does nothing and shows no message.
            if (saveFileDialog.ShowDialog() == DialogResult.OK & saveFileDialog.CheckPathExists)
            {
                // The image is encoded as JPEG whatever format the PictureBox image had.
                var imageBytes = _imageHelper.ImageToByte(picQr.Image, ImageFormat.Jpeg);
                if (new FileHelper().BytesToFile(imageBytes, saveFileDialog.FileName))
                {
                    // After a successful write the file opens in the shell's default viewer, and
                    // the return skips the failure warning below.
                    Process.Start(saveFileDialog.FileName);
                    return;
                }

                // Reached only when BytesToFile reports that the write failed.
                _notifHelper.MsgBoxWarning("Gagal simpan QR absensi event.");
            }
        }

        /// <summary>
        /// Get datatable list events
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="form"></param>
        public async void GetListEvents(GridGroupingControl dataGrid, Form form)
        {
            // The wait cursor stays until this using block ends, which is after the finally block
            // has re-enabled the form.
            using (new WaitCursor(form))
            {
                try
                {
                    // Disabling the form while the query is awaited keeps the user from starting
                    // another action at the same time.
                    form.Enabled = false;

                    var dt = new DataTable();

                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_list_events", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();

                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);

                        // The awaited read resumes on the WinForms UI context, so the grid updates
                        // below run on the UI thread.
                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            dt.Load(reader);

                            BindData.DataSource = dt;

                            // On an empty result the grid is not rebound or reformatted. It keeps
                            // its previous DataSource and is hidden below.
                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                // The drop-area text carries the row count, so 12 rows gives
                                // "Total Data: 12. Tarik judul kolom ke area ini untuk grup."
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = $@"Total Data: {dt.Rows.Count}. Tarik judul kolom ke area ini untuk grup."; // set message drag here
                                // These columns stay in the bound DataTable and are only hidden
                                // from the grid view.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("event_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("gps_lat");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("gps_lng");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("qr_absensi");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                DataGridHelper.FormatTable(dataGrid);
                            }

                            IsDataExist = dt.Rows.Count > 0;
                            dataGrid.Visible = IsDataExist;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Load failures are swallowed, so the grid, BindData and IsDataExist may keep
                    // their state from an earlier load.
                    DebugHelper.ErrorLog("EVENTS", "LOAD DATA", nameof(EventsController), "GetDataEvents", e, false);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Simpan data event kedalam database
        /// </summary>
        /// <returns></returns>
        public async Task<bool> SimpanDataEvent(int jenisEvent, string namaEvent, string tanggalStart, string tanggalSelesai, int jenisAbsen, string namaLokasi, double gpsLat, double gpsLng, string qrEvent, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // The form stays disabled until the finally block, on every path out,
                    // including the thrown status errors.
                    form.Enabled = false;

                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_save_event", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();

                        // Both dates are sent as strings, so their format must already suit the
                        // stored procedure.
                        cmd.Parameters.AddWithValue("p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_jenis_event", jenisEvent);
                        cmd.Parameters.AddWithValue("@p_nama_event", namaEvent);
                        cmd.Parameters.AddWithValue("@p_tanggal_start", tanggalStart);
                        cmd.Parameters.AddWithValue("@p_tanggal_selesai", tanggalSelesai);
                        cmd.Parameters.AddWithValue("@p_jenis_absen", jenisAbsen);
                        cmd.Parameters.AddWithValue("@p_nama_lokasi", namaLokasi);
                        cmd.Parameters.AddWithValue("@p_gps_lat", gpsLat);
                        cmd.Parameters.AddWithValue("@p_gps_lng", gpsLng);
                        cmd.Parameters.AddWithValue("@p_qr_absensi", qrEvent);

                        // The procedure answers with one scalar status code.
                        var result = await cmd.ExecuteScalarAsync();

                        // Code 1 is reported as a duplicate name, 2 is success, and any other
                        // value goes to the default branch. A null scalar converts to 0 and takes
                        // the default branch. A DBNull result makes Convert throw, so the catch
                        // returns false without showing a warning.
                        switch (Convert.ToInt16(result))
                        {
                            case 1:
                                _notifHelper.MsgBoxWarning("Nama Event sudah ada.");
                                // Throwing after the warning sends control to the catch, which
                                // logs the error and returns false. The user sees one message and
                                // the caller gets false.
                                throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                            case 2:
                                DebugHelper.EventLog("EVENTS", "TAMBAH", "SUCCESS", $"[TAMBAH] Nama: '{namaEvent}'");
                                return true;
                            default:
                                _notifHelper.MsgBoxWarning("Gagal simpan data Event.");
                                throw new Exception($"ERROR RESULT: {Convert.ToInt16(result)}");
                        }
                    }
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("EVENTS", "TAMBAH", nameof(EventsController), nameof(SimpanDataEvent), e, true);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>  
        /// Hapus data event.
        /// </summary>  
        public async Task<bool> HapusDataEvent(int idData, string namaEvent, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // The form is disabled before the confirmation prompt. If the user declines,
                    // the method returns false without deleting, and finally still re-enables the
                    // form.
                    form.Enabled = false;

                    // konfirmasi deleted
                    if (_notifHelper.MsgBoxQuestion("Perhatian...! Menghapus data event akan menghapus juga data absensi event bersangkutan. Anda yakin untuk menghapus data event ini? ") != DialogResult.Yes) return false;

                    // proses perintah pada database
                    var isSuccess = await _dbHelper.ExecuteSqlStringAsync($"DELETE FROM events WHERE event_id = {idData}");

                    // A false result from the helper is turned into an exception so that the catch
                    // shows the warning and logs the error.
                    if (!isSuccess)
                    {
                        throw new Exception($"ExecuteSqlStringAsync(query) ERROR");
                    }

                    // A success entry records the id and name, for example "[HAPUS] ID: #7, Nama:
                    // 'Rapat'".
                    DebugHelper.EventLog("EVENTS", "HAPUS", "SUCCESS", $"[HAPUS] ID: #{idData}, Nama: '{namaEvent}'");

                    return true;
                }
                catch (Exception e)
                {
                    // The same warning appears for both a helper failure and any other exception,
                    // but not for a declined confirmation.
                    _notifHelper.MsgBoxWarning("Gagal hapus data event.");
                    DebugHelper.ErrorLog("EVENTS", "HAPUS", nameof(EventsController), nameof(HapusDataEvent), e, true);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Menampilkan data Event kedalam datagrid
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="form"></param>
        public void PilihDataEvents(GridGroupingControl dataGrid, Form form, bool isAdmin = false)
        {
            // The form stays enabled here, and the synchronous query blocks the UI thread while
            // the wait cursor is shown.
            using (new WaitCursor(form))
            {
                try
                {
                    // Admins see every event, newest start date first. Other users see events
                    // whose opd_id matches theirs or whose jenis_event is '1', in the same order.
                    var strQuery = isAdmin //admin
                        ? "SELECT nama_event as 'data_text', event_id as 'data_id' FROM events ORDER BY tanggal_start DESC"
                        : "SELECT nama_event as 'data_text', event_id as 'data_id' FROM events WHERE opd_id = @p_opd_id OR jenis_event = '1' ORDER BY tanggal_start DESC";

                    var dt = new DataTable();

                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand(strQuery, conn) { CommandType = CommandType.Text })
                    {
                        conn.Open();

                        // The parameter is added only for the non-admin query, since only that
                        // query references it.
                        if (!isAdmin)
                        {
                            cmd.Parameters.AddWithValue("@p_opd_id", Globals.UserOpdId);
                        }

                        using (var reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);

                            BindData.DataSource = dt;

                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;

                                // Formatting runs before data_id is hidden, so the id stays in the
                                // bound table for reading the selection.
                                DataGridHelper.FormatPilih(dataGrid);

                                //remove col select
                                dataGrid.TableDescriptor.VisibleColumns.Remove("data_id");
                            }

                            // An empty result hides the picker grid but leaves its previous
                            // DataSource in place.
                            dataGrid.Visible = dt.Rows.Count > 0;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Picker load errors are logged, and the grid keeps its earlier state.
                    DebugHelper.ErrorLog("EVENTS", "PILIH DATA", nameof(EventsController), nameof(PilihDataEvents), e, true);
                }
            }
        }
    }
}
