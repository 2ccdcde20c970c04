/*
 * Fetches attachment lists and file bytes of archived letters from the MHDOC API. Each call builds
 * a fresh RestClient with the JWT from Globals. Any status other than 200 is thrown, then caught,
 * logged through DebugHelper.ErrorLog and turned into a null return, so callers check for null
 * rather than catching exceptions.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Models;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;

namespace id.go.torlator.mhdoc.RestApi
{
    /// <summary>
    /// Files of archived letters: an incoming letter's attachments (by its uuid_surat) and their
    /// files (by stored name), an outgoing letter's PDF (by its uuid_surat).
    /// </summary>
    internal class ArsipRest
    {
        private readonly string _mainUrl;
        private readonly DatabaseHelper _db = new DatabaseHelper();

        public ArsipRest()
        {
            _mainUrl = "https://" + _db.LoadApiInfo("MHDOC")[0] + "/api";
            Globals.ApiAppBaseUrl = _mainUrl;
        }

        public async Task<List<ListLampiran>> LampiranSuratMasuk(string uuidSurat)
        {
            try
            {
                var url = $"{_mainUrl}/arsip/lampiran?uuid={uuidSurat}";
                var client = new RestClient();
                var request = new RestRequest(url, Method.Get) { RequestFormat = DataFormat.Json };
                // Sends the token set at sign-in; if sign-in has not run yet, the request carries
                // no valid token and fails.
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                var response = await client.ExecuteGetAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // The JSON array maps onto ListLampiran items; a body of "null" deserializes to
                // null, just like a failed call.
                return JsonConvert.DeserializeObject<List<ListLampiran>>(response.Content);
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("ARSIP", "HTTP", "ArsipRest", "LampiranSuratMasuk", ex);
                return null;
            }
        }

        public byte[] DownloadArsipSuratKeluar(string uuidSurat)
        {
            return Download($"{_mainUrl}/arsip/surat_keluar?uuid={uuidSurat}", "DownloadArsipSuratKeluar");
        }

        public byte[] DownloadArsipSuratMasuk(string fileName)
        {
            // The stored file name is escaped, so "surat 1.pdf" goes out as "surat%201.pdf"; a
            // null UserId leaves the id parameter empty.
            return Download($"{_mainUrl}/arsip/surat_masuk?id={Globals.UserId}&fn={Uri.EscapeDataString(fileName)}", "DownloadArsipSuratMasuk");
        }

        private static byte[] Download(string url, string method)
        {
            try
            {
                var client = new RestClient();
                var request = new RestRequest(url, Method.Get);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                // Blocks the calling thread until the response arrives, unlike the async
                // LampiranSuratMasuk.
                var response = client.ExecuteAsync(request).Result;
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // RawBytes is the body exactly as received, so the caller can save or show the
                // file as it is.
                return response.RawBytes;
            }
            catch (Exception ex)
            {
                // The method argument exists only so the log names the public method that failed.
                DebugHelper.ErrorLog("ARSIP", "HTTP", "ArsipRest", method, ex);
                return null;
            }
        }
    }
}
