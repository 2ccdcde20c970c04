// Part of the REST backend stand-in: outgoing letters (surat keluar). The client makes the letter's
// PDF (number and QR) and sends it here; this part keeps the letter row, its PDF and its routing,
// rejects, deletes and replaces it, and signs it through StampSign at the signer's place in it.
using System.IO;
using MySql.Data.MySqlClient;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterSuratKeluarRoutes()
        {
            _routes["POST /api/suratkeluar/simpan"] = SimpanSuratKeluar;
            _routes["POST /api/suratkeluar/tolak"] = TolakSuratKeluar;
            _routes["DELETE /api/suratkeluar/hapus"] = HapusSuratKeluar;
            _routes["GET /api/suratkeluar/download"] = DownloadSuratKeluar;
            _routes["POST /api/suratkeluar/update_file"] = UpdateFileSuratKeluar;
            _routes["POST /api/sign/surat_keluar"] = SignSuratKeluar;
        }

        /// <summary>The stored PDF of a letter: suratkeluar/{nama_file}; null when there is no such letter.</summary>
        private string SuratKeluarFile(int suratId)
        {
            var nama = Scalar("SELECT nama_file FROM surat_keluar WHERE surat_id = @id", ("@id", suratId)) as string;
            return nama == null ? null : Path.Combine(StorageFolder, "suratkeluar", nama);
        }

        /// <summary>Keeps the letter's number for reuse (sp_get_nomor_surat_batal).</summary>
        private void BatalkanNomor(int suratId)
        {
            Execute("INSERT IGNORE INTO nomor_surat_batal (opd_id, nomor_surat) SELECT opd_id, nomor_surat FROM surat_keluar " +
                    "WHERE surat_id = @id", ("@id", suratId));
        }

        /// <summary>
        /// POST multipart IdUser, IdTemplate, TanggalSurat, NomorSurat, Perihal, UuidSurat, Pesan,
        /// IdPenerima + FileSurat: the letter (in process) and its first step to IdPenerima.
        /// </summary>
        private void SimpanSuratKeluar(Request request)
        {
            var (fields, files) = request.Form();
            if (!files.TryGetValue("FileSurat", out var file) || file.data.Length == 0)
            {
                request.Text(400, "FILE_NOT_FOUND");
                return;
            }
            var nama = Path.GetFileName(file.name);
            Directory.CreateDirectory(Path.Combine(StorageFolder, "suratkeluar"));
            File.WriteAllBytes(Path.Combine(StorageFolder, "suratkeluar", nama), file.data);
            var id = Scalar("INSERT INTO surat_keluar (uuid_surat, template_id, user_id, opd_id, tanggal_surat, nomor_surat, perihal, " +
                    "pesan, nama_file, flg, created) SELECT @uuid, @template, user_id, opd_id, @tanggal, @nomor, @perihal, @pesan, @nama, " +
                    "'P', NOW() FROM pegawai WHERE user_id = @user; SELECT LAST_INSERT_ID()",
                ("@uuid", fields["UuidSurat"]), ("@template", int.Parse(fields["IdTemplate"])), ("@user", int.Parse(fields["IdUser"])),
                ("@tanggal", fields["TanggalSurat"]), ("@nomor", fields["NomorSurat"]), ("@perihal", fields["Perihal"]),
                ("@pesan", fields["Pesan"]), ("@nama", nama));
            Execute("INSERT INTO disposisi (jenis_surat, surat_id, pengirim_id, penerima_id, pesan, tanggal, flg) " +
                    "VALUES ('SK', @id, @user, @penerima, @pesan, NOW(), 'N')",
                ("@id", id), ("@user", int.Parse(fields["IdUser"])), ("@penerima", int.Parse(fields["IdPenerima"])),
                ("@pesan", fields["Pesan"]));
            request.Text(200, "OK");
        }

        /// <summary>
        /// POST {Id, UserId, Pesan}: the letter is rejected, the rejecter's open steps are done, a
        /// step carries the message back to its maker, and its number is given back.
        /// </summary>
        private void TolakSuratKeluar(Request request)
        {
            var body = request.Json();
            var id = (int)Value(body, "id");
            var user = (int)Value(body, "userId");
            if (Execute("UPDATE surat_keluar SET flg = 'B' WHERE surat_id = @id AND flg = 'P'", ("@id", id)) == 0)
            {
                request.Text(404, "SURAT_NOT_FOUND");
                return;
            }
            Execute("UPDATE disposisi SET flg = 'F' WHERE jenis_surat = 'SK' AND surat_id = @id AND penerima_id = @user",
                ("@id", id), ("@user", user));
            Execute("INSERT INTO disposisi (jenis_surat, surat_id, pengirim_id, penerima_id, pesan, tanggal, flg) " +
                    "SELECT 'SK', surat_id, @user, user_id, @pesan, NOW(), 'N' FROM surat_keluar WHERE surat_id = @id",
                ("@id", id), ("@user", user), ("@pesan", (string)Value(body, "pesan") ?? ""));
            BatalkanNomor(id);
            request.Text(200, "OK");
        }

        /// <summary>DELETE {Id, UserId}: the letter, its steps, signatures and PDF; its number is given back.</summary>
        private void HapusSuratKeluar(Request request)
        {
            var id = (int)Value(request.Json(), "id");
            var path = SuratKeluarFile(id);
            if (path == null)
            {
                request.Text(404, "SURAT_NOT_FOUND");
                return;
            }
            BatalkanNomor(id);
            Execute("DELETE FROM disposisi WHERE jenis_surat = 'SK' AND surat_id = @id; DELETE FROM surat_keluar_sign WHERE surat_id = @id; " +
                    "DELETE FROM surat_keluar WHERE surat_id = @id", ("@id", id));
            File.Delete(path);
            request.Text(200, "OK");
        }

        /// <summary>GET ?id={surat_id}: the letter's PDF (signed once signed).</summary>
        private void DownloadSuratKeluar(Request request)
        {
            var path = SuratKeluarFile(int.Parse(request.Query("id")));
            if (path == null || !File.Exists(path))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(path), "application/pdf");
        }

        /// <summary>
        /// POST multipart IdUser, IdSurat + FileSurat: replaces the PDF. Its signatures go with the
        /// old file, so an approved letter is in process again.
        /// </summary>
        private void UpdateFileSuratKeluar(Request request)
        {
            var (fields, files) = request.Form();
            var id = int.Parse(fields["IdSurat"]);
            var old = SuratKeluarFile(id);
            if (old == null || !files.TryGetValue("FileSurat", out var file) || file.data.Length == 0)
            {
                request.Text(404, "FILE_NOT_FOUND");
                return;
            }
            var nama = Path.GetFileName(file.name);
            File.Delete(old);
            File.WriteAllBytes(Path.Combine(StorageFolder, "suratkeluar", nama), file.data);
            Execute("UPDATE surat_keluar SET nama_file = @nama, flg = IF(flg = 'A', 'P', flg) WHERE surat_id = @id; " +
                    "DELETE FROM surat_keluar_sign WHERE surat_id = @id", ("@nama", nama), ("@id", id));
            request.Text(200, "OK");
        }

        /// <summary>
        /// POST {IdUser, IdData, SignNik, SignPasskey}: stamps the signer's image where his row of
        /// the letter's template puts it (over its sign tag in the PDF, else at its page and x/y), records the
        /// signature, and approves the letter once every signer of the template has signed. A user
        /// with no signing row, or whom StampSign refuses, gets 400 with the reason.
        /// </summary>
        private void SignSuratKeluar(Request request)
        {
            var body = request.Json();
            var user = (int)Value(body, "idUser");
            var id = (int)Value(body, "idData");
            string tag;
            int page, width, height;
            float x, y;
            using (var conn = Open())
            using (var cmd = new MySqlCommand("SELECT s.sign_tag, s.sign_page, s.sign_xaxis, s.sign_yaxis, s.sign_width, s.sign_height " +
                "FROM surat_keluar k JOIN template_surat t ON t.template_id = k.template_id " +
                "JOIN template_surat_sign s ON s.template_id = t.template_id AND s.sign_flg = '1' JOIN pegawai u ON u.user_id = @user " +
                "WHERE k.surat_id = @id AND IF(t.jenis_disposisi = '0', u.grup = s.sign_id AND u.opd_id = k.opd_id, u.user_id = s.sign_id) " +
                "LIMIT 1", conn))
            {
                cmd.Parameters.AddWithValue("@user", user);
                cmd.Parameters.AddWithValue("@id", id);
                using (var reader = cmd.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        request.Text(400, "ESIGN_SIGNER_NOT_FOUND (template_surat_sign)");
                        return;
                    }
                    (tag, page, x, y, width, height) = (reader.GetString(0), reader.GetInt32(1), reader.GetInt32(2), reader.GetInt32(3),
                        reader.GetInt32(4), reader.GetInt32(5));
                }
            }

            var pdf = SuratKeluarFile(id);
            var place = FindText(pdf, tag);
            // Over the tag: the box starts at its left and is centred on its line.
            if (place.HasValue) (page, x, y) = (place.Value.page, place.Value.x, place.Value.y - height / 2f);
            var refusal = StampSign(pdf, user, (string)Value(body, "signNik"), (string)Value(body, "signPasskey"), page, x, y, width, height);
            if (refusal != null)
            {
                request.Text(400, refusal);
                return;
            }
            Execute("INSERT IGNORE INTO surat_keluar_sign (surat_id, user_id, tanggal) VALUES (@id, @user, NOW())", ("@id", id), ("@user", user));
            Execute("UPDATE surat_keluar k JOIN template_surat t ON t.template_id = k.template_id SET k.flg = 'A' " +
                    "WHERE k.surat_id = @id AND NOT EXISTS (SELECT 1 FROM template_surat_sign s WHERE s.template_id = t.template_id " +
                    "AND s.sign_flg = '1' AND NOT EXISTS (SELECT 1 FROM surat_keluar_sign g JOIN pegawai u ON u.user_id = g.user_id " +
                    "WHERE g.surat_id = k.surat_id AND IF(t.jenis_disposisi = '0', u.grup = s.sign_id, u.user_id = s.sign_id)))",
                ("@id", id));
            request.Text(200, "OK");
        }
    }
}
