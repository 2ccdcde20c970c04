/*
 * Shows a chat room's messages in a Telerik RadChat and sends new ones through the REST layer.
 * GetPesan keeps the number of rows last drawn in _chatCount and rebuilds the whole message list
 * only when that number changes. KirimChat just forwards the text and warns when sending fails.
 */
using System;
using System.Data;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.Properties;
using id.go.torlator.mhdoc.RestApi;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace id.go.torlator.mhdoc.Controllers
{
    internal class ChatController : DbConnection
    {
        private readonly ChatRest _rest = new ChatRest();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        //--- Property
        int _chatCount;
        //--- Ambil Chat
        public async Task GetPesan(string channel, int idRoom, RadChat chatUi
            , Author author, Form form)
        {
            using (new WaitCursor(form, false))
            {
                try
                {
                    var dataString = await _rest.GetPesan(channel, idRoom);
                    if (dataString == null) return;
                    var dataTable = (DataTable)JsonConvert.DeserializeObject(dataString, (typeof(DataTable)));
                    // Only the row count decides. If 5 rows were drawn last time, a result of 5
                    // rows returns without touching the view, while 6 rows clear it and re-add all
                    // 6. The count is held per controller instance, not per channel or room.
                    if (_chatCount == dataTable.Rows.Count) return;
                    _chatCount = dataTable.Rows?.Count ?? 0;

                    //--- Clear isi chat
                    chatUi.ChatElement.MessagesViewElement.Items.Clear();

                    //--- Masukkan data chat ke radschat
                    foreach (DataRow dRow in dataTable.Rows)
                    {
                        ChatTextMessage chatMessage;
                        //--- cek id / owner chat
                        if (int.Parse(dRow[1].ToString()) != Globals.UserId)
                        {
                            var otherAuthor
                                = new Author(Resources.user_default, dRow[2].ToString()); //ini berawarna hijau (bukan diri sendiri)

                            chatMessage = new ChatTextMessage(dRow[3].ToString(), otherAuthor, DateTime.Parse(dRow[0].ToString()));
                        }
                        else
                        {
                            chatMessage = new ChatTextMessage(dRow[3].ToString(), author, DateTime.Parse(dRow[0].ToString())); //ini berawarna biru (diri sendiri)
                        }

                        chatUi.AddMessage(chatMessage);
                    }
                }
                catch (Exception e)
                {
                    // The count is forgotten so that the next poll loads the whole chat again.
                    _chatCount = 0;
                    DebugHelper.ErrorLog("CHAT", "LOAD DATA", nameof(ChatController), nameof(GetPesan), e, true);
                }
                finally
                {
                    // Runs on every exit, including the early returns for no data or an unchanged
                    // count, so the chat control is shown after the first call.
                    if (!chatUi.Visible) chatUi.Visible = true;
                }
            }
        }

        //--- Send Chat
        public async Task<bool> KirimChat(string channel, int idRoom, string pesan, Form form)
        {
            // Has no try block, so an exception from the REST call reaches the caller; a false
            // result shows a warning and is returned as is.
            using (new WaitCursor(form, false))
            {
                //--- Kirim Chat ke server
                var result = await _rest.KirimPesan(channel, idRoom, pesan);
                if (result == false)
                    _notifHelper.MsgBoxWarning("Gagal kirim pesan. Periksa koneksi internet atau hubungi admin.", "");
                return result;
            }
        }
    }
}
