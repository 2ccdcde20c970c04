// Part of the REST backend stand-in: the files of a kenpa batch (promotion letters, each PDF for one
// pegawai to sign), and their signing at the 'SP' box of sign_settings.
using System.Collections.Generic;
using System.IO;
using MySql.Data.MySqlClient;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterKenpaRoutes()
        {
            _routes["POST /api/kenpa/simpan"] = SimpanKenpa;
            _routes["GET /api/kenpa/download"] = DownloadKenpa;
            _routes["DELETE /api/kenpa/hapus_file"] = HapusFileKenpa;
            _routes["POST /api/kenpa/sign_kenpa"] = SignKenpa;
        }

        private string KenpaFile(string namaFile) => Path.Combine(StorageFolder, "kenpa", namaFile);

        /// <summary>POST multipart IdKenpa, IdUser (the pegawai who signs it), Uuid, Ket + FileSurat: adds the file to the batch.</summary>
        private void SimpanKenpa(Request request)
        {
            var (fields, files) = request.Form();
            if (!files.TryGetValue("FileSurat", out var file) || file.data.Length == 0)
            {
                request.Text(400, "FILE_NOT_FOUND");
                return;
            }
            // Kept under the uuid the client sends (it uploads the file under its own name).
            var namaFile = fields["Uuid"] + Path.GetExtension(file.name);
            Directory.CreateDirectory(Path.GetDirectoryName(KenpaFile(namaFile)));
            File.WriteAllBytes(KenpaFile(namaFile), file.data);
            Execute("INSERT INTO kenpa_file (kenpa_id, user_id, uuid, nama_file, ket, tanggal, flg) " +
                    "VALUES (@k, @u, @uuid, @nama, @ket, NOW(), 'N')",
                ("@k", int.Parse(fields["IdKenpa"])), ("@u", int.Parse(fields["IdUser"])), ("@uuid", fields["Uuid"]),
                ("@nama", namaFile), ("@ket", fields.TryGetValue("Ket", out var ket) ? ket : ""));
            request.Text(200, "OK");
        }

        /// <summary>GET ?id={file_id}: the file as it is now (signed once signed).</summary>
        private void DownloadKenpa(Request request)
        {
            var namaFile = Scalar("SELECT nama_file FROM kenpa_file WHERE file_id = @id", ("@id", int.Parse(request.Query("id")))) as string;
            if (namaFile == null || !File.Exists(KenpaFile(namaFile)))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(KenpaFile(namaFile)), "application/pdf");
        }

        /// <summary>DELETE ?id={file_id}: one file of a batch.</summary>
        private void HapusFileKenpa(Request request)
        {
            var id = int.Parse(request.Query("id"));
            foreach (var namaFile in Strings("SELECT nama_file FROM kenpa_file WHERE file_id = @id", ("@id", id)))
            {
                File.Delete(KenpaFile(namaFile));
            }
            Execute("DELETE FROM kenpa_file WHERE file_id = @id", ("@id", id));
            request.Text(200, "OK");
        }

        /// <summary>
        /// POST {idUser, idKenpa, signNik, signPasskey}: stamps the signer's image on each of his
        /// unsigned files of the batch at the 'SP' sign box and marks them signed; the batch becomes
        /// 'S' once every file is. The body is the e-sign code when refused (the client takes any body
        /// holding "OK" for success), FILE_NOT_FOUND when he has nothing to sign.
        /// </summary>
        private void SignKenpa(Request request)
        {
            var body = request.Json();
            var idUser = (int)Value(body, "idUser");
            var idKenpa = (int)Value(body, "idKenpa");
            var box = new List<int>();
            using (var conn = Open())
            using (var cmd = new MySqlCommand("sp_get_sign_settings", conn) { CommandType = System.Data.CommandType.StoredProcedure })
            {
                cmd.Parameters.AddWithValue("@p_jenis", "SP");
                cmd.Parameters.AddWithValue("@p_surat_id", idKenpa);
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read()) foreach (var i in new[] { 0, 1, 2, 7, 8 }) box.Add(reader.GetInt32(i));
                }
            }
            var files = Strings("SELECT nama_file FROM kenpa_file WHERE kenpa_id = @k AND user_id = @u AND flg = 'N'",
                ("@k", idKenpa), ("@u", idUser));
            if (box.Count == 0 || files.Count == 0)
            {
                request.Text(404, "FILE_NOT_FOUND");
                return;
            }
            foreach (var namaFile in files)
            {
                var refusal = StampSign(KenpaFile(namaFile), idUser, (string)Value(body, "signNik"),
                    (string)Value(body, "signPasskey"), box[0], box[1], box[2], box[3], box[4]);
                if (refusal != null)
                {
                    request.Text(400, refusal);
                    return;
                }
                Execute("UPDATE kenpa_file SET flg = 'S' WHERE nama_file = @nama", ("@nama", namaFile));
            }
            Execute("UPDATE kenpa SET flg = 'S' WHERE kenpa_id = @id AND NOT EXISTS " +
                    "(SELECT 1 FROM kenpa_file WHERE kenpa_id = @id AND flg <> 'S')", ("@id", idKenpa));
            request.Text(200, "OK");
        }
    }
}
