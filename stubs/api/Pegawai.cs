// Part of the REST backend stand-in: the staff endpoints (verification of a self-registered
// employee, removal of the face photos kept for mobile attendance).
using System.IO;
using MySql.Data.MySqlClient;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterPegawaiRoutes()
        {
            _routes["POST /api/pegawai/verifikasi"] = VerifikasiPegawai;
            _routes["DELETE /api/pegawai/hapus_wajah"] = HapusWajah;
        }

        /// <summary>Face photos of a pegawai: files named {user_id}*.jpg in the wajah folder.</summary>
        public string WajahFolder => Path.Combine(StorageFolder, "wajah");

        /// <summary>POST {idUser, grup, jabatan}: sets grup and post and makes the pegawai active.</summary>
        private void VerifikasiPegawai(Request request)
        {
            var body = request.Json();
            using (var conn = Open())
            using (var cmd = new MySqlCommand(
                "UPDATE pegawai SET grup = @grup, jabatan = @jabatan, flg = 'A' WHERE user_id = @id AND flg = 'N'", conn))
            {
                cmd.Parameters.AddWithValue("@grup", (string)Value(body, "grup"));
                cmd.Parameters.AddWithValue("@jabatan", (string)Value(body, "jabatan"));
                cmd.Parameters.AddWithValue("@id", (int)Value(body, "idUser"));
                if (cmd.ExecuteNonQuery() == 0)
                {
                    request.Text(404, "PEGAWAI_NOT_FOUND");
                    return;
                }
            }
            request.Text(200, "OK");
        }

        /// <summary>DELETE ?id={user_id}: removes the pegawai's face photos.</summary>
        private void HapusWajah(Request request)
        {
            var id = int.Parse(request.Query("id"));
            if (Directory.Exists(WajahFolder))
            {
                foreach (var file in Directory.GetFiles(WajahFolder, id + "*.jpg"))
                {
                    File.Delete(file);
                }
            }
            request.Text(200, "OK");
        }
    }
}
