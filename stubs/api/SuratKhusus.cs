// Part of the REST backend stand-in: the files of a surat khusus (multi dokumen: one header, many
// PDFs, each for one pegawai to sign), and their signing at the box the header gives.
using System;
using System.Collections.Generic;
using System.IO;
using MySql.Data.MySqlClient;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterSuratKhususRoutes()
        {
            _routes["POST /api/suratkhusus/simpan"] = SimpanSuratKhusus;
            _routes["GET /api/suratkhusus/download"] = DownloadSuratKhusus;
            _routes["DELETE /api/suratkhusus/hapus"] = HapusSuratKhusus;
            _routes["DELETE /api/suratkhusus/hapus_file"] = HapusFileSuratKhusus;
            _routes["POST /api/sign/surat_khusus"] = SignSuratKhusus;
        }

        private string SuratKhususFile(string namaFile) => Path.Combine(StorageFolder, "suratkhusus", namaFile);

        /// <summary>
        /// POST multipart IdSurat, IdUser (the pegawai who signs it), Ket + FileSurat ({uuid}02.pdf or
        /// {uuid}.pdf): adds the file to the letter; 401 when that pegawai already has a file in it.
        /// </summary>
        private void SimpanSuratKhusus(Request request)
        {
            var (fields, files) = request.Form();
            if (!files.TryGetValue("FileSurat", out var file) || file.data.Length == 0)
            {
                request.Text(400, "FILE_NOT_FOUND");
                return;
            }
            var idSurat = int.Parse(fields["IdSurat"]);
            var idUser = int.Parse(fields["IdUser"]);
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM surat_khusus_files WHERE surat_id = @s AND user_id = @u",
                    ("@s", idSurat), ("@u", idUser))) > 0)
            {
                request.Text(401, "PEGAWAI_EXIST");
                return;
            }
            var namaFile = Path.GetFileName(file.name);
            var uuid = Path.GetFileNameWithoutExtension(namaFile);
            if (uuid.Length == 34 && uuid.EndsWith("02")) uuid = uuid.Substring(0, 32);
            Directory.CreateDirectory(Path.GetDirectoryName(SuratKhususFile(namaFile)));
            File.WriteAllBytes(SuratKhususFile(namaFile), file.data);
            Execute("INSERT INTO surat_khusus_files (surat_id, user_id, uuid, nama_file, ket, tanggal, flg) " +
                    "VALUES (@s, @u, @uuid, @nama, @ket, NOW(), 'N')",
                ("@s", idSurat), ("@u", idUser), ("@uuid", uuid), ("@nama", namaFile),
                ("@ket", fields.TryGetValue("Ket", out var ket) ? ket : ""));
            request.Text(200, "OK");
        }

        /// <summary>GET ?id={file_id}: the file as it is now (signed once signed).</summary>
        private void DownloadSuratKhusus(Request request)
        {
            var namaFile = Scalar("SELECT nama_file FROM surat_khusus_files WHERE file_id = @id",
                ("@id", int.Parse(request.Query("id")))) as string;
            if (namaFile == null || !File.Exists(SuratKhususFile(namaFile)))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(SuratKhususFile(namaFile)), "application/pdf");
        }

        /// <summary>DELETE ?id={surat_id}: the letter, its files and its routing steps.</summary>
        private void HapusSuratKhusus(Request request)
        {
            var id = int.Parse(request.Query("id"));
            foreach (var namaFile in Strings("SELECT nama_file FROM surat_khusus_files WHERE surat_id = @id", ("@id", id)))
            {
                File.Delete(SuratKhususFile(namaFile));
            }
            Execute("DELETE FROM surat_khusus_files WHERE surat_id = @id", ("@id", id));
            Execute("DELETE FROM disposisi WHERE jenis_surat = 'SH' AND surat_id = @id", ("@id", id));
            Execute("DELETE FROM surat_khusus WHERE surat_id = @id", ("@id", id));
            request.Text(200, "OK");
        }

        /// <summary>DELETE ?id={file_id}: one file of a letter.</summary>
        private void HapusFileSuratKhusus(Request request)
        {
            var id = int.Parse(request.Query("id"));
            foreach (var namaFile in Strings("SELECT nama_file FROM surat_khusus_files WHERE file_id = @id", ("@id", id)))
            {
                File.Delete(SuratKhususFile(namaFile));
            }
            Execute("DELETE FROM surat_khusus_files WHERE file_id = @id", ("@id", id));
            request.Text(200, "OK");
        }

        /// <summary>
        /// POST {idUser, idData (surat_id), signNik, signPasskey}: stamps the signer's image on each of
        /// his unsigned files of the letter at the header's sign box and marks them signed; the letter
        /// becomes 'S' once every file is. 404 when he has nothing to sign, 400 with the e-sign code
        /// when the signing is refused.
        /// </summary>
        private void SignSuratKhusus(Request request)
        {
            var body = request.Json();
            var idUser = (int)Value(body, "idUser");
            var idSurat = (int)Value(body, "idData");
            var box = new List<int>();
            using (var conn = Open())
            using (var cmd = new MySqlCommand("SELECT sign_page, sign_xaxis, sign_yaxis, sign_width, sign_height " +
                                              "FROM surat_khusus WHERE surat_id = @id", conn))
            {
                cmd.Parameters.AddWithValue("@id", idSurat);
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read()) for (var i = 0; i < 5; i++) box.Add(reader.GetInt32(i));
                }
            }
            var files = Strings("SELECT nama_file FROM surat_khusus_files WHERE surat_id = @s AND user_id = @u AND flg = 'N'",
                ("@s", idSurat), ("@u", idUser));
            if (box.Count == 0 || files.Count == 0)
            {
                request.Text(404, "FILE_NOT_FOUND");
                return;
            }
            foreach (var namaFile in files)
            {
                var refusal = StampSign(SuratKhususFile(namaFile), idUser, (string)Value(body, "signNik"),
                    (string)Value(body, "signPasskey"), box[0], box[1], box[2], box[3], box[4]);
                if (refusal != null)
                {
                    request.Text(400, refusal);
                    return;
                }
                Execute("UPDATE surat_khusus_files SET flg = 'A' WHERE nama_file = @nama", ("@nama", namaFile));
            }
            Execute("UPDATE surat_khusus SET flg = 'S' WHERE surat_id = @id AND NOT EXISTS " +
                    "(SELECT 1 FROM surat_khusus_files WHERE surat_id = @id AND flg <> 'A')", ("@id", idSurat));
            request.Text(200, "OK");
        }
    }
}
