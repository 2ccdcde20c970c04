/*
 * Reads and posts chat messages for a channel and room on the MHDOC API. GetPesan returns the raw
 * JSON for the caller to parse. KirimPesan reports success only as true or false. Both send the
 * sign-in JWT and log failures under "CHAT".
 */
using System;
using System.Net;
using System.Threading.Tasks;
using id.go.torlator.mhdoc.Helper;
using RestSharp;
using RestSharp.Authenticators;

namespace id.go.torlator.mhdoc.RestApi
{
    /// <summary>
    /// Chat messages kept by the backend per channel ("sdesk") and room (the ticket id).
    /// </summary>
    internal class ChatRest
    {
        private readonly string _mainUrl;
        private readonly DatabaseHelper _db = new DatabaseHelper();

        public ChatRest()
        {
            _mainUrl = "https://" + _db.LoadApiInfo("MHDOC")[0] + "/api";
            Globals.ApiAppBaseUrl = _mainUrl;
        }

        /// <summary>
        /// The room's messages, oldest first, as a JSON array of {tanggal, user_id, nama, pesan};
        /// null when the call fails.
        /// </summary>
        public async Task<string> GetPesan(string channel, int idRoom)
        {
            try
            {
                // The channel is escaped and the room id is an int, so the query string cannot
                // break on odd characters, for example "sdesk" with room 42 gives
                // "channel=sdesk&id=42".
                var url = $"{_mainUrl}/chat/pesan?channel={Uri.EscapeDataString(channel)}&id={idRoom}";
                var client = new RestClient();
                var request = new RestRequest(url, Method.Get);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);

                var response = await client.ExecuteGetAsync(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // Returned unparsed, so an empty array "[]" and a failure (null) must be told
                // apart by the caller.
                return response.Content;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("CHAT", "HTTP", "ChatRest", "GetPesan", ex);
                return null;
            }
        }

        public async Task<bool> KirimPesan(string channel, int idRoom, string pesan)
        {
            try
            {
                var url = _mainUrl + "/chat/kirim";
                var client = new RestClient();
                var request = new RestRequest(url, Method.Post);
                client.Authenticator = new JwtAuthenticator(Globals.ApiToken);
                // The sender comes from Globals.UserId rather than a parameter, so messages are
                // always posted as the signed-in user; a null UserId is sent as null.
                request.AddJsonBody(new { Channel = channel, IdRoom = idRoom, IdUser = Globals.UserId, Pesan = pesan });

                var response = await client.ExecutePostAsync(request);
                // Only 200 counts as sent; the response body is ignored.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var status = (int)response.StatusCode;
                    throw new Exception($"HttpStatusCode: {status}, Content: {response.Content}");
                }

                // Reached only after a 200, so true means the server accepted the message.
                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("CHAT", "HTTP", "ChatRest", "KirimPesan", ex, true);
                return false;
            }
        }
    }
}
