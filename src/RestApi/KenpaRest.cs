/*
 * Uploads, downloads and deletes kenpa letter files on the MHDOC API. Every method sends the
 * sign-in JWT. Any status other than 200, or any exception, is logged under "KENPA" and becomes
 * false or null.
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
    internal class KenpaRest
    {
        private readonly string _mainUrl;
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();

        public KenpaRest()
        {
            // Same host key as the other MHDOC clients, and the base URL is written back to
            // Globals like theirs.
            _mainUrl = "https://" + _dbHelper.LoadApiInfo("MHDOC")[0] + "/api";
            Globals.ApiAppBaseUrl = _mainUrl;
        }

        public async Task<bool> SimpanSuratKenpa(int idKenpa, int idUser, string uuid, string ket, string fileName)
        {
            try
            {
                var url = _mainUrl + "/kenpa/simpan";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Post);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                // Text values go out as form fields and the letter as a file part, so the request
                // is sent as multipart form data rather than JSON.
                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddParameter("IdKenpa", idKenpa);
                request.AddParameter("IdUser", idUser);
                request.AddParameter("Uuid", uuid);
                request.AddParameter("Ket", ket);
                // fileName is a local path whose file is read when the request is sent; the MIME
                // type is chosen by extension, so ".pdf" gives "application/pdf", and a missing
                // file throws into the catch below.
                request.AddFile("FileSurat", fileName, Mime.MimeTypeMap.GetMimeType(System.IO.Path.GetExtension(fileName)));

                var response = await client.ExecutePostAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception($"HttpStatusCode: {(int)response.StatusCode}, Content: {response.Content}");
                }

                // Only a 200 reply reaches here; the response body is ignored.
                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("KENPA", "HTTP", "KenpaRest", "SimpanSuratKenpa", ex, true);
                return false;
            }
        }

        public async Task<byte[]> DownloadFile(int idFile)
        {
            try
            {
                var url = $"{_mainUrl}/kenpa/download?id={idFile}";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Get);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                // Awaited, unlike the blocking downloads in ArsipRest and BeritaRest, so the UI
                // thread stays free while the file arrives.
                var response = await client.ExecuteGetAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception($"HttpStatusCode: {(int)response.StatusCode}, Content: {response.Content}");
                }

                // The file's bytes as received; null comes back only from the catch.
                return response.RawBytes;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("KENPA", "HTTP", "KenpaRest", "DownloadFile", ex, true);
                return null;
            }
        }

        public async Task<bool> HapusKenpaFile(int fileId)
        {
            try
            {
                var url = $"{_mainUrl}/kenpa/hapus_file?id={fileId}";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Delete);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                // ExecuteAsync runs the request with the DELETE method set on it above.
                var response = await client.ExecuteAsync(request);
                // Only 200 counts as deleted; any other status, including other 2xx codes, is
                // logged and returns false.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception($"HttpStatusCode: {(int)response.StatusCode}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("KENPA", "HTTP", "KenpaRest", "HapusKenpaFile", ex, true);
                return false;
            }
        }
    }
}
