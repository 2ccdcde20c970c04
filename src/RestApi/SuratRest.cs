/*
 * Makes the HTTP calls for three groups of records under the suratmasuk, suratkeluar and
 * suratlangsung routes: deleting, uploading, saving, rejecting and downloading their files. The
 * constructor reads a host through DatabaseHelper, fixes the base URL and publishes it in
 * Globals.ApiAppBaseUrl. Every method then builds its own RestClient, attaches a JWT from
 * Globals.ApiToken and often reads Globals.UserId, so both must be set before any call. Each
 * method turns any status other than 200 into an exception that its own catch logs through
 * DebugHelper. Callers therefore only see true/false or bytes/null, never an exception, and a few
 * methods also show a NotifHelper warning before failing.
 */
using Guna.UI2.WinForms;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using id.go.torlator.mhdoc.Helper;
using System.Net;
using Telerik.WinControls;
using System.IO;
using ZXing;
using MimeTypes;
using AutoUpdaterDotNET;

namespace id.go.torlator.mhdoc.RestApi
{
    class SuratRest
    {
        private readonly string _mainUrl;
        private DatabaseHelper _dbHelper = new DatabaseHelper();
        private NotifHelper _notifHelper = new NotifHelper();
        public SuratRest()
        {
            // Only element 0 is used, as the host; an empty array throws IndexOutOfRangeException
            // here, and no try catches it.
            string[] apiInfo = _dbHelper.LoadApiInfo("MHDOC");
            _mainUrl = $"https://{apiInfo[0]}/api";
            // Overwrites the shared global on every construction, and TemplateRest does the same,
            // so the latest instance sets it, though both build it from the same MHDOC entry.
            Globals.ApiAppBaseUrl = this._mainUrl;
            Console.WriteLine($"API URL: {_mainUrl}");
        }
        /// <summary>
        /// Sends a DELETE to suratmasuk/hapus with the record id and current user id as a JSON
        /// body. Only status 200 returns true; a 204 No Content, for example, also counts as
        /// failure and yields false.
        /// </summary>
        public async Task<bool> HapusSuratMasuk(int idData)
        {
            try
            {
                string fUrl = $"{_mainUrl}/suratmasuk/hapus";
                // A fresh client per call, disposed when the method returns; calls share nothing
                // but the globals.
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Delete);
                // The token is read at call time, so a token replaced in Globals applies from the
                // next request on.
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                var objReq = new
                {
                    Id = idData,
                    UserId = Globals.UserId
                };

                request.AddJsonBody(objReq, "application/json");
                var response = await client.ExecuteAsync(request);
                // Any status other than 200 becomes an exception so the single catch below handles
                // both server refusals and thrown errors the same way.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception exp)
            {
                // The log label carries the id, e.g. HapusSuratMasuk::42, so the failing record
                // can be traced.
                DebugHelper.ErrorLog("SURAT MASUK", "HTTP", "SuratRest", $"HapusSuratMasuk::{idData}", exp);
                return false;
            }
        }
        /// <summary>
        /// Posts one file as multipart form data together with the record id, the user id and a
        /// caller-supplied uuid. fileLampiran is a local file path, and its content becomes the
        /// FileLampiran part.
        /// </summary>
        public async Task<bool> UploadLampiranSuratMasuk(int idData, string uuidFile, string fileLampiran)
        {
            try
            {
                string fUrl = $"{_mainUrl}/suratmasuk/upload";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Post);
                // DataFormat.None stops RestSharp from serializing a JSON or XML body, so the
                // GetOrPost parameters and the file make up the multipart body.
                request.RequestFormat = RestSharp.DataFormat.None;
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("cache-control", "no-cache");
                request.AddParameter("IdData", idData, ParameterType.GetOrPost);
                request.AddParameter("IdUser", Globals.UserId.ToString(), ParameterType.GetOrPost);
                request.AddParameter("UuidLampiran", uuidFile, ParameterType.GetOrPost);
                // The MIME type comes from the extension with its dot: report.pdf gives .pdf,
                // which MimeTypeMap maps to application/pdf.
                request.AddFile("FileLampiran", fileLampiran, MimeTypeMap.GetMimeType(Path.GetExtension(fileLampiran)));

                var response = await client.ExecutePostAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("SURAT MASUK", "HTTP", "SuratRest", $"UploadLampiranSuratMasuk::{idData}", exp);
                return false;
            }
        }

        /// <summary>
        /// Unlike the other methods, this one is synchronous. It blocks the calling thread on
        /// .Result until the response arrives, then returns the raw body bytes, or null after any
        /// failure.
        /// </summary>
        public byte[] DownloadLampiranSuratMasuk(string fileName)
        {
            try
            {
                // The file name is percent-escaped so spaces and reserved characters survive in
                // the query, e.g. "surat 1.pdf" becomes surat%201.pdf. The id parameter carries
                // the current user id, not a record id.
                var url = $"{_mainUrl}/suratmasuk/download?id={Globals.UserId}&fn={Uri.EscapeDataString(fileName)}";
                using var client = new RestClient();
                var request = new RestRequest(url, Method.Get);
                // Prints the full URL, file name included, to the console.
                Console.WriteLine(url);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                var response = client.ExecuteAsync(request).Result;
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                // RawBytes is the body as received, with no decoding.
                return response.RawBytes;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("SURAT MASUK", "HTTP", "SuratRest", $"DownloadLampiranSuratMasuk::{fileName}", exp);
                return null;
            }
        }

        /// <summary>
        /// Posts a new outgoing record as one multipart request. The template id, date and number
        /// text, subject, uuid, message and recipient id go as form fields, and the file at
        /// fileName goes as FileSurat. Text values are sent as given, with no checks here.
        /// </summary>
        public async Task<bool> SimpanSuratKeluar(int idTemplate, string tanggalSurat, string nomorSurat, string perihal, string uuid, string pesan, int idPenerima, string fileName)
        {
            try
            {
                string fUrl = $"{_mainUrl}/suratkeluar/simpan";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Post);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.RequestFormat = RestSharp.DataFormat.None;
                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("cache-control", "no-cache");
                request.AddParameter("IdUser", Globals.UserId.ToString(), ParameterType.GetOrPost);
                request.AddParameter("IdTemplate", idTemplate, ParameterType.GetOrPost);
                request.AddParameter("TanggalSurat", tanggalSurat, ParameterType.GetOrPost);
                request.AddParameter("NomorSurat", nomorSurat, ParameterType.GetOrPost);
                request.AddParameter("Perihal", perihal, ParameterType.GetOrPost);
                request.AddParameter("UuidSurat", uuid, ParameterType.GetOrPost);
                request.AddParameter("Pesan", pesan, ParameterType.GetOrPost);
                request.AddParameter("IdPenerima", idPenerima, ParameterType.GetOrPost);
                request.AddFile("FileSurat", fileName, MimeTypeMap.GetMimeType(Path.GetExtension(fileName)));

                var response = await client.ExecutePostAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return true;

            }
            catch (Exception exp)
            {
                // Unlike the other log calls here, this label carries no id.
                DebugHelper.ErrorLog("SURAT KELUAR", "HTTP", "SuratRest", "SimpanSuratKeluar", exp);
                return false;
            }
        }
        /// <summary>
        /// Posts the record id, the user id and a message as JSON to suratkeluar/tolak; only status
        /// 200 counts as success.
        /// </summary>
        public async Task<bool> TolakSuratKeluar(int idData, string pesan)
        {
            try
            {
                string fUrl = $"{_mainUrl}/suratkeluar/tolak";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Post);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                var objReq = new
                {
                    Id = idData,
                    UserId = Globals.UserId,
                    Pesan = pesan
                };

                request.AddJsonBody(objReq, "application/json");
                var response = await client.ExecutePostAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("SURAT KELUAR", "HTTP", "SuratRest", $"TolakSuratKeluar::{idData}", exp);
                return false;
            }
        }
        /// <summary>
        /// Same shape as HapusSuratMasuk but against suratkeluar/hapus: a DELETE whose JSON body
        /// holds the record id and user id.
        /// </summary>
        public async Task<bool> HapusSuratKeluar(int idData)
        {
            try
            {
                string fUrl = $"{_mainUrl}/suratkeluar/hapus";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Delete);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                var objReq = new
                {
                    Id = idData,
                    UserId = Globals.UserId
                };

                request.AddJsonBody(objReq, "application/json");
                var response = await client.ExecuteAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("SURAT KELUAR", "HTTP", "SuratRest", $"HapusSuratKeluar::{idData}", exp);
                return false;
            }
        }
        /// <summary>
        /// Fetches the stored file for one record by id and returns its bytes, or null after
        /// logging when the status is not 200.
        /// </summary>
        public async Task<byte[]> DownloadFileSuratKeluar(int idData)
        {
            try
            {
                var fUrl = $"{_mainUrl}/suratkeluar/download?id={idData}";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Get);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                var response = await client.ExecuteGetAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    // The ?. and == true together treat null content as no match, so the warning
                    // shows only when the body contains FILE_NOT_EXSIST. The throw follows either
                    // way, so the caller still gets null.
                    if (response.Content?.Contains("FILE_NOT_EXSIST") == true)
                    {
                        _notifHelper.MsgBoxWarning("File Surat Keluar tidak ada.", "");
                    }
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return response.RawBytes;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("SURAT KELUAR", "HTTP", "SuratRest", $"DownloadFileSuratKeluar::{idData}", exp);
                return null;
            }
        }
        /// <summary>
        /// Replaces the file of an existing record by posting the user id, the record id and the
        /// new file as multipart data to suratkeluar/update_file.
        /// </summary>
        public async Task<bool> UpdateFileSurat(int idData, string fileName)
        {
            try
            {
                string fUrl = $"{_mainUrl}/suratkeluar/update_file";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Post);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.RequestFormat = RestSharp.DataFormat.None;
                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("cache-control", "no-cache");
                request.AddParameter("IdUser", Globals.UserId.ToString(), ParameterType.GetOrPost);
                request.AddParameter("IdSurat", idData, ParameterType.GetOrPost);
                request.AddFile("FileSurat", fileName, MimeTypeMap.GetMimeType(Path.GetExtension(fileName)));

                var response = await client.ExecutePostAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("SURAT KELUAR", "HTTP", "SuratRest", $"$UpdateFileSurat::{idData}", exp);
                return false;
            }
        }

        /// <summary>
        /// Posts a direct document with date, subject, message, recipient and file. Unlike
        /// SimpanSuratKeluar it sends no template, number or uuid, and it warns the user itself
        /// when the server refuses.
        /// </summary>
        public async Task<bool> SimpanSuratLangsung(string tanggalSurat, string perihal, string pesan, int idPenerima, string fileName)
        {
            try
            {
                string fUrl = $"{_mainUrl}/suratlangsung/simpan";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Post);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.RequestFormat = RestSharp.DataFormat.None;
                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("cache-control", "no-cache");
                request.AddParameter("IdUser", Globals.UserId.ToString(), ParameterType.GetOrPost);
                request.AddParameter("TanggalSurat", tanggalSurat, ParameterType.GetOrPost);
                request.AddParameter("Perihal", perihal, ParameterType.GetOrPost);
                request.AddParameter("Pesan", pesan, ParameterType.GetOrPost);
                request.AddParameter("IdPenerima", idPenerima, ParameterType.GetOrPost);
                request.AddFile("FileSurat", fileName, MimeTypeMap.GetMimeType(Path.GetExtension(fileName)));

                var response = await client.ExecutePostAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    // Picks the warning text from the body: if the server reports the file is
                    // being used by another process, the message says the file is open elsewhere;
                    // otherwise a generic send-failure text is used.
                    var msg = response.Content?.Contains("being used by another process") == true ? "Gagal kirim dokumen karena file yang dipilih sedang dibuka oleh aplikasi yang lain." : "Gagal kirim dokumen. Periksa file yang dikirim atau cek koneksi internet. Jika tetap gagal, mohon hubungi admin.";
                    // The box appears before the throw, so the user is told at once and the log
                    // entry still records the full status and body.
                    _notifHelper.MsgBoxWarning(msg, "");
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return true;

            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("KIRIM DOKUMEN", "HTTP", "SuratRest", "SimpanSuratLangsung", exp);
                return false;
            }
        }

        /// <summary>
        /// A DELETE to suratlangsung/hapus with the record id and user id in a JSON body; failures
        /// are logged under the KIRIM DOKUMEN group.
        /// </summary>
        public async Task<bool> HapusSuratLangsung(int idData)
        {
            try
            {
                string fUrl = $"{_mainUrl}/suratlangsung/hapus";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Delete);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                var objReq = new
                {
                    Id = idData,
                    UserId = Globals.UserId
                };

                request.AddJsonBody(objReq, "application/json");
                var response = await client.ExecuteAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("KIRIM DOKUMEN", "HTTP", "SuratRest", $"HapusSuratLangsung::{idData}", exp);
                return false;
            }
        }

        /// <summary>
        /// Mirrors DownloadFileSuratKeluar against suratlangsung/download, including the
        /// FILE_NOT_EXSIST check and the same warning text.
        /// </summary>
        public async Task<byte[]> DownloadFileSuratLangsung(int idData)
        {
            try
            {
                var fUrl = $"{_mainUrl}/suratlangsung/download?id={idData}";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Get);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                var response = await client.ExecuteGetAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    if (response.Content?.Contains("FILE_NOT_EXSIST") == true)
                    {
                        _notifHelper.MsgBoxWarning("File Surat Keluar tidak ada.", "");
                    }
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return response.RawBytes;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("KIRIM DOKUMEN", "HTTP", "SuratRest", $"DownloadFileSuratLangsung::{idData}", exp);
                return null;
            }
        }
    }
}
