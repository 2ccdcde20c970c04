// Part of the REST backend stand-in: signature images (upload, download) and the plainest form of
// the e-sign service that stands behind the real backend: it checks the signer's NIK and
// passphrase and stamps the signer's stored signature image on a PDF. The letter modules call
// StampSign with the position their own tables give.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using MySql.Data.MySqlClient;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterSignRoutes()
        {
            _routes["POST /api/sign/upload_sign"] = UploadSign;
            _routes["GET /api/sign/download_sign"] = DownloadSign;
        }

        /// <summary>Signature image of a pegawai: sign/{user_id}.jpg, listed in sign_files.</summary>
        private string SignImage(int userId) => Path.Combine(StorageFolder, "sign", userId + ".jpg");

        /// <summary>POST multipart IdUser + FileSign: stores (or replaces) the pegawai's signature image.</summary>
        private void UploadSign(Request request)
        {
            var (fields, files) = request.Form();
            if (!files.TryGetValue("FileSign", out var file) || file.data.Length == 0)
            {
                request.Text(400, "FILE_NOT_FOUND");
                return;
            }
            var userId = int.Parse(fields["IdUser"]);
            Directory.CreateDirectory(Path.GetDirectoryName(SignImage(userId)));
            File.WriteAllBytes(SignImage(userId), file.data);
            Execute("REPLACE INTO sign_files (user_id, nama_file, tanggal) VALUES (@id, @nama, NOW())",
                ("@id", userId), ("@nama", file.name));
            request.Text(200, "OK");
        }

        /// <summary>GET ?id={user_id}: the stored image, 404 when there is none.</summary>
        private void DownloadSign(Request request)
        {
            var path = SignImage(int.Parse(request.Query("id")));
            if (!File.Exists(path))
            {
                request.Text(404, "FILE_NOT_EXSIST");
                return;
            }
            request.Send(200, File.ReadAllBytes(path), "image/jpeg");
        }

        /// <summary>
        /// Signs a PDF in place for pegawai signerId: refuses a NIK that is not the signer's
        /// (ESIGN_NIK_NOT_REGISTER), an empty passphrase (ESIGN_WRONG_PASSKEY) and a signer with no
        /// stored image (SIGN_IMAGE_NOT_FOUND); else draws the image on page (0-based; the last page
        /// when past the end) at x and y points from the page's left and bottom edges, width x
        /// height, and returns null.
        /// </summary>
        internal string StampSign(string pdfPath, int signerId, string nik, string passkey, int page, float x, float y,
            float width, float height)
        {
            var signerNik = Scalar("SELECT nik FROM pegawai WHERE user_id = @id", ("@id", signerId)) as string;
            if (signerNik == null || !string.Equals(signerNik, nik?.Trim(), StringComparison.Ordinal)) return "ESIGN_NIK_NOT_REGISTER";
            if (string.IsNullOrEmpty(passkey)) return "ESIGN_WRONG_PASSKEY";
            if (!File.Exists(SignImage(signerId))) return "SIGN_IMAGE_NOT_FOUND (sign_files)";

            var doc = new PdfLoadedDocument(pdfPath);
            var pdfPage = doc.Pages[Math.Max(0, Math.Min(page, doc.Pages.Count - 1))];
            using (var image = Image.FromFile(SignImage(signerId)))
            {
                var pageHeight = pdfPage.Graphics.ClientSize.Height;
                pdfPage.Graphics.DrawImage(new PdfBitmap(image), x, pageHeight - height - y, width, height);
            }
            doc.Save(pdfPath);
            doc.Close(true);
            return null;
        }

        /// <summary>
        /// Where a text (a sign tag) first stands in a PDF: its page (0-based) and the left and
        /// bottom of its first word in points from the page's left and bottom edges; null when absent.
        /// </summary>
        internal static (int page, float x, float y)? FindText(string pdfPath, string text)
        {
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(pdfPath))
            {
                foreach (var page in pdf.GetPages())
                {
                    var word = page.GetWords().FirstOrDefault(w => w.Text.Contains(text));
                    if (word != null) return (page.Number - 1, (float)word.BoundingBox.Left, (float)word.BoundingBox.Bottom);
                }
            }
            return null;
        }
    }
}
