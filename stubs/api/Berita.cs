// Part of the REST backend stand-in, standing in for the city news site (mstbl APIURL BERITA and
// BERITACOVER point here): the news list, paged, and the cover pictures, both from the stand-in's
// own data in berita/ (berita.json, newest first, and the cover files it names).
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private const int BeritaPerPage = 10;

        private void RegisterBeritaRoutes()
        {
            _routes["GET /api/berita"] = DaftarBerita;
            _routes["GET /api/berita/cover"] = CoverBerita;
        }

        private static string BeritaFolder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "berita");

        /// <summary>GET ?page=N (from 1): {success, message, totalPages, data: [{id_berita, judul_berita, tgl_berita, isi_berita, cover_berita}]}.</summary>
        private void DaftarBerita(Request request)
        {
            var items = JArray.Parse(File.ReadAllText(Path.Combine(BeritaFolder, "berita.json")));
            var page = Math.Max(1, int.TryParse(request.Query("page"), out var p) ? p : 1);
            var data = items.Skip((page - 1) * BeritaPerPage).Take(BeritaPerPage).ToList();
            var result = new
            {
                success = data.Count > 0,
                message = data.Count > 0 ? "OK" : "DATA_NOT_FOUND",
                totalPages = (items.Count + BeritaPerPage - 1) / BeritaPerPage,
                data
            };
            request.Send(200, JsonConvert.SerializeObject(result), "application/json");
        }

        /// <summary>GET ?fn={cover_berita}: the cover picture.</summary>
        private void CoverBerita(Request request)
        {
            var path = Path.Combine(BeritaFolder, Path.GetFileName(request.Query("fn") ?? ""));
            if (!File.Exists(path))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(path), "image/jpeg");
        }
    }
}
