// Part of the REST backend stand-in: documents sent straight to one pegawai (surat langsung,
// "kirim dokumen"). A document is a surat_langsung row, its routing step to the recipient in
// disposisi ('SL'), and its file kept as suratlangsung/{surat_id}.{ext}.
using System;
using System.IO;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterSuratLangsungRoutes()
        {
            _routes["POST /api/suratlangsung/simpan"] = SimpanSuratLangsung;
            _routes["DELETE /api/suratlangsung/hapus"] = HapusSuratLangsung;
            _routes["GET /api/suratlangsung/download"] = DownloadSuratLangsung;
        }

        private string FileSuratLangsung(int suratId, string namaFile) =>
            Path.Combine(StorageFolder, "suratlangsung", suratId + Path.GetExtension(namaFile).ToLowerInvariant());

        /// <summary>POST multipart IdUser, TanggalSurat, Perihal, Pesan, IdPenerima + FileSurat: sends a document.</summary>
        private void SimpanSuratLangsung(Request request)
        {
            var (fields, files) = request.Form();
            if (!files.TryGetValue("FileSurat", out var file) || file.data.Length == 0)
            {
                request.Text(400, "FILE_NOT_FOUND");
                return;
            }
            var userId = int.Parse(fields["IdUser"]);
            var namaFile = Path.GetFileName(file.name);
            var suratId = Convert.ToInt32(Scalar(
                "INSERT INTO surat_langsung (user_id, penerima_id, tanggal_surat, perihal, pesan, nama_file, created) " +
                "VALUES (@user, @penerima, @tanggal, @perihal, @pesan, @nama, NOW()); SELECT LAST_INSERT_ID();",
                ("@user", userId), ("@penerima", int.Parse(fields["IdPenerima"])), ("@tanggal", fields["TanggalSurat"]),
                ("@perihal", fields["Perihal"]), ("@pesan", fields["Pesan"]), ("@nama", namaFile)));
            Directory.CreateDirectory(Path.GetDirectoryName(FileSuratLangsung(suratId, namaFile)));
            File.WriteAllBytes(FileSuratLangsung(suratId, namaFile), file.data);
            Execute("INSERT INTO disposisi (jenis_surat, surat_id, pengirim_id, penerima_id, pesan, tanggal) " +
                    "SELECT 'SL', surat_id, user_id, penerima_id, pesan, NOW() FROM surat_langsung WHERE surat_id = @id", ("@id", suratId));
            request.Text(200, "OK");
        }

        /// <summary>DELETE {Id, UserId}: the sender removes a document, its file and its routing step.</summary>
        private void HapusSuratLangsung(Request request)
        {
            var body = request.Json();
            var suratId = (int)Value(body, "Id");
            var namaFile = Scalar("SELECT nama_file FROM surat_langsung WHERE surat_id = @id AND user_id = @user",
                ("@id", suratId), ("@user", (int)Value(body, "UserId"))) as string;
            if (namaFile == null)
            {
                request.Text(404, "SURAT_NOT_FOUND");
                return;
            }
            File.Delete(FileSuratLangsung(suratId, namaFile));
            Execute("DELETE FROM disposisi WHERE jenis_surat = 'SL' AND surat_id = @id", ("@id", suratId));
            Execute("DELETE FROM surat_langsung WHERE surat_id = @id", ("@id", suratId));
            request.Text(200, "OK");
        }

        /// <summary>GET ?id={surat_id}: the document's file.</summary>
        private void DownloadSuratLangsung(Request request)
        {
            var suratId = int.Parse(request.Query("id"));
            var namaFile = Scalar("SELECT nama_file FROM surat_langsung WHERE surat_id = @id", ("@id", suratId)) as string;
            if (namaFile == null || !File.Exists(FileSuratLangsung(suratId, namaFile)))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(FileSuratLangsung(suratId, namaFile)), "application/octet-stream");
        }
    }
}
