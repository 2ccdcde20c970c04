/*
 * Wraps the suratkhusus endpoints of the MHDOC API: saving a record together with its file as a
 * multipart upload, downloading the stored file, and deleting either the whole record or only its
 * file. The constructor builds the base URL from the stored "MHDOC" host, shares it through
 * Globals.ApiAppBaseUrl, and prints it. Each method creates its own RestClient with a using
 * declaration, so the client is disposed when the method ends. Each method also authenticates with
 * Globals.ApiToken and, after logging any non-200 status or exception, returns false or null.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using id.go.torlator.mhdoc.Helper;
using Mime = MimeTypes;
using RestSharp;
using RestSharp.Authenticators;

namespace id.go.torlator.mhdoc.RestApi
{
    internal class SuratKhususRest
    {
        private readonly string _mainUrl;
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public SuratKhususRest()
        {
            _mainUrl = "https://" + _dbHelper.LoadApiInfo("MHDOC")[0] + "/api";
            Globals.ApiAppBaseUrl = _mainUrl;
            Console.WriteLine(@"API URL: " + _mainUrl);
        }

        /// <summary>
        /// The user id is a parameter here rather than Globals.UserId, so the caller decides who
        /// the record is saved for.
        /// </summary>
        public async Task<bool> SimpanSuratKhusus(int idSurat, int idUser, string ket, string fileName)
        {
            try
            {
                var url = _mainUrl + "/suratkhusus/simpan";

                using var client = new RestClient();
                var request = new RestRequest(url, Method.Post);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.RequestFormat = DataFormat.Json;

                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("cache-control", "no-cache");
                // The form carries IdSurat, IdUser and Ket as text fields, and the file as
                // FileSurat with a MIME type taken from its extension.
                request.AddParameter("IdSurat", idSurat);
                request.AddParameter("IdUser", idUser);
                request.AddParameter("Ket", ket);
                request.AddFile("FileSurat", fileName, Mime.MimeTypeMap.GetMimeType(System.IO.Path.GetExtension(fileName)));

                // Awaited, so the upload does not block the caller's thread.
                var response = await client.ExecutePostAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    // A 401 answer also shows a warning box through NotifHelper before the same
                    // exception is thrown. The user sees the message, and the method still returns
                    // false.
                    if (response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        _notifHelper.MsgBoxWarning("Nama pegawai sudah ada.", "");
                    }

                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure in this class is logged under the "MULTI DOKUMEN" category.
                DebugHelper.ErrorLog("MULTI DOKUMEN", "HTTP", "SuratKhususRest", "SimpanSuratKhusus", ex, true);
                return false;
            }
        }

        public async Task<byte[]> DownloadFile(int idData)
        {
            try
            {
                // The record's id is sent in the query string of a GET.
                var url = $"{_mainUrl}/suratkhusus/download?id={idData}";

                using var client = new RestClient();
                var request = new RestRequest(url, Method.Get);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                // Writes the full request URL to the console before sending.
                Console.WriteLine(url);

                var response = await client.ExecuteGetAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // Returns the stored file as raw bytes, or null when the status is not 200 or the
                // call throws.
                return response.RawBytes;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("MULTI DOKUMEN", "HTTP", "SuratKhususRest", "DownloadFile", ex, true);
                return null;
            }
        }

        public async Task<bool> HapusSurat(int idData)
        {
            try
            {
                // Deletes the whole record through /suratkhusus/hapus. HapusFile uses the same id
                // with /suratkhusus/hapus_file.
                var url = $"{_mainUrl}/suratkhusus/hapus?id={idData}";

                using var client = new RestClient();
                var request = new RestRequest(url, Method.Delete);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                // ExecuteAsync sends the request with the DELETE method set on it.
                var response = await client.ExecuteAsync(request);

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("MULTI DOKUMEN", "HTTP", "SuratKhususRest", "HapusSurat", ex, true);
                return false;
            }
        }

        public async Task<bool> HapusFile(int idData)
        {
            try
            {
                // Only the file linked to the record is removed, through the separate hapus_file
                // path.
                var url = $"{_mainUrl}/suratkhusus/hapus_file?id={idData}";

                using var client = new RestClient();
                var request = new RestRequest(url, Method.Delete);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                var response = await client.ExecuteAsync(request);

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // Returns true only for a 200 answer; any other status or exception is logged and
                // gives false.
                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("MULTI DOKUMEN", "HTTP", "SuratKhususRest", "HapusFile", ex, true);
                return false;
            }
        }
    }
}
