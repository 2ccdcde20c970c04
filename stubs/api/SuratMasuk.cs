// Part of the REST backend stand-in: attachments of incoming letters (surat masuk). The letter and
// its first routing step are written by the client in SQL (sp_save_surat_masuk); here the files
// are kept under suratmasuk/{uuid}.{ext}, listed in surat_masuk_files, served and removed.
using System.IO;
using MySql.Data.MySqlClient;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterSuratMasukRoutes()
        {
            _routes["POST /api/suratmasuk/upload"] = UploadLampiranSuratMasuk;
            _routes["GET /api/suratmasuk/download"] = DownloadLampiranSuratMasuk;
            _routes["DELETE /api/suratmasuk/hapus"] = HapusSuratMasuk;
        }

        private string LampiranSuratMasuk(string namaFile) => Path.Combine(StorageFolder, "suratmasuk", Path.GetFileName(namaFile));

        /// <summary>POST multipart IdData, IdUser, UuidLampiran + FileLampiran: stores one attachment of letter IdData.</summary>
        private void UploadLampiranSuratMasuk(Request request)
        {
            var (fields, files) = request.Form();
            if (!files.TryGetValue("FileLampiran", out var file) || file.data.Length == 0)
            {
                request.Text(400, "FILE_NOT_FOUND");
                return;
            }
            var suratId = int.Parse(fields["IdData"]);
            if (Scalar("SELECT surat_id FROM surat_masuk WHERE surat_id = @id", ("@id", suratId)) == null)
            {
                request.Text(404, "SURAT_NOT_FOUND");
                return;
            }
            var ext = Path.GetExtension(file.name).TrimStart('.').ToLowerInvariant();
            var namaFile = fields["UuidLampiran"] + "." + ext;
            Directory.CreateDirectory(Path.GetDirectoryName(LampiranSuratMasuk(namaFile)));
            File.WriteAllBytes(LampiranSuratMasuk(namaFile), file.data);
            Execute("INSERT INTO surat_masuk_files (surat_id, user_id, uuid, nama_file, nama_asli, ext_file) " +
                    "VALUES (@surat, @user, @uuid, @nama, @asli, @ext)",
                ("@surat", suratId), ("@user", int.Parse(fields["IdUser"])), ("@uuid", fields["UuidLampiran"]),
                ("@nama", namaFile), ("@asli", Path.GetFileName(file.name)), ("@ext", ext));
            request.Text(200, "OK");
        }

        /// <summary>GET ?id={user_id}&amp;fn={stored name}: the attachment's bytes.</summary>
        private void DownloadLampiranSuratMasuk(Request request)
        {
            var path = LampiranSuratMasuk(request.Query("fn") ?? "");
            if (!File.Exists(path))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(path), "application/octet-stream");
        }

        /// <summary>DELETE {Id, UserId}: removes a letter of the user's office with its files and routing.</summary>
        private void HapusSuratMasuk(Request request)
        {
            var body = request.Json();
            var suratId = (int)Value(body, "Id");
            var owned = Scalar("SELECT s.surat_id FROM surat_masuk s JOIN pegawai u ON u.opd_id = s.opd_id " +
                               "WHERE s.surat_id = @id AND u.user_id = @user", ("@id", suratId), ("@user", (int)Value(body, "UserId")));
            if (owned == null)
            {
                request.Text(404, "SURAT_NOT_FOUND");
                return;
            }
            using (var conn = Open())
            using (var cmd = new MySqlCommand("SELECT nama_file FROM surat_masuk_files WHERE surat_id = @id", conn))
            {
                cmd.Parameters.AddWithValue("@id", suratId);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read()) File.Delete(LampiranSuratMasuk(reader.GetString(0)));
                }
            }
            Execute("DELETE FROM surat_masuk_files WHERE surat_id = @id", ("@id", suratId));
            Execute("DELETE FROM disposisi WHERE jenis_surat = 'SM' AND surat_id = @id", ("@id", suratId));
            Execute("DELETE FROM surat_masuk WHERE surat_id = @id", ("@id", suratId));
            request.Text(200, "OK");
        }
    }
}
