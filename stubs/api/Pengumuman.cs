// Part of the REST backend stand-in: announcement attachments (upload, download) and the delete
// of an announcement, allowed to its owner and to the administrator.
using System;
using System.IO;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterPengumumanRoutes()
        {
            _routes["POST /api/pengumuman/upload_file"] = UploadPengumuman;
            _routes["POST /api/pengumuman/download_file"] = DownloadPengumuman;
            _routes["POST /api/pengumuman/hapus_pengumuman"] = HapusPengumuman;
        }

        /// <summary>Attachments are kept as pengumuman/{uuid}.{ext}.</summary>
        private string PengumumanFile(string name) => Path.Combine(StorageFolder, "pengumuman", Path.GetFileName(name ?? ""));

        /// <summary>POST multipart IdData, IdUser, UuidTautan + FileTautan: stores the file and names it in the row.</summary>
        private void UploadPengumuman(Request request)
        {
            var (fields, files) = request.Form();
            if (!files.TryGetValue("FileTautan", out var file) || file.data.Length == 0)
            {
                request.Text(400, "FILE_NOT_FOUND");
                return;
            }
            var name = Path.GetFileName(fields["UuidTautan"]) + Path.GetExtension(file.name).ToLowerInvariant();
            if (Execute("UPDATE pengumuman SET tautan = @tautan, status_tautan = '1' WHERE info_id = @id",
                    ("@tautan", name), ("@id", int.Parse(fields["IdData"]))) == 0)
            {
                request.Text(404, "DATA_NOT_FOUND");
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(PengumumanFile(name)));
            File.WriteAllBytes(PengumumanFile(name), file.data);
            request.Text(200, "OK");
        }

        /// <summary>POST {idUser, fn}: the stored attachment.</summary>
        private void DownloadPengumuman(Request request)
        {
            var path = PengumumanFile((string)Value(request.Json(), "fn"));
            if (!File.Exists(path))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(path), "application/octet-stream");
        }

        /// <summary>POST {idData, idUser}: deletes the announcement and its attachment (owner or administrator only).</summary>
        private void HapusPengumuman(Request request)
        {
            var body = request.Json();
            var id = (int)Value(body, "idData");
            var userId = (int)Value(body, "idUser");
            var tautan = Scalar("SELECT IFNULL(tautan, '') FROM pengumuman WHERE info_id = @id", ("@id", id)) as string;
            if (tautan == null)
            {
                request.Text(404, "DATA_NOT_FOUND");
                return;
            }
            if (Execute("DELETE FROM pengumuman WHERE info_id = @id AND (user_id = @user " +
                        "OR EXISTS (SELECT 1 FROM pegawai WHERE user_id = @user AND grup = '0'))",
                    ("@id", id), ("@user", userId)) == 0)
            {
                request.Text(403, "FORBIDDEN");
                return;
            }
            if (tautan.Length > 0 && File.Exists(PengumumanFile(tautan))) File.Delete(PengumumanFile(tautan));
            request.Text(200, "OK");
        }
    }
}
