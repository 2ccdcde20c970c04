/*
 * Administrator actions on employee accounts through the MHDOC API: verifying a self-registered
 * employee and removing their face photos. Both send the sign-in JWT and return true only on a 200
 * reply, logging every other outcome under "PEGAWAI".
 */
using System;
using System.Net;
using System.Threading.Tasks;
using id.go.torlator.mhdoc.Helper;
using RestSharp;
using RestSharp.Authenticators;

namespace id.go.torlator.mhdoc.RestApi
{
    internal class PegawaiRest
    {
        private readonly string _mainUrl;
        private readonly DatabaseHelper _db = new DatabaseHelper();

        public PegawaiRest()
        {
            // Also overwrites Globals.ApiAppBaseUrl with the same MHDOC base as the other clients.
            _mainUrl = "https://" + _db.LoadApiInfo("MHDOC")[0] + "/api";
            Globals.ApiAppBaseUrl = _mainUrl;
        }

        /// <summary>
        /// Activates a self-registered employee with the chosen grup and post.
        /// </summary>
        public async Task<bool> VerifikasiPegawai(int userId, string grupId, string jabatan)
        {
            try
            {
                var url = _mainUrl + "/pegawai/verifikasi";
                var client = new RestClient();
                var request = new RestRequest(url, Method.Post);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                // The group is sent as the string id the caller picked, together with the post
                // text, in one JSON body.
                request.AddJsonBody(new { IdUser = userId, Grup = grupId, Jabatan = jabatan });

                var response = await client.ExecutePostAsync(request);
                // Any status other than 200 is thrown here so the catch below logs it and returns
                // false.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("PEGAWAI", "HTTP", "PegawaiRest", "VerifikasiPegawai", exp, true);
                return false;
            }
        }

        /// <summary>
        /// Deletes the face photos the mobile attendance compares against.
        /// </summary>
        public async Task<bool> HapusImageWajah(int userId)
        {
            try
            {
                var url = $"{_mainUrl}/pegawai/hapus_wajah?id={userId}";
                var client = new RestClient();
                // The user id is passed in the query string of a DELETE; there is no request body.
                var request = new RestRequest(url, Method.Delete);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                var response = await client.ExecuteAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                return true;
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("PEGAWAI", "HTTP", "PegawaiRest", "HapusImageWajah", exp, true);
                return false;
            }
        }
    }
}
