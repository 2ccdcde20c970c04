// Stand-in for the program's own REST backend, which is not in this repository: a small
// HttpListener server on https://127.0.0.1:5080 that implements the endpoints the desktop client calls, with
// the database effects and file storage the client relies on. Written from the client's calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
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
            // Each module's part registers its routes in a method named Register...Routes.
            foreach (var method in GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (method.Name.StartsWith("Register") && method.Name.EndsWith("Routes")) method.Invoke(this, null);
            }
        }

        /// <summary>Folder where uploaded files are kept.</summary>
        public string StorageFolder { get; }

        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "https://127.0.0.1:5080/";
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
                // A route ending in "/*" takes any last path segment (read with request.Segment).
                if (!_routes.TryGetValue(key, out var handler) && !_routes.TryGetValue(key.Substring(0, key.LastIndexOf('/') + 1) + "*", out handler))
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

        private object Scalar(string sql, params (string name, object value)[] args)
        {
            using (var conn = Open())
            using (var cmd = new MySqlCommand(sql, conn))
            {
                foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
                return cmd.ExecuteScalar();
            }
        }

        private int Execute(string sql, params (string name, object value)[] args)
        {
            using (var conn = Open())
            using (var cmd = new MySqlCommand(sql, conn))
            {
                foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The first column of every row a query gives.</summary>
        private List<string> Strings(string sql, params (string name, object value)[] args)
        {
            var names = new List<string>();
            using (var conn = Open())
            using (var cmd = new MySqlCommand(sql, conn))
            {
                foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read()) names.Add(reader.GetString(0));
                }
            }
            return names;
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

        public string Segment => Uri.UnescapeDataString(_context.Request.Url.Segments.Last());

        public JObject Json()
        {
            using (var reader = new StreamReader(_context.Request.InputStream, Encoding.UTF8))
            {
                var text = reader.ReadToEnd();
                return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
            }
        }

        /// <summary>A multipart/form-data body: its text fields, and its files as (file name, bytes).</summary>
        public (Dictionary<string, string> fields, Dictionary<string, (string name, byte[] data)> files) Form()
        {
            var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var files = new Dictionary<string, (string, byte[])>(StringComparer.OrdinalIgnoreCase);
            byte[] body;
            using (var memory = new MemoryStream())
            {
                _context.Request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            var latin = Encoding.GetEncoding(28591);
            var text = latin.GetString(body);
            var type = _context.Request.ContentType ?? "";
            var at = type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            var boundary = "--" + (at >= 0 ? type.Substring(at + 9).Trim('"', ' ') : text.Substring(2, Math.Max(0, text.IndexOf("\r\n") - 2)));
            var parts = text.Split(new[] { boundary }, StringSplitOptions.None);
            foreach (var part in parts.Skip(1))
            {
                var headerEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headerEnd < 0) continue;
                var headers = part.Substring(0, headerEnd);
                var content = part.Substring(headerEnd + 4);
                if (content.EndsWith("\r\n")) content = content.Substring(0, content.Length - 2);
                var name = HeaderValue(headers, "name");
                var fileName = HeaderValue(headers, "filename");
                if (name == null) continue;
                if (fileName != null) files[name] = (Encoding.UTF8.GetString(latin.GetBytes(fileName)), latin.GetBytes(content));
                else fields[name] = Encoding.UTF8.GetString(latin.GetBytes(content));
            }
            return (fields, files);
        }

        private static string HeaderValue(string headers, string name)
        {
            var key = " " + name + "=";
            var at = headers.IndexOf(key, StringComparison.OrdinalIgnoreCase);
            if (at < 0) return null;
            var value = headers.Substring(at + key.Length);
            if (value.StartsWith("\"")) return value.Substring(1, value.IndexOf('"', 1) - 1);
            var end = value.IndexOfAny(new[] { ';', '\r', '\n' });
            return end < 0 ? value : value.Substring(0, end);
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
            // One request a connection: Mono's client stalls on kept-alive TLS connections to this listener.
            response.KeepAlive = false;
            response.ContentType = contentType;
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
            response.OutputStream.Close();
        }
    }
}
