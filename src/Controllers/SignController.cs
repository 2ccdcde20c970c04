/*
 * Handles e-signature tasks: uploading, downloading and deleting a user's signature image through
 * SignRest, reading a signature placement from template_surat_sign, fetching a letter by QR code,
 * and asking the service to sign letters. GetTemplateSurat stores the placement it reads in the
 * privately set properties, so callers read SignGrup, SignPage, SignX and the others only after it
 * returns true. Downloads are written to a temp folder under a fresh GUID name, and the method
 * returns that path or null. Most methods show a wait cursor and report failures as message boxes
 * and DebugHelper logs instead of exceptions.
 */
using id.go.torlator.mhdoc.Helper;
using MySql.Data.MySqlClient;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.RestApi;
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace id.go.torlator.mhdoc.Controllers
{
    public class SignController : DbConnection
    {
        private readonly NotifHelper _notifHelper = new NotifHelper();
        private readonly SignRest _signRest = new SignRest();

        #region setget

        /// <summary>
        /// Set only by GetTemplateSurat and kept from its last successful call. A false return for
        /// a missing row leaves them unchanged, but an error partway through reading can leave some
        /// of them updated and others not.
        /// </summary>
        public string SignGrup { get; private set; }
        public string SignVisible { get; private set; }
        public int SignPage { get; private set; }
        public int SignX { get; private set; }
        public int SignY { get; private set; }
        public int SignWidth { get; private set; }
        public int SignHeight { get; private set; }


        #endregion

        #region FUNGSI

        /// <summary>
        /// Uploads fileName as the signature image for userId. On success it looks up nama_lengkap
        /// in pegawai only to put the name into the event log entry.
        /// </summary>
        public async Task<bool> UploadSignFile(int userId, string fileName, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;

                    var isSuccess = await _signRest.UploadSignFile(userId, fileName);

                    if (isSuccess)
                    {
                        _notifHelper.MsgBoxInfo("File foto/gambar eSign telah disimpan.");
                        var nama = new DatabaseHelper().GetDataFromTable("nama_lengkap", "pegawai",
                            "user_id", userId);

                        DebugHelper.EventLog("SIGN", "UPLOAD FILE", "SUCCESS",
                            string.Format("[TAMBAH] ID: '{0}', Nama: {1}",
                                userId,
                                nama
                            ));

                        return true;
                    }
                    else
                    {
                        _notifHelper.MsgBoxWarning("Gagal upload file foto/gambar eSign");
                        return false;
                    }
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SIGN", "UPLOAD FILE", this.GetType().Name, nameof(UploadSignFile), e);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Saves the signature image for idData as a .jpg named by a new GUID in tempFolder,
        /// creating the folder if needed, and returns that path. Each call writes a new file,
        /// because the "N" format gives 32 hex digits with no hyphens. An empty reply, a failed
        /// write or an exception returns null with no message box.
        /// </summary>
        public async Task<string> DownloadSignFile(string tempFolder, int idData, Form ownerForm)
        {
            using (new WaitCursor(ownerForm))
            {
                try
                {
                    var fileGuid = Guid.NewGuid().ToString("N");
                    var destFn = Path.Combine(tempFolder, fileGuid + ".jpg");

                    // buat tempFolder jika ngga ada
                    if (!Directory.Exists(tempFolder)) Directory.CreateDirectory(tempFolder);

                    var byteArr = await _signRest.DownloadSignFile(idData);
                    if (byteArr is null) return null;

                    return !new FileHelper().BytesToFile(byteArr, destFn) ? null : destFn;
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SIGN", "DOWNLOAD FILE", this.GetType().Name, nameof(DownloadSignFile), e);
                    return null;
                }
            }
        }

        /// <summary>
        /// Uses the same GUID temp-file pattern with a .pdf name for the document that qrCode
        /// points to. A null reply is reported as a code that does not lead to a signed document.
        /// It has no wait cursor and no try/catch, so errors from creating the folder, the REST
        /// call or the write reach the caller.
        /// </summary>
        public async Task<string> VerifikasiSurat(string tempFolder, string qrCode, Form ownerForm)
        {
            var fileGuid = Guid.NewGuid().ToString("N");
            var destFn = Path.Combine(tempFolder, fileGuid + ".pdf");

            // buat tempFolder jika ngga ada
            if (!Directory.Exists(tempFolder)) Directory.CreateDirectory(tempFolder);

            var byteArr = await _signRest.VerifikasiSurat(qrCode);
            if (byteArr is null)
            {
                _notifHelper.MsgBoxWarning("Kode QR tidak menunjuk dokumen yang sudah ditandatangani.");
                return null;
            }

            if (new FileHelper().BytesToFile(byteArr, destFn)) return destFn;
            _notifHelper.MsgBoxWarning("Gagal download file surat.");
            return null;
        }

        /// <summary>
        /// Declining the confirmation returns false before the REST call. A success shows an info
        /// box and writes the user id to the event log.
        /// </summary>
        public async Task<bool> HapusSignFile(int userId, Form ownerForm)
        {
            using (new WaitCursor(ownerForm))
            {
                try
                {
                    if (_notifHelper.MsgBoxQuestion("Hapus file foto/gambar eSign?") == DialogResult.No) return false;

                    if (!await _signRest.HapusSignFile(userId))
                    {
                        _notifHelper.MsgBoxWarning("Gagal hapus file foto/gambar eSign");
                        return false;
                    }

                    _notifHelper.MsgBoxInfo("File foto/gambar eSign telah dihapus.");
                    DebugHelper.EventLog("SIGN", "HAPUS FILE", "SUCCESS", string.Format("[HAPUS] ID: '{0}'", userId));
                    return true;
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SIGN", "HAPUS FILE", this.GetType().Name, nameof(HapusSignFile), e);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads at most one placement row for template idData and sign idSign; no match returns
        /// false. sign_id and sign_visible are read as strings, and the other five columns are read
        /// as 16-bit integers and widened to int. A NULL in any column throws and ends in the catch
        /// with false.
        /// </summary>
        public bool GetTemplateSurat(int idData, int idSign, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    using (var connection = GetDbConnection())
                    using (var cmd = new MySqlCommand(@"SELECT sign_id, sign_visible, sign_page, sign_xaxis, sign_yaxis, sign_width, sign_height FROM template_surat_sign WHERE template_id = @p_template_id AND sign_id = @p_sign_id LIMIT 1", connection) { CommandType = CommandType.Text })
                    {
                        connection.Open();
                        cmd.Parameters.AddWithValue("@p_template_id", idData);
                        cmd.Parameters.AddWithValue("@p_sign_id", idSign);
                        using (var reader = cmd.ExecuteReader())
                        {
                            if (!reader.HasRows) return false;
                            reader.Read();
                            SignGrup = reader.GetString(0);
                            SignVisible = reader.GetString(1);
                            SignPage = reader.GetInt16(2);
                            SignX = reader.GetInt16(3);
                            SignY = reader.GetInt16(4);
                            SignWidth = reader.GetInt16(5);
                            SignHeight = reader.GetInt16(6);

                            return true;
                        }
                    }
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("SIGN", "TEMPLATE", this.GetType().Name, MethodBase.GetCurrentMethod().Name, e);
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends the user, document, NIK and passkey to SignRest.SignSuratKeluar and reads the
        /// reply text. A reply containing sign_files is checked first and reported as a missing
        /// signature file; exactly "OK" means success; anything else is shown as a signing failure.
        /// A null reply throws on Contains and goes to the catch path.
        /// </summary>
        public async Task<bool> SignSuratKeluar(int idUser, int idData, string signNik, string signPasskey, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    var response = await _signRest.SignSuratKeluar(idUser, idData, signNik, signPasskey);

                    if (response.Contains("sign_files"))
                    {
                        _notifHelper.MsgBoxWarning("File tanda tangan digital anda belum ada. Hubungi Admin untuk upload file tanda tangan digital anda.");
                        return false;
                    }

                    if (response != "OK")
                    {
                        _notifHelper.MsgBoxError("Gagal tanda tangan dokumen.");
                        return false;
                    }

                    return true;
                }
                catch (Exception e)
                {
                    _notifHelper.MsgBoxWarning("Gagal sign Surat Keluar.");
                    DebugHelper.ErrorLog("SIGN", "SURAT KELUAR", this.GetType().Name, nameof(SignSuratKeluar), e);
                    return false;
                }
            }
        }

        /// <summary>
        /// Handles the reply exactly as SignSuratKeluar does, but calls SignRest.SignSuratKhusus
        /// and uses its own error text and log label in the catch.
        /// </summary>
        public async Task<bool> SignSuratKhusus(int idUser, int idData, string signNik, string signPasskey, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    var response = await _signRest.SignSuratKhusus(idUser, idData, signNik, signPasskey);

                    if (response.Contains("sign_files"))
                    {
                        _notifHelper.MsgBoxWarning("File tanda tangan digital anda belum ada. Hubungi Admin untuk upload file tanda tangan digital anda.");
                        return false;
                    }

                    if (response != "OK")
                    {
                        _notifHelper.MsgBoxError("Gagal tanda tangan dokumen.");
                        return false;
                    }

                    return true;
                }
                catch (Exception e)
                {
                    _notifHelper.MsgBoxWarning("Gagal sign Multi Dokumen.");
                    DebugHelper.ErrorLog("SIGN", "MULTI DOKUMEN", this.GetType().Name, nameof(SignSuratKhusus), e);
                    return false;
                }
            }
        }

        #endregion
    }
}
