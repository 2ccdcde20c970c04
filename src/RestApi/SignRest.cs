/*
 * Handles signature calls on the MHDOC API: storing, fetching and deleting a user's signature
 * file, verifying by QR code, and calling the surat_keluar, surat_khusus and sign_kenpa signing
 * endpoints with a NIK and passkey. Building an instance resolves the base URL from the stored
 * "MHDOC" host and writes it to Globals.ApiAppBaseUrl. Every method is asynchronous, builds a new
 * RestClient carrying the JWT from Globals.ApiToken, and treats any status other than 200 as
 * failure. Return types differ: file calls give bytes or null, upload and delete give bool, and
 * signing calls give strings, so callers must read the text to tell success from failure.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using id.go.torlator.mhdoc.Helper;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;

namespace id.go.torlator.mhdoc.RestApi
{
    internal class SignRest
    {
        private readonly string _mainUrl;
        private readonly DatabaseHelper _db = new DatabaseHelper();

        public SignRest()
        {
            _mainUrl = "https://" + _db.LoadApiInfo("MHDOC")[0] + "/api";
            Globals.ApiAppBaseUrl = _mainUrl;
        }

        /// <summary>
        /// The user id is passed in by the caller rather than read from Globals.UserId, so a
        /// signature can be stored for a user other than the current one.
        /// </summary>
        public async Task<bool> UploadSignFile(int userId, string fileSign)
        {
            try
            {
                var url = _mainUrl + "/sign/upload_sign";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Post);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.RequestFormat = DataFormat.Json;

                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("cache-control", "no-cache");

                request.AddParameter("IdUser", userId);
                // The MIME type is always image/jpeg, whatever the file's extension. The uploads
                // in the other REST classes work it out from the extension instead.
                request.AddFile("FileSign", fileSign, "image/jpeg");

                // ExecuteAsync sends the request with the POST method set on it and waits for the
                // full response.
                var response = await client.ExecuteAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($@"API says: HttpStatusCode: {status}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("SIGN", "HTTP", "SignRest", "UploadSignFile", ex, true);
                return false;
            }
        }

        public async Task<byte[]> DownloadSignFile(int id)
        {
            try
            {
                // The signature is looked up by the id in the query string.
                var url = $"{_mainUrl}/sign/download_sign?id={id}";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Get);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                var response = await client.ExecuteGetAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"API says: HttpStatusCode: {status}, Content: {response.Content}");
                }

                // Returns the response bytes as received, or null on any failure.
                return response.RawBytes;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("SIGN", "HTTP", "SignRest", "DownloadSignFile", ex, true);
                return null;
            }
        }

        public async Task<bool> HapusSignFile(int userId)
        {
            try
            {
                // The userId goes in the id query parameter, so one DELETE removes that user's
                // signature.
                var url = $"{_mainUrl}/sign/hapus_sign?id={userId}";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Delete);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                var response = await client.ExecuteAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"API says: HttpStatusCode: {status}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("SIGN", "HTTP", "SignRest", "HapusSignFile", ex, true);
                return false;
            }
        }

        public async Task<byte[]> VerifikasiSurat(string qrCode)
        {
            try
            {
                // The QR code text becomes a URL path segment exactly as given, so it must contain
                // only characters valid in a path; a "/" inside it would change the route.
                var url = $"{_mainUrl}/esign/verifikasi/{qrCode}";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Get);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                var response = await client.ExecuteGetAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"API says: HttpStatusCode: {status}, Content: {response.Content}");
                }

                // Returns the bytes of the verification response, or null after logging when the
                // status is not 200 or the call throws.
                return response.RawBytes;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("SIGN", "HTTP", "SignRest", "VerifikasiSurat", ex);
                return null;
            }
        }

        /// <summary>
        /// Sends the signer's NIK and passkey in a JSON body. The server does the signing, and this
        /// method only reports whether the server answered 200.
        /// </summary>
        public async Task<string> SignSuratKeluar(int idUser, int idData, string signNik, string signPasskey)
        {
            try
            {
                var url = _mainUrl + "/sign/surat_keluar";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Post);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.RequestFormat = DataFormat.Json;

                // No multipart header is set here because the body is JSON from AddJsonBody.
                request.AddHeader("cache-control", "no-cache");

                var body = new
                {
                    IdUser = idUser,
                    IdData = idData,
                    SignNik = signNik,
                    SignPasskey = signPasskey
                };

                request.AddJsonBody(body);
                var response = await client.ExecutePostAsync(request);

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($@"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // Success is always the literal "OK", so callers check success by comparing the
                // result with "OK".
                return "OK";
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("SIGN", "HTTP", "SignRest", "SignSuratKeluar", ex, true);
                // On failure the exception message is returned, for example "HttpStatusCode: 400,
                // Content: ...", so the server's rejection text reaches the caller.
                return ex.Message;
            }
        }

        /// <summary>
        /// Same request shape as SignSuratKeluar, but posts to /sign/surat_khusus.
        /// </summary>
        public async Task<string> SignSuratKhusus(int idUser, int idData, string signNik, string signPasskey)
        {
            try
            {
                var url = _mainUrl + "/sign/surat_khusus";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Post);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.RequestFormat = DataFormat.Json;

                request.AddHeader("cache-control", "no-cache");

                var body = new
                {
                    IdUser = idUser,
                    IdData = idData,
                    SignNik = signNik,
                    SignPasskey = signPasskey
                };

                request.AddJsonBody(body);
                var response = await client.ExecutePostAsync(request);

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($@"HttpStatusCode: {status}, Content: {response.Content}");
                }

                return "OK";
            }
            catch (Exception ex)
            {
                // nameof keeps the logged method name in step with the method if it is renamed.
                DebugHelper.ErrorLog("SIGN", "HTTP", "SignRest", nameof(SignSuratKhusus), ex);
                return ex.Message;
            }
        }

        public async Task<string> SignKenpa(int idKenpa, string signNik, string signPasskey)
        {
            try
            {
                var url = _mainUrl + "/kenpa/sign_kenpa";

                var client = new RestClient();
                var request = new RestRequest(url, Method.Post);

                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                request.RequestFormat = DataFormat.Json;

                request.AddHeader("cache-control", "no-cache");

                // IdUser comes from Globals.UserId here, while the two letter-signing methods take
                // it as a parameter.
                var body = new
                {
                    IdUser = Globals.UserId,
                    IdKenpa = idKenpa,
                    SignNik = signNik,
                    SignPasskey = signPasskey
                };

                request.AddJsonBody(body);
                var response = await client.ExecutePostAsync(request);

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($@"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // On success this returns the server's response body, not "OK". Both success and
                // failure therefore return a string, and the caller must tell them apart by
                // content.
                return response.Content;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("SIGN", "HTTP", "SignRest", nameof(SignKenpa), ex);
                return ex.Message;
            }
        }
    }
}
