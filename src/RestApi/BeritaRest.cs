/*
 * Reads the news list and downloads news cover pictures for the news display. Unlike the other
 * REST classes, it uses two separate hosts and leaves Globals.ApiAppBaseUrl unchanged. It still
 * sends the sign-in JWT to both hosts. Every failure is logged under "BERITA" and returned as
 * null.
 */
using System;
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
    /// City news: the list from the news API (mstbl APIURL BERITA), cover pictures from the cover
    /// host (APIURL BERITACOVER).
    /// </summary>
    internal class BeritaRest
    {
        private readonly string _beritaUrl;
        private readonly string _coverUrl;
        private readonly DatabaseHelper _db = new DatabaseHelper();

        public BeritaRest()
        {
            // Both hosts are read once in the constructor, so changing them takes effect only for
            // instances created afterwards.
            _beritaUrl = "https://" + _db.LoadApiInfo("BERITA")[0] + "/api";
            _coverUrl = "https://" + _db.LoadApiInfo("BERITACOVER")[0] + "/api";
        }

        /// <summary>The first page of the news list; null when the call fails.</summary>
        public async Task<DataBerita> GetDataBerita()
        {
            try
            {
                // Only page 1 is ever requested, so items beyond the first page are never loaded
                // here.
                var url = _beritaUrl + "/berita?page=1";
                var client = new RestClient();
                var request = new RestRequest(url, Method.Get);
                // The token issued by the MHDOC sign-in is sent to the news host as well.
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                var response = await client.ExecuteGetAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                return JsonConvert.DeserializeObject<DataBerita>(response.Content);
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("BERITA", "HTTP", "BeritaRest", "GetDataBerita", ex);
                return null;
            }
        }

        /// <summary>The cover picture of a news item by its file name; null when the call fails.</summary>
        public byte[] DownloadFile(string fileName)
        {
            try
            {
                // The name is escaped so that spaces and reserved characters survive in the query,
                // for example "a b.jpg" becomes "a%20b.jpg".
                var url = $"{_coverUrl}/berita/cover?fn={Uri.EscapeDataString(fileName)}";
                var client = new RestClient();
                var request = new RestRequest(url, Method.Get);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                // Waits synchronously, so a caller on the UI thread is blocked until the cover
                // arrives or fails.
                var response = client.ExecuteGetAsync(request).Result;
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // Returns the image bytes undecoded; the caller turns them into an Image.
                return response.RawBytes;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("BERITA", "HTTP", "BeritaRest", "DownloadFile", ex);
                return null;
            }
        }
    }
}
