/*
 * Calls the server's template and signing routes: deleting a template record, uploading and
 * downloading its file, and sending a document for a test signature. The constructor builds the
 * base URL from the same MHDOC entry as SuratRest and overwrites Globals.ApiAppBaseUrl with it.
 * Each method opens its own RestClient with the JWT in Globals.ApiToken and treats any status but
 * 200 as failure. Failures are logged through DebugHelper, and the method returns false or null
 * instead of throwing.
 */
using Guna.UI2.WinForms;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Threading.Tasks;
using System.Web;
using id.go.torlator.mhdoc.Helper;
using System.Net;
using Telerik.WinControls;
using System.IO;
using MimeTypes;
using AutoUpdaterDotNET;

namespace id.go.torlator.mhdoc.RestApi
{
    class TemplateRest
    {
        private readonly string _mainUrl;
        private readonly DatabaseHelper _db = new DatabaseHelper();
        public TemplateRest()
        {
            // Element 0 of the loaded info is the host; an empty array throws here, outside any
            // catch.
            var apiInfo = _db.LoadApiInfo("MHDOC");
            _mainUrl = $"https://{apiInfo[0]}/api";
            Globals.ApiAppBaseUrl = this._mainUrl;
            Console.WriteLine($"API URL: {_mainUrl}");
        }

        /// <summary>
        /// Unlike the delete calls in SuratRest, the id goes in the query string, and no body or
        /// user id is sent.
        /// </summary>
        public async Task<bool> HapusTemplateSurat(int idData)
        {
            try
            {
                var url = $"{_mainUrl}/template/hapus_data?id={idData}";
                using var client = new RestClient();
                var request = new RestRequest(url, Method.Delete);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                var response = await client.ExecuteAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    // The "API says:" prefix appears in the log only for non-200 replies, which
                    // tells them apart from other exceptions caught below.
                    throw new Exception($"API says: HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("TEMPLATE", "HTTP", "TemplateRest", "HapusTemplateSurat", exp);
                return false;
            }
        }

        /// <summary>
        /// Uploads a template file with its record id, an IdOpd value and a caller uuid as
        /// multipart form data. namaFile is the local path, and its extension also picks the MIME
        /// type.
        /// </summary>
        public async Task<bool> UploadFileTemplateSurat(int idData, int idOpd, string uuidFile, string namaFile)
        {
            try
            {
                string fUrl = $"{_mainUrl}/template/upload_file";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Post);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                // DataFormat.None keeps RestSharp from serializing a body, so only the form fields
                // and the file are sent.
                request.RequestFormat = RestSharp.DataFormat.None;
                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("cache-control", "no-cache");
                request.AddParameter("IdData", idData, ParameterType.GetOrPost);
                request.AddParameter("IdOpd", idOpd, ParameterType.GetOrPost);
                request.AddParameter("UuidFile", uuidFile, ParameterType.GetOrPost);
                request.AddFile("FileTemplate", namaFile, MimeTypeMap.GetMimeType(Path.GetExtension(namaFile)));

                var response = await client.ExecutePostAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"API says: HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("TEMPLATE", "HTTP", "TemplateRest", "UploadFileTemplateSurat", exp);
                return false;
            }
        }
        /// <summary>
        /// Returns the template file bytes for one record, or null after any failure.
        /// </summary>
        public async Task<byte[]> DownloadFileTemplate(int idData)
        {
            try
            {
                var fUrl = $"{_mainUrl}/template/download_file?id={idData}";
                using var client = new RestClient();
                var request = new RestRequest(fUrl, Method.Get);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                var response = await client.ExecuteGetAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return response.RawBytes;
            }
            catch (Exception exp)
            {
                // Passes an extra false argument to ErrorLog, which the other calls here leave
                // out.
                DebugHelper.ErrorLog("TEMPLATE", "HTTP", "TemplateRest", nameof(DownloadFileTemplate), exp, false);
                return null;
            }
        }

        /// <summary>
        /// Posts a document to sign/tag_sign together with a NIK, a pass key, tag text and
        /// signature width and height, marking the source as TEST SIGN. It returns the response
        /// body bytes. Width and height are sent as given, with no range check here.
        /// </summary>
        public async Task<byte[]> TestSign(string nik, string passKey, string signTag, int signW, int signH, string namaFile)
        {
            try
            {
                var url = $"{_mainUrl}/sign/tag_sign";
                using var client = new RestClient();
                var request = new RestRequest(url, Method.Post);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.RequestFormat = RestSharp.DataFormat.None;
                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("cache-control", "no-cache");
                request.AddParameter("SignUserNik", nik, ParameterType.GetOrPost);
                request.AddParameter("SignUserPasskey", passKey, ParameterType.GetOrPost);
                request.AddParameter("SignTag", signTag, ParameterType.GetOrPost);
                request.AddParameter("SignWidth", signW, ParameterType.GetOrPost);
                request.AddParameter("SignHeight", signH, ParameterType.GetOrPost);
                // A fixed source label, so every call from this method reaches the server tagged
                // the same way.
                request.AddParameter("SumberSign", "TEST SIGN", ParameterType.GetOrPost);
                request.AddFile("FileDokumen", namaFile, MimeTypeMap.GetMimeType(Path.GetExtension(namaFile)));

                var response = await client.ExecutePostAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var statusCode = (int)response.StatusCode;
                    throw new Exception($"API says: HttpStatusCode: {statusCode}, Content: {response.Content}");
                }

                return response.RawBytes;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("TEMPLATE", "HTTP", "TemplateRest", "TestSign", exp);
                // Null means failure of any kind, so a refused request and a network error look
                // the same to the caller; only the log tells them apart.
                return null;
            }
        }
    }
}
