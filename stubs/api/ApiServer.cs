// Stand-in for the program's own REST backend, which is not in this repository: a small
// HttpListener server on 127.0.0.1 that implements the endpoints the desktop client calls, with
// the database effects and file storage the client relies on. Written from the client's calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using id.go.torlator.mhdoc.Helper;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private readonly string _connectionString;
        private readonly HashSet<string> _tokens = new HashSet<string>();
        private readonly Dictionary<string, Action<Request>> _routes =
            new Dictionary<string, Action<Request>>(StringComparer.OrdinalIgnoreCase);

        public ApiServer(string connectionString, string storageFolder)
        {
            _connectionString = connectionString;
            StorageFolder = storageFolder;
            Directory.CreateDirectory(storageFolder);
            _routes["POST /api/auth/login"] = Login;
            RegisterRoutes();
        }

        /// <summary>Folder where uploaded files are kept.</summary>
        public string StorageFolder { get; }

        partial void RegisterRoutes();

        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
            var db = Environment.GetEnvironmentVariable("MHDOC_DB")
                     ?? "server=127.0.0.1;port=3306;database=mhdoc;uid=mhdoc;pwd=mhdoc;SslMode=None;CharSet=utf8mb4";
            var storage = Environment.GetEnvironmentVariable("MHDOC_API_FILES")
                          ?? Path.Combine(Path.GetTempPath(), "mhdoc-api-files");
            new ApiServer(db, storage).Run(prefix);
        }

        private void Run(string prefix)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("API stand-in listening on " + prefix);
            while (true)
            {
                var context = listener.GetContext();
                Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = new Request(context);
            try
            {
                var key = context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath.TrimEnd('/');
                if (!_routes.TryGetValue(key, out var handler))
                {
                    request.Text(404, "NOT_FOUND");
                    return;
                }
                if (handler != (Action<Request>)Login && !IsAuthorized(context.Request))
                {
                    request.Text(401, "UNAUTHORIZED");
                    return;
                }
                handler(request);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                request.Text(500, ex.Message);
            }
        }

        private bool IsAuthorized(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"] ?? "";
            if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) return false;
            lock (_tokens)
            {
                return _tokens.Contains(header.Substring(7).Trim());
            }
        }

        /// <summary>POST /api/auth/login {nik, password}: 200 {token} when the password matches pegawai.pwd_hash.</summary>
        private void Login(Request request)
        {
            var body = request.Json();
            var nik = (string)Value(body, "nik");
            var password = (string)Value(body, "password") ?? "";

            using (var conn = Open())
            using (var cmd = new MySqlCommand("SELECT pwd_hash, pwd_salt FROM pegawai WHERE nik = @nik AND flg = 'A'", conn))
            {
                cmd.Parameters.AddWithValue("@nik", nik);
                using (var reader = cmd.ExecuteReader())
                {
                    if (!reader.Read() || reader.IsDBNull(0) || reader.IsDBNull(1)
                        || !new CryptoHelper().VerifyPasswordHash(password, (byte[])reader.GetValue(0), (byte[])reader.GetValue(1)))
                    {
                        request.Text(401, "INVALID_LOGIN");
                        return;
                    }
                }
            }

            var token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            lock (_tokens)
            {
                _tokens.Add(token);
            }
            request.Send(200, JsonConvert.SerializeObject(new { token }), "application/json");
        }

        /// <summary>A JSON body member, its name matched without regard to case.</summary>
        private static JToken Value(JObject body, string name)
        {
            return body.GetValue(name, StringComparison.OrdinalIgnoreCase);
        }

        private MySqlConnection Open()
        {
            var conn = new MySqlConnection(_connectionString);
            conn.Open();
            return conn;
        }
    }

    /// <summary>One request and its answer.</summary>
    internal sealed class Request
    {
        private readonly HttpListenerContext _context;

        public Request(HttpListenerContext context)
        {
            _context = context;
        }

        public string Query(string name) => _context.Request.QueryString[name];

        public JObject Json()
        {
            using (var reader = new StreamReader(_context.Request.InputStream, Encoding.UTF8))
            {
                var text = reader.ReadToEnd();
                return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
            }
        }

        public void Text(int status, string text) => Send(status, text, "text/plain; charset=utf-8");

        public void Send(int status, string text, string contentType)
        {
            Send(status, Encoding.UTF8.GetBytes(text), contentType);
        }

        public void Send(int status, byte[] data, string contentType)
        {
            var response = _context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
            response.OutputStream.Close();
        }
    }
}
