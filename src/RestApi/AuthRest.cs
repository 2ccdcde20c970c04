/*
 * Signs in against the MHDOC API and stores the JWT that every other REST class sends. On success
 * the token goes into Globals.ApiToken.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using id.go.torlator.mhdoc.Helper;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace id.go.torlator.mhdoc.RestApi
{
    internal class AuthRest
    {
        private readonly string _mainUrl;
        private readonly DatabaseHelper _db = new DatabaseHelper();

        public AuthRest()
        {
            _mainUrl = "https://" + _db.LoadApiInfo("MHDOC")[0] + "/api";
            Globals.ApiAppBaseUrl = _mainUrl;
        }

        /// <summary>
        /// The API checks NIK and password and hands out the token every later call sends; a
        /// refused sign-in is logged as a failed LOGIN, any other failure as an error; both return false.
        /// </summary>
        public async Task<bool> GetApiToken(string nik, string password)
        {
            try
            {
                var url = _mainUrl + "/auth/login";
                var client = new RestClient();
                var request = new RestRequest(url, Method.Post);
                // This request carries no authenticator, since there is no token to send until it
                // succeeds.
                request.AddJsonBody(new { Nik = nik, Password = password });

                var response = await client.ExecutePostAsync(request);
                // A 401 means the credentials were refused: it goes to the event log with the NIK
                // only, not the password, and is not treated as an error.
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    DebugHelper.EventLog("LOGIN", "TOKEN", "FAILED", $"NIK: {nik}");
                    return false;
                }
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // A missing "token" property gives null; a body that is not JSON makes Parse
                // throw, which the catch below turns into false.
                Globals.ApiToken = (string)JObject.Parse(response.Content)["token"];
                // The field is assigned even when it is empty, so a failed read also clears any
                // earlier token.
                return !string.IsNullOrEmpty(Globals.ApiToken);
            }
            catch (Exception exp)
            {
                DebugHelper.ErrorLog("LOGIN", "HTTP", "AuthRest", "GetApiToken", exp, true);
                return false;
            }
        }
    }
}
