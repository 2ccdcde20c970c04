// Part of the REST backend stand-in: the attachments of service-desk requests (jenis "1", left by
// the request channel) and of their replies (jenis "2"): list, upload, download, delete.
using System;
using System.Collections.Generic;
using System.IO;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        /// <summary>
        /// Registers the four service-desk attachment routes. Upload checks that the ticket exists,
        /// saves the file under a new GUID name in sdesk/{ticket_id}/, and inserts a sdesk_lampiran
        /// row holding the client's file name and the byte count. Listing reads those rows by
        /// ticket and jenis and shows the size in whole KB, rounded down with a minimum of 1.
        /// Download and delete rebuild the path from the ticket id and stored name, and delete
        /// removes the row before the file.
        /// </summary>
        private void RegisterServiceDeskRoutes()
        {
            _routes["GET /api/sdesk/lampiran"] = LampiranServiceDesk;
            _routes["POST /api/sdesk/upload_lampiran"] = UploadLampiranServiceDesk;
            _routes["GET /api/sdesk/download_lampiran"] = DownloadLampiranServiceDesk;
            _routes["DELETE /api/sdesk/hapus_lampiran"] = HapusLampiranServiceDesk;
        }

        /// <summary>Attachments are kept as sdesk/{ticket_id}/{stored name}.</summary>
        private string LampiranFile(int ticketId, string name) =>
            Path.Combine(StorageFolder, "sdesk", ticketId.ToString(), Path.GetFileName(name ?? ""));

        /// <summary>GET ?id={ticket_id}&amp;jenis={1|2}: [{KetFile, NamaFile, ExtFile, UkuranFile, FileId, DataId}].</summary>
        private void LampiranServiceDesk(Request request)
        {
            var list = new List<object>();
            using (var conn = Open())
            using (var cmd = new MySqlCommand("SELECT ket_file, nama_file, ext_file, ukuran_file, file_id, ticket_id FROM sdesk_lampiran " +
                                              "WHERE ticket_id = @id AND jenis = @jenis ORDER BY file_id", conn))
            {
                cmd.Parameters.AddWithValue("@id", int.Parse(request.Query("id")));
                cmd.Parameters.AddWithValue("@jenis", request.Query("jenis"));
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(new
                        {
                            KetFile = reader.GetString(0), NamaFile = reader.GetString(1), ExtFile = reader.GetString(2),
                            UkuranFile = $"{Math.Max(1, reader.GetInt32(3) / 1024)} KB", FileId = reader.GetInt32(4), DataId = reader.GetInt32(5)
                        });
                    }
                }
            }
            request.Send(200, JsonConvert.SerializeObject(list), "application/json");
        }

        /// <summary>POST multipart IdTicket, JenisLampiran + FileLampiran: stores the file under a new name and lists it.</summary>
        private void UploadLampiranServiceDesk(Request request)
        {
            var (fields, files) = request.Form();
            if (!files.TryGetValue("FileLampiran", out var file) || file.data.Length == 0)
            {
                request.Text(400, "FILE_NOT_FOUND");
                return;
            }
            var ticketId = int.Parse(fields["IdTicket"]);
            if (Scalar("SELECT ticket_id FROM service_desk WHERE ticket_id = @id", ("@id", ticketId)) == null)
            {
                request.Text(404, "DATA_NOT_FOUND");
                return;
            }
            var ext = Path.GetExtension(file.name).TrimStart('.').ToLowerInvariant();
            var name = Guid.NewGuid().ToString("N") + "." + ext;
            Directory.CreateDirectory(Path.GetDirectoryName(LampiranFile(ticketId, name)));
            File.WriteAllBytes(LampiranFile(ticketId, name), file.data);
            Execute("INSERT INTO sdesk_lampiran (ticket_id, jenis, ket_file, nama_file, ext_file, ukuran_file, tanggal) " +
                    "VALUES (@id, @jenis, @ket, @nama, @ext, @ukuran, NOW())",
                ("@id", ticketId), ("@jenis", fields["JenisLampiran"]), ("@ket", Path.GetFileName(file.name)), ("@nama", name),
                ("@ext", ext), ("@ukuran", file.data.Length));
            request.Text(200, "OK");
        }

        /// <summary>GET ?id={ticket_id}&amp;fn={NamaFile}: the stored file.</summary>
        private void DownloadLampiranServiceDesk(Request request)
        {
            var path = LampiranFile(int.Parse(request.Query("id")), request.Query("fn"));
            if (!File.Exists(path))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(path), "application/octet-stream");
        }

        /// <summary>DELETE ?fid={file_id}: removes the attachment and its file.</summary>
        private void HapusLampiranServiceDesk(Request request)
        {
            var fileId = int.Parse(request.Query("fid"));
            var ticketId = Scalar("SELECT ticket_id FROM sdesk_lampiran WHERE file_id = @fid", ("@fid", fileId));
            var name = Scalar("SELECT nama_file FROM sdesk_lampiran WHERE file_id = @fid", ("@fid", fileId)) as string;
            if (ticketId == null)
            {
                request.Text(404, "DATA_NOT_FOUND");
                return;
            }
            Execute("DELETE FROM sdesk_lampiran WHERE file_id = @fid", ("@fid", fileId));
            var path = LampiranFile(Convert.ToInt32(ticketId), name);
            if (File.Exists(path)) File.Delete(path);
            request.Text(200, "OK");
        }
    }
}
