/*
 * Covers the service desk: adding a service to the catalogue, accepting a new request, replying
 * through the process dialog, reply attachments, chat between both sides, stopping the chat
 * refresh, and finishing a request. Tickets are inserted straight into service_desk in the state a
 * test needs. They are then found in the admin list through its menu, and private handlers are
 * called by reflection where no button reaches them. Before each test the constructor deletes
 * every row made under the UJI SDESK prefix and signs in as admin.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.UI;
using id.go.torlator.mhdoc.RestApi;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Opd.ServiceDesk;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Telerik.WinControls.UI;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    public class ServiceDeskTests
    {
        public ServiceDeskTests()
        {
            // Chat messages and attachments are deleted before their tickets because both
            // subselects find rows through service_desk. Deleting tickets first would leave those
            // rows behind.
            Db.Execute("DELETE FROM chat_pesan WHERE room_id IN (SELECT ticket_id FROM service_desk WHERE ket_permintaan LIKE 'UJI SDESK%')");
            Db.Execute("DELETE FROM sdesk_lampiran WHERE ticket_id IN (SELECT ticket_id FROM service_desk WHERE ket_permintaan LIKE 'UJI SDESK%')");
            Db.Execute("DELETE FROM service_desk WHERE ket_permintaan LIKE 'UJI SDESK%'");
            Db.Execute("DELETE FROM mslayanan WHERE nama_layanan LIKE 'UJI SDESK%'");
            Assert.True(Session.SignIn("admin", "12345"));
        }

        /// <summary>A request of Budi as the request channel leaves it, in state flg.</summary>
        private static int AddRequest(string ket, string flg = "N")
        {
            // With flg N, tanggal_terima and penerima_id stay NULL. Any other flag fills them with
            // NOW() and 1, so "P" gives a request already taken in.
            Db.Execute("INSERT INTO service_desk (pembuat_id, opd_id, layanan_id, ket_permintaan, tanggal, tanggal_terima, penerima_id, flg) " +
                       "VALUES (2, 1, 1, @ket, NOW(), IF(@flg = 'N', NULL, NOW()), IF(@flg = 'N', NULL, 1), @flg)", ("@ket", ket), ("@flg", flg));
            // The ticket is found by its text, so every call needs a distinct ket.
            return Convert.ToInt32(Db.Scalar("SELECT ticket_id FROM service_desk WHERE ket_permintaan = @ket", ("@ket", ket)));
        }

        /// <summary>Opens Service Desk from the admin menu and selects the ticket.</summary>
        private static DataServiceDesk OpenList(MainAdmin main, int ticketId)
        {
            main.Show();
            Ui.Field<ToolStripMenuItem>(main, "MenuServiceDesk").PerformClick();
            Ui.Pump();
            var list = main.MdiChildren.OfType<DataServiceDesk>().Single();
            Select(list, ticketId);
            return list;
        }

        private static void Select(DataServiceDesk list, int ticketId)
        {
            var grid = Ui.Field<GridGroupingControl>(list, "DataGGC");
            // First throws when the ticket is not in the list, which fails the test.
            Enumerable.Range(0, grid.RecordCount).First(i => grid.SelectRecord(i) && DataGridHelper.GetCellValue<int>(grid, "ticket_id") == ticketId);
        }

        private static void Invoke(Form form, string handler, params object[] args)
        {
            // Private handlers are reached by reflection. The 800 ms pump gives the asynchronous
            // work they start time to finish.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            Ui.Pump(800);
        }

        [Fact]
        public void Service_is_added_to_the_catalogue_and_a_taken_name_is_refused()
        {
            using (var boxes = new MessageBoxes())
            using (var form = new InputLayananService())
            {
                form.Show();
                Ui.Pump();
                Ui.Field<Guna2TextBox>(form, "TextNama").Text = "UJI SDESK LAYANAN";
                Ui.Click(form, "ButtonSimpan");
                // A successful save clears the name box; the same name saved again must be
                // refused.
                Assert.Equal("", Ui.Field<Guna2TextBox>(form, "TextNama").Text);
                Ui.Field<Guna2TextBox>(form, "TextNama").Text = "UJI SDESK LAYANAN";
                Ui.Click(form, "ButtonSimpan");
                Assert.Equal(new[] { "Nama layanan sudah ada." }, boxes.Texts);
            }
            // Only one row exists for the name, and it is filed under jenis SDESK.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM mslayanan WHERE nama_layanan = 'UJI SDESK LAYANAN' AND jenis_layanan = 'SDESK'"));
        }

        [Fact]
        public void New_request_is_accepted_from_the_list()
        {
            var id = AddRequest("UJI SDESK TERIMA");
            // Every message box is answered Yes, so the confirmation to accept goes through.
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var main = new MainAdmin())
            {
                var list = OpenList(main, id);
                // Processing is off for a request that has not been accepted.
                Assert.False(Ui.Field<Guna2Button>(list, "_buttonProses").Enabled);
                Ui.Click(list, "_buttonTerima");
                Assert.Equal(new[] { "Terima permintaan ini?" }, boxes.Texts);
                // Selecting again after accepting makes the button state follow the ticket as it
                // is now.
                Select(list, id);
                Assert.True(Ui.Field<Guna2Button>(list, "_buttonProses").Enabled);
            }
            // After acceptance the flag is P, and both recipient fields hold 1.
            Assert.Equal("P|1|1", Db.Scalar("SELECT CONCAT_WS('|', flg, penerima_id, penerima_opd) FROM service_desk WHERE ticket_id = @id", ("@id", id)));
        }

        [Fact]
        public void Reply_is_saved_from_the_process_dialog_and_shown_again()
        {
            var id = AddRequest("UJI SDESK TANGGAPAN", "P");
            using (var main = new MainAdmin())
            {
                var list = OpenList(main, id);
                // The handler is registered before the click because the process dialog opens
                // modally and the click returns only after it closes.
                Ui.WhenShown<ProsesServiceDesk>(form =>
                {
                    Ui.Field<HtmlEditor>(form, "HtmlEditor").Html = "<p>Akun <b>sudah dibuat</b></p>";
                    Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                });
                Ui.Click(list, "_buttonProses");
            }
            // The reply is stored with html and body wrappers around the editor's body HTML.
            Assert.Equal("<html><body>Akun <b>sudah dibuat</b></body></html>",
                Db.Scalar("SELECT ket_solusi FROM service_desk WHERE ticket_id = @id", ("@id", id)));

            using (var form = new ProsesServiceDesk { InTicketId = id })
            {
                form.Show();
                Ui.Pump();
                // A fresh dialog for the same ticket loads the saved reply, and BodyHtml strips
                // the wrappers again.
                Assert.Equal("Akun <b>sudah dibuat</b>", Ui.Field<HtmlEditor>(form, "HtmlEditor").BodyHtml);
            }
        }

        [Fact]
        public void Reply_over_the_limit_is_refused()
        {
            var id = AddRequest("UJI SDESK PANJANG", "P");
            using (var boxes = new MessageBoxes())
            using (var form = new ProsesServiceDesk { InTicketId = id })
            {
                form.Show();
                Ui.Pump();
                // 7980 characters of plain text are over the limit, so the save is refused and
                // OutIsSaved stays false.
                Ui.Field<HtmlEditor>(form, "HtmlEditor").BodyText = new string('x', 7980);
                Ui.Click(form, "ButtonSimpan");
                Assert.False(form.OutIsSaved);
                Assert.Equal(new[] { "Panjang keterangan melebihi batas yang diizinkan." }, boxes.Texts);
            }
            // The reply column is still NULL after the refusal.
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT ket_solusi FROM service_desk WHERE ticket_id = @id", ("@id", id)));
        }

        [Fact]
        public void Reply_attachment_is_listed_downloaded_and_deleted()
        {
            var id = AddRequest("UJI SDESK LAMPIRAN", "P");
            var file = Path.Combine(Path.GetTempPath(), "uji-sdesk-laporan.pdf");
            File.WriteAllText(file, "%PDF-1.4 laporan");
            // The attachment is uploaded with jenis "2", the same kind the list form is opened
            // with.
            Assert.True(Ui.Wait(new ServiceDeskRest().UploadLampiran(id, "2", file)));

            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var form = new LampiranServiceDesk { InTicketId = id, InJenis = "2" })
            {
                form.Show();
                Ui.Pump();
                var grid = Ui.Field<GridGroupingControl>(form, "DataGGC");
                Assert.True(grid.SelectRecord(0));
                // KetFile holds the uploaded file's name and NamaFile the name it is stored under;
                // the stored name is used to find copies.
                Assert.Equal("uji-sdesk-laporan.pdf", grid.GetCurrentValue("KetFile"));
                var stored = (string)grid.GetCurrentValue("NamaFile");

                // The double-click handler, called with null arguments, leaves a copy of the
                // stored file outside the stored folder.
                Invoke(form, "DataGGC_TableControlCellDoubleClick", null, null);
                var copy = Directory.GetFiles(Path.GetTempPath(), stored, SearchOption.AllDirectories).Single(f => !f.Contains("mhdoc-api-files"));
                Assert.Equal("%PDF-1.4 laporan", File.ReadAllText(copy));

                // Delete is confirmed with Yes. The grid hides once no attachment is left, and the
                // stored file is gone.
                Invoke(form, "DataGGC_TableControlCurrentCellKeyDown", null, new GridTableControlKeyEventArgs(new KeyEventArgs(Keys.Delete)));
                Assert.Equal(new[] { "Hapus lampiran ini?" }, boxes.Texts);
                Assert.False(grid.Visible);
                Assert.Empty(Directory.GetFiles(Path.GetTempPath(), stored, SearchOption.AllDirectories).Where(f => f.Contains("mhdoc-api-files")));
            }
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM sdesk_lampiran WHERE ticket_id = @id", ("@id", id)));
        }

        [Fact]
        public void Chat_messages_of_both_sides_appear_in_order_after_reopening()
        {
            var id = AddRequest("UJI SDESK CHAT", "P");
            using (var form = new ChatWindow { ChannelName = "sdesk", RoomId = id, Title = "UJI SDESK" })
            {
                form.Show();
                Ui.Pump();
                var chat = Ui.Field<RadChat>(form, "RadChatWindow");
                // The text box and send button live inside RadChat and are found by name.
                chat.Controls.Find("TextPesan", true).Single().Text = "Teknisi menuju lokasi.";
                ((Button)chat.Controls.Find("ButtonKirim", true).Single()).PerformClick();
                Ui.Pump();
            }

            Assert.True(Session.SignIn("3271010101800001", "12345"));
            using (var form = new Form())
            {
                // The other side's message is sent through the controller as the other user, so
                // both authors appear.
                Assert.True(Ui.Wait(new id.go.torlator.mhdoc.Controllers.ChatController().KirimChat("sdesk", id, "Terima kasih.", form)));
            }

            Assert.True(Session.SignIn("admin", "12345"));
            using (var form = new ChatWindow { ChannelName = "sdesk", RoomId = id, Title = "UJI SDESK" })
            {
                form.Show();
                var view = Ui.Field<RadChat>(form, "RadChatWindow").ChatElement.MessagesViewElement;
                // Messages load asynchronously, so the pump runs until the first one arrives.
                Ui.PumpUntil(() => view.Items.Count > 0);
                var items = view.Items.Cast<ChatMessageItemElement>().ToList();
                Assert.Equal(new[] { "Administrator Sistem: Teknisi menuju lokasi.", "Budi Santoso: Terima kasih." },
                    items.Select(m => m.Message.Author.Name + ": " + ((ChatTextMessage)m.Message).Message));
                // Only the admin's message counts as their own in the admin's window.
                Assert.Equal(new[] { true, false }, items.Select(m => m.IsOwnMessage));
            }
        }

        [Fact]
        public void Chat_stops_refreshing_once_its_window_is_closed()
        {
            var id = AddRequest("UJI SDESK TUTUP", "P");
            using (var form = new ChatWindow { ChannelName = "sdesk", RoomId = id, Title = "UJI SDESK" })
            {
                form.Show();
                Ui.Pump();
                form.Close();
                // The refresh loop's next pass, as it wakes after the close, ends instead of polling on.
                var pass = (System.Threading.Tasks.Task)typeof(ChatWindow).GetMethod("DoRefreshChat", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                // The test completes only if that pass finishes on its own after the window is
                // closed.
                Ui.PumpUntil(() => pass.IsCompleted);
            }
        }

        [Fact]
        public void Request_is_finished_and_found_in_the_history_of_its_month()
        {
            var id = AddRequest("UJI SDESK SELESAI", "P");
            using (new MessageBoxes(DialogResult.Yes))
            using (var main = new MainAdmin())
            {
                var list = OpenList(main, id);
                Ui.Click(list, "_buttonSelesai");
                // Finishing marks the ticket S.
                Assert.Equal("S", Db.Scalar("SELECT flg FROM service_desk WHERE ticket_id = @id", ("@id", id)));

                Ui.Click(list, "_buttonRiwayat");
                Select(list, id);
                // The history view lists the finished ticket as SELESAI.
                Assert.Equal("SELESAI", Ui.Field<GridGroupingControl>(list, "DataGGC").GetCurrentValue("Status"));

                var bulan = Ui.Field<ComboBox>(list, "_comboBulan");
                // Month % 12 + 1 picks the next month and wraps 12 to 1 (5 gives 6, 12 gives 1).
                // The ticket finished now is not in that month, so the grid is empty.
                bulan.SelectedItem = DateTime.Today.Month % 12 + 1;
                Ui.Pump();
                Assert.Equal(0, Ui.Field<GridGroupingControl>(list, "DataGGC").RecordCount);
            }
        }
    }
}
