/*
 * Loads service desk requests, services and attachments into Syncfusion grouping grids, and
 * changes a request's state for the signed-in user. It reads MySQL through connections from the
 * inherited GetDbConnection and calls ServiceDeskRest to upload, download and delete attachments.
 * Each grid loader fills a DataTable and makes it the source of the shared BindData, but binds and
 * formats the grid only when rows came back; IsDataExist and the grid's visibility then both
 * report whether rows were found. Since BindData and IsDataExist are shared fields, the most
 * recent loader call decides what they hold. Failures become message boxes and DebugHelper log
 * entries instead of exceptions.
 */
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.Models;
using id.go.torlator.mhdoc.RestApi;
using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Controllers
{
    class ServiceDeskController : DbConnection
    {
        private readonly ServiceDeskRest _rest = new ServiceDeskRest();
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// Set by each grid loader after its result is known: true when that load returned at least
        /// one row. A loader that fails before this point leaves the previous value in place.
        /// </summary>
        public bool IsDataExist;
        /// <summary>
        /// One BindingSource serves all three loaders, so a later load replaces the DataTable
        /// behind any grid that an earlier load bound to it.
        /// </summary>
        public BindingSource BindData = new BindingSource();

        /// <summary>
        /// Fills dataGrid from sp_list_service_desk for Globals.UserId. With isRiwayat true it
        /// sends p_jenis "3" plus bulan and tahun; otherwise it sends p_jenis "2" and ignores bulan
        /// and tahun. The 0 defaults reach the procedure only if a caller sets isRiwayat without
        /// passing them.
        /// </summary>
        public void GetDataServiceDesk(GridGroupingControl dataGrid, bool isRiwayat, Form form, int bulan = 0, int tahun = 0)
        {
            // The wait cursor is held for the whole body and disposed after the try/finally,
            // including on the caught error path.
            using (new WaitCursor(form))
            {
                try
                {
                    // Keeps the user from acting on the form while the query runs; the finally
                    // block re-enables it on every path.
                    form.Enabled = false;

                    var sql = "sp_list_service_desk";
                    DataTable dt = new DataTable();

                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_jenis", isRiwayat ? "3" : "2");
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);

                        if (isRiwayat)
                        {
                            cmd.Parameters.AddWithValue("@p_bulan", bulan);
                            cmd.Parameters.AddWithValue("@p_tahun", tahun);
                        }

                        using (var reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);

                            BindData.DataSource = dt;

                            // An empty result leaves the grid's earlier DataSource and column
                            // setup as they were and only hides the grid below.
                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = string.Format("Total Data: {0}. Tarik judul kolom ke area ini untuk grup.", dt.Rows.Count);
                                // These columns stay in the bound DataTable and only disappear
                                // from display, so they are still present in the rows behind the
                                // grid.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("ticket_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pembuat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("flg");

                                DataGridHelper.FormatTable(dataGrid);
                            }

                            // Assigned after the binding steps, so an exception during formatting
                            // leaves both IsDataExist and the grid's visibility at their earlier
                            // values.
                            IsDataExist = dt.Rows.Count > 0;
                            dataGrid.Visible = dt.Rows.Count > 0;
                        }
                    }
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SERVICE DESK", "LOAD DATA", this.GetType().Name, MethodBase.GetCurrentMethod().Name, e, true, null, false);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lists services of jenis_layanan SDESK ordered by name, using a fixed query with no
        /// parameters. layanan_id is hidden but kept in the rows. It uses FormatPilih instead of
        /// FormatTable and sets no group drop-area text.
        /// </summary>
        public void GetDataLayanan(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;

                    var sql = "SELECT nama_layanan, layanan_id FROM mslayanan WHERE jenis_layanan = 'SDESK' ORDER BY nama_layanan";
                    DataTable dt = new DataTable();

                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
                    {
                        conn.Open();

                        using (var reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);

                            BindData.DataSource = dt;

                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.TableDescriptor.VisibleColumns.Remove("layanan_id");

                                DataGridHelper.FormatPilih(dataGrid);
                            }

                            IsDataExist = dt.Rows.Count > 0;
                            dataGrid.Visible = dt.Rows.Count > 0;
                        }
                    }
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SERVICE DESK", "LOAD DATA", this.GetType().Name, MethodBase.GetCurrentMethod().Name, e, true, null, false);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns void, so callers go on before the rows arrive; BindData, IsDataExist and the
        /// grid change only once the REST call completes. Unlike the other loaders, it does not
        /// disable the form.
        /// </summary>
        public async void GetDataLampiran(GridGroupingControl dataGrid, int ticketId, string jenis, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    var dt = new DataTable();
                    // A null list counts as a failed request: the method warns and returns without
                    // touching BindData, IsDataExist or the grid.
                    var lsLampiran = await _rest.LampiranPermintaan(ticketId, jenis);

                    if (lsLampiran is null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal load data lampiran.");
                        return;
                    }

                    if (dt.Rows.Count > 0) dt.Clear();

                    // The list is turned into a fresh DataTable. The columns hidden below stay in
                    // it, so they remain readable through BindData.
                    dt = ConverterHelper.ListToDataTable(lsLampiran);

                    BindData.DataSource = dt;

                    if (dt.Rows.Count > 0)
                    {
                        dataGrid.DataSource = BindData;
                        dataGrid.GridGroupDropArea.DragColumnHeaderText = string.Format("Total Data: {0}. Tarik judul kolom ke area ini untuk grup.", dt.Rows.Count);
                        dataGrid.TableDescriptor.VisibleColumns.Remove("NamaFile");
                        dataGrid.TableDescriptor.VisibleColumns.Remove("ExtFile");
                        dataGrid.TableDescriptor.VisibleColumns.Remove("FileId");
                        dataGrid.TableDescriptor.VisibleColumns.Remove("DataId");

                        DataGridHelper.FormatLampiran(dataGrid);
                    }

                    IsDataExist = dt.Rows.Count > 0;
                    dataGrid.Visible = dt.Rows.Count > 0;
                }
                catch (Exception e)
                {
                    // Both a thrown error and a null list show the same warning text; only this
                    // path also writes to the error log.
                    _notifHelper.MsgBoxWarning("Gagal load data lampiran.");
                    DebugHelper.ErrorLog("SERVICE DESK", "LAMPIRAN", nameof(ServiceDeskController), nameof(GetDataLampiran), e, true);
                }
            }
        }

        /// <summary>
        /// Reads one request from sp_detail_sdesk_permintaan by column position. Columns 0 to 5 and
        /// 13 are read as strings with no NULL check; columns 6 to 12 become null when NULL; column
        /// 10 is read as a 16-bit integer into the nullable Rating. It returns null after a warning
        /// when no row exists or when any step throws.
        /// </summary>
        public async Task<SDeskDetailPermintaan> DetailPermintaan(int ticketId, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_detail_sdesk_permintaan", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_ticket_id", ticketId);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            // Checking HasRows before ReadAsync turns an unknown ticket into a
                            // warning and a null result instead of a failed read.
                            if (!reader.HasRows)
                            {
                                _notifHelper.MsgBoxWarning("Data permintaan Service Desk tidak ditemukan.");
                                return null;
                            }

                            // Only the first row of the result is used; any further rows are
                            // ignored.
                            await reader.ReadAsync();
                            Console.WriteLine(reader.GetString(13));
                            var detailPermintaan = new SDeskDetailPermintaan
                            {
                                Tanggal = reader.GetString(0),
                                Pembuat = reader.GetString(1),
                                OpdPembuat = reader.GetString(2),
                                Jabatan = reader.GetString(3),
                                Perihal = reader.GetString(4),
                                KetPermintaan = reader.GetString(5)
                            };


                            detailPermintaan.TanggalTerima =
                                reader.IsDBNull(6) ? null : reader.GetString(6);
                            detailPermintaan.Penerima =
                                reader.IsDBNull(7) ? null : reader.GetString(7);
                            detailPermintaan.KetTanggapan =
                                reader.IsDBNull(8) ? null : reader.GetString(8);
                            detailPermintaan.TanggalSelesai =
                                reader.IsDBNull(9) ? null : reader.GetString(9);
                            detailPermintaan.Rating =
                                reader.IsDBNull(10) ? (int?)null : reader.GetInt16(10);
                            detailPermintaan.KetRating =
                                reader.IsDBNull(11) ? null : reader.GetString(11);
                            detailPermintaan.TanggalLong =
                                reader.IsDBNull(12) ? null : reader.GetString(12);
                            // Status has no NULL check, so a NULL in column 13 throws, and the
                            // catch block then warns and returns null.
                            detailPermintaan.Status = reader.GetString(13);

                            return detailPermintaan;
                        }
                    }
                }
                catch (Exception e)
                {
                    _notifHelper.MsgBoxWarning("Gagal ambil data permintaan service desk.");
                    DebugHelper.ErrorLog("SERVICE DESK", "LOAD DETAIL", this.GetType().Name, nameof(DetailPermintaan), e);
                    return null;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before the wait cursor appears, so No returns false with no
        /// database call. The update stamps tanggal_terima with the server's NOW(), stores
        /// Globals.UserId as penerima_id, sets penerima_opd to 1 and sets flg to 'P'.
        /// </summary>
        public async Task<bool> TerimaPermintaan(int ticketId, Form form)
        {
            if (_notifHelper.MsgBoxQuestion("Terima permintaan ini?") == DialogResult.No) return false;

            using (new WaitCursor(form))
            {
                var sql = string.Format("UPDATE service_desk SET tanggal_terima = NOW(), penerima_id = {0}, penerima_opd = 1, flg = 'P' WHERE ticket_id = {1}", Globals.UserId, ticketId);
                var isSuccess = await _dbHelper.ExecuteSqlStringAsync(sql);

                // The bool from ExecuteSqlStringAsync decides the result; only a false shows the
                // warning.
                if (isSuccess) return isSuccess;
                _notifHelper.MsgBoxWarning("Gagal terima permintaan Service Desk.");

                return false;
            }
        }

        /// <summary>
        /// Follows the same confirm, update and warn pattern as TerimaPermintaan. It stamps
        /// tanggal_selesai with NOW(), sets rating 5, writes the fixed ket_rating text and sets flg
        /// to 'S' for the ticket.
        /// </summary>
        public async Task<bool> SelesaiPermintaan(int ticketId, Form form)
        {
            if (_notifHelper.MsgBoxQuestion("Selesaikan permintaan ini?") == DialogResult.No) return false;

            using (new WaitCursor(form))
            {
                var sql = string.Format("UPDATE service_desk SET tanggal_selesai = NOW(), rating = 5, ket_rating = 'TELAH DISELESAIKAN OLEH ADMIN KOMINFO', flg = 'S' WHERE ticket_id = {0}", ticketId);
                var isSuccess = await _dbHelper.ExecuteSqlStringAsync(sql);

                if (isSuccess) return isSuccess;
                _notifHelper.MsgBoxWarning("Gagal selesaikan permintaan Service Desk.");

                return false;
            }
        }

        /// <summary>
        /// Writes ket into ket_solusi through parameters. Zero affected rows, as with a ticket_id
        /// that matches nothing, is turned into an exception, so it follows the same warning, log
        /// and false path as a database error.
        /// </summary>
        public async Task<bool> SimpanTanggapan(int ticketId, string ket, Form form)
        {
            try
            {
                form.Enabled = false;

                using (var conn = GetDbConnection())
                using (var cmd = new MySqlCommand(
                    "UPDATE service_desk SET ket_solusi = @p_ket WHERE ticket_id = @p_ticket_id",
                    conn)
                    {
                        CommandType = CommandType.Text
                    })
                {
                    conn.Open();
                    // PARAMETER
                    cmd.Parameters.AddWithValue("@p_ket", ket);
                    cmd.Parameters.AddWithValue("@p_ticket_id", ticketId);

                    if (await cmd.ExecuteNonQueryAsync() == 0)
                        throw new Exception("UploadFileLampiran says: 'false'.");

                    return true;
                }

            }
            catch (Exception e)
            {
                _notifHelper.MsgBoxWarning("Gagal simpan tanggapan service desk.");
                DebugHelper.ErrorLog("SERVICE DESK", "SIMPAN", this.GetType().Name, nameof(SimpanTanggapan), e);
                return false;
            }
            finally
            {
                // Runs after the return value is fixed as well, so the form is re-enabled on
                // success too.
                form.Enabled = true;
            }
        }

        /// <summary>
        /// Lets the user pick a document or image file, confirms its name, then passes the local
        /// path to ServiceDeskRest.UploadLampiran with ticketId and jenis. Cancelling either dialog
        /// returns false with no warning. A false upload result warns. An exception returns false
        /// with no message box.
        /// </summary>
        public async Task<bool> UploadLampiran(int ticketId, string jenis, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                        var dialog = new OpenFileDialog
                        {
                            Title = @"Pilih file lampiran",
                            Filter = @"File yang didukung|*.doc;*.docx;*.xls;*.xlsx;*.pdf;*.jpg;*.jpeg;*.png"
                        };

                        if (dialog.ShowDialog() != DialogResult.OK) return false;
                        if (_notifHelper.MsgBoxQuestion("Upload file '" + Path.GetFileName(dialog.FileName) + "'?") == DialogResult.No) return false;

                        // The form is disabled only after the user confirms. The finally block
                        // still re-enables it on the cancel paths, where it was never disabled.
                        form.Enabled = false;

                        var isSuccess = await _rest.UploadLampiran(ticketId, jenis, dialog.FileName);

                        if (isSuccess) return true;
                        _notifHelper.MsgBoxWarning("Gagal upload file lampiran.");
                        return false;

                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return false;
                }

                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Downloads one attachment into tempFolder under its own fileName, then either opens it
        /// with the shell's default program or, when openFile is false, offers a SaveFileDialog and
        /// copies the temp file there. The copy overwrites an existing target, and the temp copy is
        /// kept in both cases.
        /// </summary>
        public void DownloadLampiran(string tempFolder, int ticketId, string fileName, Form form, bool openFile = true)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (!Directory.Exists(tempFolder)) Directory.CreateDirectory(tempFolder);

                    var destFn = Path.Combine(tempFolder, fileName);
                    // Checked before any download. A fileName such as ..\x.pdf resolves outside
                    // tempFolder and is refused with a warning. A rooted fileName replaces
                    // tempFolder in Path.Combine and is refused the same way.
                    if (!IsInsideFolder(tempFolder, destFn))
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file lampiran.");
                        return;
                    }

                    var byteArr = _rest.DownloadLampiran(ticketId, fileName);

                    if (byteArr is null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file lampiran.");
                        return;
                    }

                    if (!new FileHelper().BytesToFile(byteArr, destFn))
                    {
                        _notifHelper.MsgBoxWarning("Gagal buka lampiran surat masuk.");
                        return;
                    }

                    if (openFile)
                    {
                        Process.Start(destFn);
                    }
                    else
                    {
                        // For report.pdf, ext is "pdf", which gives the filter "PDF file|*.pdf"
                        // and the default extension pdf.
                        var ext = Path.GetExtension(destFn).Replace(".", "");
                        var dialog = new SaveFileDialog
                        {
                            Title = @"Simpan file lampiran",
                            Filter = ext.ToUpper() + @" file|*." + ext,
                            DefaultExt = ext,
                            AddExtension = true
                        };
                        if (dialog.ShowDialog() == DialogResult.OK && dialog.CheckPathExists)
                        {
                            File.Copy(destFn, dialog.FileName, true);
                        }
                    }
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SERVICE DESK", "LAMPIRAN", this.GetType().Name, MethodBase.GetCurrentMethod().Name, e);
                }
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form, then requires path to begin with folder plus
        /// exactly one trailing separator, ignoring case. For folder C:\tmp, baseDir is C:\tmp\, so
        /// C:\tmp\a.pdf passes while C:\tmp2\a.pdf and C:\tmp itself fail. A null or empty folder
        /// means the current directory.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            var baseDir = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The form is disabled before the confirmation, and the finally block re-enables it when
        /// the user declines. A success is written to the event log with the file id. A false
        /// result from the REST call comes back without a warning, and an exception returns false
        /// without a message box.
        /// </summary>
        public async Task<bool> HapusLampiran(int fileId, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;

                    if (_notifHelper.MsgBoxQuestion("Hapus lampiran ini?") == DialogResult.No) return false;
                    var isSuccess = await _rest.HapusLampiran(fileId);

                    if (isSuccess)
                    {
                        DebugHelper.EventLog("SERVICE DESK", "HAPUS", "SUCCESS",
                            string.Format("[HAPUS] ID: #{0}",
                                fileId
                            ));
                    }

                    return isSuccess;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Adds a service of jenis_layanan SDESK named layanan, with ket '-' and flg 'N'. First it
        /// uses DatabaseHelper.CheckDataExist to make sure no mslayanan row already has that
        /// nama_layanan. A duplicate warns and returns false before any insert.
        /// </summary>
        public async Task<bool> SimpanLayanan(string layanan, Form form)
        {
            try
            {
                form.Enabled = false;

                if (_dbHelper.CheckDataExist("layanan_id", "mslayanan", "nama_layanan", layanan))
                {
                    _notifHelper.MsgBoxWarning("Nama layanan sudah ada.");
                    return false;
                };

                using (var conn = GetDbConnection())
                using (var cmd = new MySqlCommand(
                    "INSERT INTO mslayanan (jenis_layanan, nama_layanan, ket, flg) VALUES ('SDESK', @p_layanan, '-', 'N')",
                    conn)
                { CommandType = CommandType.Text })
                {
                    conn.Open();
                    // PARAMETER
                    cmd.Parameters.AddWithValue("@p_layanan", layanan);

                    // An insert that affects no rows is turned into an exception, so it shares the
                    // catch path's warning, log entry and false result.
                    if (await cmd.ExecuteNonQueryAsync() == 0)
                        throw new Exception("GAGAL SIMPAN LAYANAN SERVICE DESK");

                    return true;
                }

            }
            catch (Exception e)
            {
                _notifHelper.MsgBoxWarning("Gagal simpan tanggapan service desk.");
                DebugHelper.ErrorLog("SERVICE DESK", "SIMPAN", this.GetType().Name, nameof(SimpanLayanan), e);
                return false;
            }
            finally
            {
                form.Enabled = true;
            }
        }

    }
}
