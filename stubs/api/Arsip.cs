// Part of the REST backend stand-in: the archive of letters (arsip) and the QR verification of
// signed documents. Both read the files the letter modules keep (suratmasuk/, suratkeluar/): an
// archived letter is named by its uuid_surat, a QR code by uuid + the type suffix of DocumentHelper.
using System;
using System.Collections.Generic;
using System.IO;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterArsipRoutes()
        {
            _routes["GET /api/arsip/lampiran"] = LampiranArsipSuratMasuk;
            _routes["GET /api/arsip/surat_keluar"] = DownloadArsipSuratKeluar;
            _routes["GET /api/arsip/surat_masuk"] = DownloadLampiranSuratMasuk;
            _routes["GET /api/esign/verifikasi/*"] = VerifikasiDokumen;
        }

        /// <summary>GET ?uuid={uuid_surat}: the attachments of an incoming letter as ListLampiran.</summary>
        private void LampiranArsipSuratMasuk(Request request)
        {
            var suratId = Scalar("SELECT surat_id FROM surat_masuk WHERE uuid_surat = @uuid", ("@uuid", request.Query("uuid") ?? ""));
            if (suratId == null)
            {
                request.Text(404, "SURAT_NOT_FOUND");
                return;
            }
            var lampiran = new List<object>();
            using (var conn = Open())
            using (var cmd = new MySqlCommand("SELECT file_id, nama_asli, nama_file, ext_file FROM surat_masuk_files WHERE surat_id = @id " +
                                              "ORDER BY file_id", conn))
            {
                cmd.Parameters.AddWithValue("@id", suratId);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var file = new FileInfo(LampiranSuratMasuk(reader.GetString(2)));
                        lampiran.Add(new
                        {
                            KetFile = reader.GetString(1), NamaFile = reader.GetString(2), ExtFile = reader.GetString(3),
                            UkuranFile = file.Exists ? Math.Ceiling(file.Length / 1024.0) + " KB" : "-",
                            FileId = reader.GetInt32(0), DataId = Convert.ToInt32(suratId)
                        });
                    }
                }
            }
            request.Send(200, JsonConvert.SerializeObject(lampiran), "application/json");
        }

        /// <summary>GET ?uuid={uuid_surat}: the PDF of an outgoing letter.</summary>
        private void DownloadArsipSuratKeluar(Request request)
        {
            SendPdf(request, Scalar("SELECT surat_id FROM surat_keluar WHERE uuid_surat = @uuid", ("@uuid", request.Query("uuid") ?? "")));
        }

        /// <summary>
        /// GET /api/esign/verifikasi/{uuid}{suffix}: the signed PDF the QR code names; 404 for a code
        /// of no signed document. Suffix 01: an approved surat keluar; 02: a signed surat khusus file;
        /// 03: a signed kenpa file.
        /// </summary>
        private void VerifikasiDokumen(Request request)
        {
            var code = request.Segment;
            var uuid = code.Length > 2 ? code.Substring(0, code.Length - 2) : "";
            switch (code.Substring(uuid.Length))
            {
                case "01":
                    SendPdf(request, Scalar("SELECT surat_id FROM surat_keluar WHERE uuid_surat = @uuid AND flg = 'A'", ("@uuid", uuid)));
                    return;
                case "02":
                    var namaFile = Scalar("SELECT nama_file FROM surat_khusus_files WHERE uuid = @uuid AND flg = 'A'", ("@uuid", uuid)) as string;
                    SendFile(request, namaFile == null ? null : SuratKhususFile(namaFile));
                    return;
                case "03":
                    var kenpaFile = Scalar("SELECT nama_file FROM kenpa_file WHERE uuid = @uuid AND flg = 'S'", ("@uuid", uuid)) as string;
                    SendFile(request, kenpaFile == null ? null : KenpaFile(kenpaFile));
                    return;
            }
            SendFile(request, null);
        }

        /// <summary>The stored PDF of surat keluar suratKeluarId (null: none).</summary>
        private void SendPdf(Request request, object suratKeluarId)
        {
            SendFile(request, suratKeluarId == null ? null : SuratKeluarFile(Convert.ToInt32(suratKeluarId)));
        }

        /// <summary>A stored PDF; 404 when there is none.</summary>
        private static void SendFile(Request request, string path)
        {
            if (path == null || !File.Exists(path))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(path), "application/pdf");
        }
    }
}
