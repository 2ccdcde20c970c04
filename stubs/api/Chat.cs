// Part of the REST backend stand-in: chat messages, kept per channel (e.g. "sdesk") and room (the
// ticket id) and returned oldest first.
using System.Data;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace MhdocApi
{
    internal sealed partial class ApiServer
    {
        private void RegisterChatRoutes()
        {
            _routes["GET /api/chat/pesan"] = DaftarPesan;
            _routes["POST /api/chat/kirim"] = KirimPesan;
        }

        /// <summary>GET ?channel=&amp;id={room}: [{tanggal, user_id, nama, pesan}] in the order they were sent.</summary>
        private void DaftarPesan(Request request)
        {
            var table = new DataTable();
            using (var conn = Open())
            using (var cmd = new MySqlCommand("SELECT DATE_FORMAT(c.tanggal, '%Y-%m-%d %H:%i:%s') AS tanggal, c.user_id, " +
                                              "p.nama_lengkap AS nama, c.pesan FROM chat_pesan c JOIN pegawai p ON p.user_id = c.user_id " +
                                              "WHERE c.channel = @channel AND c.room_id = @room ORDER BY c.pesan_id", conn))
            {
                cmd.Parameters.AddWithValue("@channel", request.Query("channel"));
                cmd.Parameters.AddWithValue("@room", int.Parse(request.Query("id")));
                using (var reader = cmd.ExecuteReader()) table.Load(reader);
            }
            request.Send(200, JsonConvert.SerializeObject(table), "application/json");
        }

        /// <summary>POST {channel, idRoom, idUser, pesan}: adds the message to the room.</summary>
        private void KirimPesan(Request request)
        {
            var body = request.Json();
            var pesan = (string)Value(body, "pesan");
            if (string.IsNullOrWhiteSpace(pesan))
            {
                request.Text(400, "EMPTY_MESSAGE");
                return;
            }
            Execute("INSERT INTO chat_pesan (channel, room_id, user_id, pesan, tanggal) VALUES (@channel, @room, @user, @pesan, NOW())",
                ("@channel", (string)Value(body, "channel")), ("@room", (int)Value(body, "idRoom")),
                ("@user", (int)Value(body, "idUser")), ("@pesan", pesan));
            request.Text(200, "OK");
        }
    }
}
