/*
 * Client for service desk ticket attachments on the MHDOC API: listing, uploading, downloading and
 * deleting files tied to a ticket. Like the other REST wrappers, it builds the base URL from the
 * stored "MHDOC" host, writes it to Globals.ApiAppBaseUrl, and prints it to the console. Each
 * method creates a new RestClient authenticated with Globals.ApiToken, accepts only HTTP 200, and
 * turns any failure into a logged error plus a null or false result. All methods can be awaited
 * except DownloadLampiran, which blocks on .Result.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Models;
using Mime = MimeTypes;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;

namespace id.go.torlator.mhdoc.RestApi
{
    internal class ServiceDeskRest
    {
        private readonly string _mainUrl;
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public ServiceDeskRest()
        {
            _mainUrl = "https://" + _dbHelper.LoadApiInfo("MHDOC")[0] + "/api";
            Globals.ApiAppBaseUrl = _mainUrl;
            Console.WriteLine(@"API URL: " + _mainUrl);
        }

        public async Task<List<ListLampiran>> LampiranPermintaan(int ticketId, string jenis)
        {
            try
            {
                // The ticket id and jenis are placed in the query string exactly as given.
                var url = $"{_mainUrl}/sdesk/lampiran?id={ticketId}&jenis={jenis}";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Get) { RequestFormat = DataFormat.Json };

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                Console.WriteLine(@"URL: " + url + @" ");
                // Awaited rather than blocked on, so the caller's thread stays free while the GET
                // is in flight.
                var response = await client.ExecuteGetAsync(request);

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // The body must be a JSON array that maps onto ListLampiran. If it does not parse,
                // the method throws into the catch and returns null, the same result as a non-200
                // status.
                return JsonConvert.DeserializeObject<List<ListLampiran>>(response.Content);
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("SERVICE DESK", "HTTP", "ServiceDeskRest", "LampiranPermintaan", ex);
                return null;
            }
        }

        public async Task<bool> UploadLampiran(int idTicket, string jenis, string fileLampiran)
        {
            try
            {
                var url = _mainUrl + "/sdesk/upload_lampiran";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Post) { RequestFormat = DataFormat.Json };

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("cache-control", "no-cache");
                // Sends a multipart form with the ticket id, the attachment kind in JenisLampiran,
                // and the file in FileLampiran, whose MIME type comes from its extension.
                request.AddParameter("IdTicket", idTicket);
                request.AddParameter("JenisLampiran", jenis);
                request.AddFile("FileLampiran", fileLampiran, Mime.MimeTypeMap.GetMimeType(System.IO.Path.GetExtension(fileLampiran)));

                // Only a 200 answer returns true; any other status or a failed request ends in the
                // catch.
                var response = await client.ExecutePostAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception ex)
            {
                // Adds the ticket id to the method name in the log, for example "UploadLampiran ::
                // 42", so a log entry can be traced to its ticket.
                DebugHelper.ErrorLog("SERVICE DESK", "HTTP", "ServiceDeskRest", $"UploadLampiran :: {idTicket}", ex);
                return false;
            }
        }

        public byte[] DownloadLampiran(int ticketId, string fileName)
        {
            try
            {
                // The file name is percent-escaped because it goes into the query string, so "a
                // b.pdf" is sent as "a%20b.pdf"; the ticket id is an int and needs no escaping.
                var url = $"{_mainUrl}/sdesk/download_lampiran?id={ticketId}&fn={Uri.EscapeDataString(fileName)}";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Get);

                Console.WriteLine(url);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                // Unlike the methods around it, this one is synchronous: .Result blocks until the
                // GET completes.
                var response = client.ExecuteAsync(request).Result;
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // Returns the file content as raw bytes. Callers must handle null, which marks any
                // failure.
                return response.RawBytes;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("SERVICE DESK", "HTTP", "ServiceDeskRest", $"DownloadLampiran :: {ticketId}", ex);
                return null;
            }
        }

        public async Task<bool> HapusLampiran(int idFile)
        {
            try
            {
                // The fid parameter carries the attachment's own id, not a ticket id, and the
                // request is sent as DELETE.
                var url = $"{_mainUrl}/sdesk/hapus_lampiran?fid={idFile}";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Delete);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                var response = await client.ExecuteAsync(request);

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    // The "API says:" prefix marks this failure as a non-200 reply in the log.
                    throw new Exception($"API says: HttpStatusCode: {status}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("SERVICE DESK", "HTTP", "ServiceDeskRest", $"HapusLampiran :: {idFile}", ex, true);
                return false;
            }
        }
    }
}
