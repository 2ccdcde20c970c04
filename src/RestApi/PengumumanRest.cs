/*
 * Wraps three announcement calls to the MHDOC web API: deleting a record, uploading a file for a
 * record, and downloading a stored file by name. The constructor builds the base URL once from the
 * database and also writes it to Globals.ApiAppBaseUrl, which other code can read. Each method
 * opens its own RestClient, signs the request with the JWT in Globals.ApiToken, and waits on the
 * asynchronous call with .Result, so it blocks the caller's thread. Failures never escape; they
 * are logged and returned as false or null.
 */
using System;
using System.Net;
using id.go.torlator.mhdoc.Helper;
using Mime = MimeTypes;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;

namespace id.go.torlator.mhdoc.RestApi
{
    internal class PengumumanRest
    {
        private readonly string _mainUrl;
        private readonly DatabaseHelper _db = new DatabaseHelper();
        private readonly NotifHelper _notif = new NotifHelper();

        public PengumumanRest()
        {
            _mainUrl = "https://" + _db.LoadApiInfo("MHDOC")[0] + "/api";
            // Every REST class here sets this global in its constructor, so the most recently
            // constructed instance decides its value.
            Globals.ApiAppBaseUrl = _mainUrl;
        }

        public bool HapusPengumuman(int idData)
        {
            try
            {
                var url = _mainUrl + "/pengumuman/hapus_pengumuman";

                using var client = new RestClient();
                var request = new RestRequest(url, Method.Post);

                // The token is read when the call is made, not when the object is built, so a
                // token set after construction is still used; it must be set before the call.
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                var body = new
                {
                    IdData = idData,
                    IdUser = Globals.UserId
                };

                request.AddJsonBody(body);
                // .Result waits for the POST to finish and blocks the calling thread until then.
                var response = client.ExecutePostAsync(request).Result;

                // Only 200 counts as success; other 2xx codes such as 204 take the failure path
                // too.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    // This exception only carries the numeric status and the body to the catch
                    // below, for example "HttpStatusCode: 404, Content: ...".
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("PENGUMUMAN", "HTTP", "PengumumanRest", "HapusPengumuman", ex, true);
                // Callers get only a bool; the failure details are kept only in the error log.
                return false;
            }
        }

        public bool UploadFile(int idData, string uuidTautan, string fileTautan)
        {
            try
            {
                var url = _mainUrl + "/pengumuman/upload_file";

                using var client = new RestClient();
                var request = new RestRequest(url, Method.Post);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.RequestFormat = DataFormat.Json;

                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("cache-control", "no-cache");
                request.AddParameter("IdData", idData);
                // Globals.UserId is sent as its string form because multipart form fields are
                // text.
                request.AddParameter("IdUser", Globals.UserId.ToString());
                request.AddParameter("UuidTautan", uuidTautan);
                // The MIME type comes from the file's extension, so "C:\docs\a.pdf" gives ".pdf"
                // and then "application/pdf". The file goes in the multipart field FileTautan,
                // next to the IdData, IdUser and UuidTautan fields.
                request.AddFile("FileTautan", fileTautan, Mime.MimeTypeMap.GetMimeType(System.IO.Path.GetExtension(fileTautan)));

                var response = client.ExecutePostAsync(request).Result;
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("PENGUMUMAN", "HTTP", "PengumumanRest", "UploadFile", ex, true);
                return false;
            }
        }

        public byte[] DownloadFile(string fileName)
        {
            try
            {
                var url = _mainUrl + "/pengumuman/download_file";

                using var client = new RestClient();
                var request = new RestRequest(url, Method.Post);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                // The file is named only in the JSON body, under the key fn, together with the
                // current user id.
                var body = new
                {
                    IdUser = Globals.UserId,
                    fn = fileName
                };

                request.AddJsonBody(body);
                var response = client.ExecutePostAsync(request).Result;

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // Returns the response bytes unchanged. A null return means the status was not 200
                // or an exception was thrown.
                return response.RawBytes;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("PENGUMUMAN", "HTTP", "PengumumanRest", "DownloadFile", ex, true);
                return null;
            }
        }
    }
}
