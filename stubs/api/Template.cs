// Part of the REST backend stand-in: letter template files (kept as template/{nama_file}, where
// nama_file is the upload's uuid and extension, shared by a template and its copies), the test
// signing of a letter at a sign tag, and the removal of a signature image.
using System;
using System.IO;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterTemplateRoutes()
        {
            _routes["DELETE /api/template/hapus_data"] = HapusTemplate;
            _routes["POST /api/template/upload_file"] = UploadTemplate;
            _routes["GET /api/template/download_file"] = DownloadTemplate;
            _routes["POST /api/sign/tag_sign"] = TagSign;
            _routes["DELETE /api/sign/hapus_sign"] = HapusSign;
        }

        private string TemplateFile(string namaFile) => Path.Combine(StorageFolder, "template", namaFile);

        /// <summary>Removes a stored template file once no template (a copy) names it any more.</summary>
        private void HapusFileTemplate(object namaFile)
        {
            if (!(namaFile is string nama) || Convert.ToInt32(Scalar("SELECT COUNT(*) FROM template_surat WHERE nama_file = @nama",
                    ("@nama", nama))) > 0 || !File.Exists(TemplateFile(nama))) return;
            File.Delete(TemplateFile(nama));
        }

        /// <summary>DELETE ?id={template_id}: the template, its sign layouts and its file.</summary>
        private void HapusTemplate(Request request)
        {
            var id = int.Parse(request.Query("id"));
            var namaFile = Scalar("SELECT nama_file FROM template_surat WHERE template_id = @id", ("@id", id));
            if (Execute("DELETE FROM template_surat WHERE template_id = @id", ("@id", id)) == 0)
            {
                request.Text(404, "DATA_NOT_FOUND");
                return;
            }
            Execute("DELETE FROM template_surat_sign WHERE template_id = @id", ("@id", id));
            HapusFileTemplate(namaFile);
            request.Text(200, "OK");
        }

        /// <summary>POST multipart IdData, IdOpd, UuidFile + FileTemplate: stores the file and names it in the template.</summary>
        private void UploadTemplate(Request request)
        {
            var (fields, files) = request.Form();
            if (!files.TryGetValue("FileTemplate", out var file) || file.data.Length == 0)
            {
                request.Text(400, "FILE_NOT_FOUND");
                return;
            }
            var id = int.Parse(fields["IdData"]);
            var lama = Scalar("SELECT nama_file FROM template_surat WHERE template_id = @id", ("@id", id));
            if (lama == null)
            {
                request.Text(404, "DATA_NOT_FOUND");
                return;
            }
            var namaFile = fields["UuidFile"] + Path.GetExtension(file.name).ToLowerInvariant();
            Directory.CreateDirectory(Path.GetDirectoryName(TemplateFile(namaFile)));
            File.WriteAllBytes(TemplateFile(namaFile), file.data);
            Execute("UPDATE template_surat SET nama_file = @nama WHERE template_id = @id", ("@nama", namaFile), ("@id", id));
            HapusFileTemplate(lama);
            request.Text(200, "OK");
        }

        /// <summary>GET ?id={template_id}: the template's file, 404 when it has none.</summary>
        private void DownloadTemplate(Request request)
        {
            var namaFile = Scalar("SELECT nama_file FROM template_surat WHERE template_id = @id",
                ("@id", int.Parse(request.Query("id")))) as string;
            if (namaFile == null || !File.Exists(TemplateFile(namaFile)))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(TemplateFile(namaFile)), "application/octet-stream");
        }

        /// <summary>
        /// POST multipart SignUserNik, SignUserPasskey, SignTag, SignWidth, SignHeight, SumberSign +
        /// FileDokumen: the PDF signed by the pegawai of that NIK, his image standing on the sign tag.
        /// Nothing is kept, so the client's second POST gets the same answer.
        /// </summary>
        private void TagSign(Request request)
        {
            var (fields, files) = request.Form();
            if (!files.TryGetValue("FileDokumen", out var file) || file.data.Length == 0)
            {
                request.Text(400, "FILE_NOT_FOUND");
                return;
            }
            var pdf = Path.Combine(Path.GetTempPath(), "tag_sign_" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                File.WriteAllBytes(pdf, file.data);
                var tag = FindText(pdf, fields["SignTag"]);
                if (tag == null)
                {
                    request.Text(400, "SIGN_TAG_NOT_FOUND");
                    return;
                }
                var nik = fields["SignUserNik"];
                var signerId = Convert.ToInt32(Scalar("SELECT user_id FROM pegawai WHERE nik = @nik", ("@nik", nik)) ?? 0);
                var error = StampSign(pdf, signerId, nik, fields["SignUserPasskey"], tag.Value.page, tag.Value.x, tag.Value.y,
                    int.Parse(fields["SignWidth"]), int.Parse(fields["SignHeight"]));
                if (error != null)
                {
                    request.Text(400, error);
                    return;
                }
                request.Send(200, File.ReadAllBytes(pdf), "application/pdf");
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        /// <summary>DELETE ?id={user_id}: removes the pegawai's signature image and its sign_files row.</summary>
        private void HapusSign(Request request)
        {
            var id = int.Parse(request.Query("id"));
            if (File.Exists(SignImage(id))) File.Delete(SignImage(id));
            Execute("DELETE FROM sign_files WHERE user_id = @id", ("@id", id));
            request.Text(200, "OK");
        }
    }
}
