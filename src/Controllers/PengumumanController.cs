/*
 * Lists, shows, creates and deletes announcements for the current user, reading and saving through
 * MySQL stored procedures, and deleting, uploading and downloading attachments through
 * PengumumanRest. GetDataPengumuman fills a grid through BindData, and GetDetailPengumuman copies
 * one record into the public properties. DownloadFile then works from FileTautan, so it needs a
 * successful detail load first. Each user-facing method shows a warning box on failure and returns
 * false or nothing instead of throwing, and several also log the error through DebugHelper.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.RestApi;
using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Controllers
{
    public class PengumumanController : DbConnection
    {
        private readonly PengumumanRest _infoRest = new PengumumanRest();
        private readonly NotifHelper _notif = new NotifHelper();
        private readonly FileHelper _file = new FileHelper();

        /// <summary>
        /// Set after each successful list load to whether any row came back; a failed load leaves
        /// the previous value in place.
        /// </summary>
        public bool IsDataExist;

        public string TanggalBuat { get; private set; }
        public string TanggalAkhir { get; private set; }
        public string JenisInfo { get; private set; }
        public string Perihal { get; private set; }
        public string NamaPembuat { get; private set; }
        public string NamaOpd { get; private set; }
        public string IsiPengumuman { get; private set; }
        public string StatusTautan { get; private set; }
        public string FileTautan { get; private set; }
        public BindingSource BindData = new BindingSource();

        /// <summary>
        /// The grid is bound only when rows exist, and the content, link and id columns are then
        /// hidden from view but kept in the data source, so code reading the selected row can still
        /// get them. With no rows the grid is hidden, and BindData still points to the empty table.
        /// </summary>
        public void GetDataPengumuman(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                DataTable dt = new DataTable();
                using (MySqlConnection conn = GetDbConnection())
                using (MySqlCommand cmd = new MySqlCommand("sp_list_pengumuman", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                    
                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);
                            BindData.DataSource = dt;

                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;

                                DataGridHelper.FormatTable(dataGrid);
                                dataGrid.TableDescriptor.VisibleColumns.Remove("isi_info");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("tautan");

                                dataGrid.TableDescriptor.VisibleColumns.Remove("info_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("user_id");
                            }

                            IsDataExist = dt.Rows.Count > 0;
                            dataGrid.Visible = IsDataExist;
                        }
                    }
                    catch (Exception ex)
                    {
                        _notif.MsgBoxWarning("Gagal load data pengumuman.", "");
                        DebugHelper.ErrorLog("PENGUMUMAN", "LOAD DATA", nameof(PengumumanController), nameof(GetDataPengumuman), ex, true);
                    }
                }
            }
        }

        /// <summary>
        /// Columns 0 to 8 of the first row are copied by position, so the column order returned by
        /// sp_detail_pengumuman must match. Only column 8 may be NULL; a NULL in any earlier column
        /// throws, which ends in the warning and false with some properties already overwritten.
        /// </summary>
        public bool GetDetailPengumuman(int idData, Form form)
        {
            using (new WaitCursor(form))
            {
                using (MySqlConnection conn = GetDbConnection())
                using (MySqlCommand cmd = new MySqlCommand("sp_detail_pengumuman", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_info_id", idData);

                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (!reader.HasRows)
                            {
                                _notif.MsgBoxWarning("Data Pengumuman tidak ditemukan.", "");
                                return false;
                            }

                            reader.Read();

                            TanggalBuat = reader.GetString(0);
                            TanggalAkhir = reader.GetString(1);
                            JenisInfo = reader.GetString(2);
                            Perihal = reader.GetString(3);
                            NamaPembuat = reader.GetString(4);
                            NamaOpd = reader.GetString(5);
                            IsiPengumuman = reader.GetString(6);
                            StatusTautan = reader.GetString(7);
                            FileTautan = reader.IsDBNull(8) ? "" : reader.GetString(8);
                        }

                        return true;
                    }
                    catch (Exception)
                    {
                        _notif.MsgBoxWarning("Gagal load data pengumuman.", "");
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Saves through sp_save_pengumuman, whose scalar result must be the new record id, since
        /// that id is then used to upload the attachment at tautan. The record is saved before the
        /// upload, so a failed upload only shows its own warning and the method still returns true.
        /// </summary>
        public bool SimpanDataPengumuman(string tanggalAkhir, string jenis, int opdId, string perihal, string isiInfo, string tautan, Form form)
        {
            using (new WaitCursor(form))
            {
                using (MySqlConnection conn = GetDbConnection())
                using (MySqlCommand cmd = new MySqlCommand("sp_save_pengumuman", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_tanggal_akhir", tanggalAkhir);
                        cmd.Parameters.AddWithValue("@p_jenis", jenis);
                        cmd.Parameters.AddWithValue("@p_opd_id", opdId);
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_perihal", perihal);
                        cmd.Parameters.AddWithValue("@p_isi", isiInfo);

                        int id = Convert.ToInt32(cmd.ExecuteScalar());

                        // An empty tautan means no attachment was chosen.
                        if (tautan != string.Empty)
                        {
                            UploadFile(id, tautan);
                        }

                        return true;
                    }
                    catch (Exception ex)
                    {
                        _notif.MsgBoxWarning("Gagal simpan data pengumuman.", "");
                        DebugHelper.ErrorLog("PENGUMUMAN", "TAMBAH", GetType().Name, "SimpanDataPengumuman", ex);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Group "0" may delete any announcement, and every other user only those whose ownerId
        /// equals their own UserId. This check runs before the wait cursor is shown, and the delete
        /// itself goes through the REST client, not the database.
        /// </summary>
        public bool HapusDataPengumuman(int idData, int ownerId, Form form)
        {
            if (Globals.UserGrup != "0" && ownerId != Globals.UserId)
            {
                _notif.MsgBoxWarning("Anda tidak bisa menghapus pengumuman yang bukan milik anda.", "");
                return false;
            }

            using (new WaitCursor(form))
            {
                bool isSuccess = _infoRest.HapusPengumuman(idData);

                if (!isSuccess)
                {
                    _notif.MsgBoxWarning("Gagal hapus data pengumuman.", "");
                }

                return isSuccess;
            }
        }

        private void UploadFile(int idData, string tautan)
        {
            // Format "N" gives 32 hex digits without hyphens, a new value for each upload that is
            // sent along with the record id.
            string guid = Guid.NewGuid().ToString("N");
            if (!_infoRest.UploadFile(idData, guid, tautan))
            {
                _notif.MsgBoxWarning("Pengumuman berhasil disimpan tapi gagal upload file lampiran.", "");
            }
        }

        /// <summary>
        /// Fetches the attachment named by FileTautan into a new, randomly named folder under the
        /// system temp path, then either hands it to Process.Start or copies it to a path picked in
        /// a save dialog. Errors here are only logged, so the user sees no message when, for
        /// example, the download throws.
        /// </summary>
        public void DownloadFile(bool openFile)
        {
            string tempPath = Path.GetTempPath() + Path.GetRandomFileName();
            try
            {
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                string tempFile = Path.GetFullPath(Path.Combine(tempPath, FileTautan));
                // The trailing separator makes the prefix test accept only paths inside the new
                // folder: with tempDir C:\Temp\ab.cd\, a FileTautan of report.pdf resolves to
                // C:\Temp\ab.cd\report.pdf and passes, while ..\x.pdf resolves to C:\Temp\x.pdf
                // and is refused, as is a sibling such as C:\Temp\ab.cdx. The test runs before the
                // download, so a refused name never reaches the REST call.
                string tempDir = Path.GetFullPath(tempPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

                if (!tempFile.StartsWith(tempDir, StringComparison.OrdinalIgnoreCase))
                {
                    _notif.MsgBoxWarning("Gagal buka tautan pengumuman.", "");
                    return;
                }

                byte[] fileResult = _infoRest.DownloadFile(FileTautan);
                bool isConvert = _file.BytesToFile(fileResult, tempFile);

                if (!isConvert)
                {
                    _notif.MsgBoxWarning("Gagal buka tautan pengumuman.", "");
                    return;
                }

                if (openFile)
                {
                    Process.Start(tempFile);
                }
                else
                {
                    // DefaultExt takes the extension without its dot, e.g. lampiran.pdf gives pdf,
                    // and AddExtension appends it when the user types a name without one.
                    string fileExt = Path.GetExtension(FileTautan).Replace(".", "");

                    SaveFileDialog dialog = new SaveFileDialog
                    {
                        Title = "Download tautan",
                        DefaultExt = fileExt,
                        AddExtension = true
                    };

                    // File.Copy overwrites any existing file at the chosen path; the save dialog
                    // is what asks the user about that first.
                    if (dialog.ShowDialog() == DialogResult.OK && dialog.CheckPathExists)
                    {
                        File.Copy(tempFile, dialog.FileName, true);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("PENGUMUMAN", "DOWNLOAD", GetType().Name, "DownloadFile", ex);
            }
        }
    }
}
