/*
 * Loads the current user's single direct documents into a Syncfusion grouping grid, either the
 * full list or one narrowed by month, year and row limit. It also saves, deletes and downloads
 * those documents. Listing calls MySQL stored procedures directly, while save, delete and download
 * go through the SuratRest client. Every method runs under a WaitCursor on the given form and
 * disables that form while it works. Both list methods share the one BindData instance and set
 * IsDataExist after a load that completes.
 */
using id.go.torlator.mhdoc.Helper;
using MySql.Data.MySqlClient;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.RestApi;

namespace id.go.torlator.mhdoc.Controllers
{
    public class KirimDokumenController : DbConnection
    {
        /// <summary>
        /// One BindingSource reused by both list methods: each load swaps its DataSource, so a grid
        /// already bound to it shows the new table, even an empty one.
        /// </summary>
        public BindingSource BindData = new BindingSource();
        /// <summary>
        /// True when the last completed load returned at least one row; a load that throws leaves
        /// it unchanged.
        /// </summary>
        public bool IsDataExist = false;

        private readonly SuratRest _suratRest = new SuratRest();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        private readonly DocumentHelper _documentHelper = new DocumentHelper();

        public bool RefreshTable { get; set; } = false;
        public string WorkFolder { private get; set; }

        public void GetListSuratLangsung(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // Disabled for the duration of the query; the finally block re-enables it even
                    // when the query or grid setup throws.
                    form.Enabled = false;
                    DataTable table = new DataTable();
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        MySqlCommand cmd = new MySqlCommand("sp_list_surat_langsung", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };
                        using (cmd)
                        {
                            conn.Open();
                            // Restricts the list to the logged-in user, taken from Globals.UserId.
                            cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                table.Load(reader);
                                BindData.DataSource = table;
                                // The grid is rebound and its columns hidden only when rows came
                                // back; with zero rows it is simply hidden below.
                                if (table.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = BindData;
                                    dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {table.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                                    // Removing a column from the visible set only affects display;
                                    // the column stays in the DataTable behind BindData.
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("file_lampiran");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                    DataGridHelper.FormatTable(dataGrid);
                                }
                                IsDataExist = table.Rows.Count > 0;
                                dataGrid.Visible = IsDataExist;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged and swallowed, so the caller can tell only from the
                    // grid's visibility and IsDataExist.
                    DebugHelper.ErrorLog("KIRIM DOKUMEN", "LOAD DATA", "SuratLangsungController", "GetListSuratLangsung", ex);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same flow as GetListSuratLangsung, but month, year and a row limit are passed to a
        /// separate stored procedure.
        /// </summary>
        public void GetListSuratLangsungFiltered(GridGroupingControl dataGrid, int bulan, int tahun, int limit, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    DataTable table = new DataTable();
                    using (MySqlConnection conn = GetDbConnection())
                    {
                        MySqlCommand cmd = new MySqlCommand("sp_list_filtered_surat_langsung", conn)
                        {
                            CommandType = CommandType.StoredProcedure
                        };
                        using (cmd)
                        {
                            conn.Open();
                            cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                            cmd.Parameters.AddWithValue("@p_bulan", bulan);
                            cmd.Parameters.AddWithValue("@p_tahun", tahun);
                            cmd.Parameters.AddWithValue("@p_limit", limit);
                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                table.Load(reader);
                                BindData.DataSource = table;
                                if (table.Rows.Count > 0)
                                {
                                    dataGrid.DataSource = BindData;
                                    dataGrid.GridGroupDropArea.DragColumnHeaderText = $"Total Data: {table.Rows.Count}. Tarik judul kolom ke area ini untuk grup.";
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("surat_id");
                                    // This list hides nama_file where the unfiltered list hides
                                    // file_lampiran, so each hidden set follows its own
                                    // procedure's columns.
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("nama_file");
                                    dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                    DataGridHelper.FormatTable(dataGrid);
                                }
                                IsDataExist = table.Rows.Count > 0;
                                dataGrid.Visible = IsDataExist;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("KIRIM DOKUMEN", "LOAD DATA", "SuratLangsungController", "GetListSuratLangsungFiltered", ex);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        public async Task<bool> SimpanDataSuratLangsung(string tanggalSurat, string perihal, int idPenerima, string pesan, string fileName, Form form)
        {
            using (new WaitCursor(form))
            {
                form.Enabled = false;
                // The REST call takes pesan before idPenerima, unlike this method's own parameter
                // order.
                bool hasil = await _suratRest.SimpanSuratLangsung(tanggalSurat, perihal, pesan, idPenerima, fileName);
                form.Enabled = true;
                return hasil;
            }
        }

        public async Task<bool> HapusDataSuratLangsung(int idData, string perihal, Form form)
        {
            using (new WaitCursor(form))
            {
                form.Enabled = false;
                // Cancelling returns false without contacting the server, the same result as a
                // failed delete, so callers cannot tell the two apart.
                if (_notifHelper.MsgBoxQuestion("Hapus data dokuemn: " + perihal + "?") != DialogResult.Yes)
                {
                    form.Enabled = true;
                    return false;
                }

                bool hasil = await _suratRest.HapusSuratLangsung(idData);
                form.Enabled = true;

                if (hasil == false)
                {
                    _notifHelper.MsgBoxWarning("Gagal hapus data dokumen.");
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Downloads into tempFolder first, then asks the user where to keep a copy; returns the
        /// chosen path, or null on cancel, failure or exception.
        /// </summary>
        public async Task<string> DownloadFileSurat(string tempFolder, int idData, string fileName, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;
                    string destFn = Path.Combine(tempFolder, fileName);
                    if (Directory.Exists(tempFolder) == false)
                    {
                        Directory.CreateDirectory(tempFolder);
                    }

                    var f = await _suratRest.DownloadFileSuratLangsung(idData);
                    // A null payload ends the call here with no message to the user.
                    if (f == null)
                    {
                        return null;
                    }

                    if (new FileHelper().BytesToFile(f, destFn) == false)
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file surat.");
                        return null;
                    }

                    // Example: fileName "memo.docx" gives ext "docx" and the dialog filter "DOCX
                    // file|*.docx".
                    string ext = Path.GetExtension(destFn).Replace(".", "");
                    var dlg = new SaveFileDialog()
                    {
                        Title = "Simpan file surat",
                        Filter = ext.ToUpper() + " file|*." + ext,
                        DefaultExt = ext,
                        AddExtension = true
                    };
                    if (dlg.ShowDialog() != DialogResult.OK || dlg.CheckPathExists == false)
                    {
                        return null;
                    }

                    // Overwrites any existing file at the chosen path; the temporary copy in
                    // tempFolder is left in place.
                    File.Copy(destFn, dlg.FileName, true);
                    return dlg.FileName;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("KIRIM DOKUMEN", "DOWNLOAD", "SuratLangsungController", "DownloadFileSurat", ex);
                    return null;
                }
                finally
                {
                    // Runs on every exit path, including the early null returns above.
                    form.Enabled = true;
                }
            }
        }
    }
}
