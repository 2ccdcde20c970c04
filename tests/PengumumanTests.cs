/*
 * Exercises announcements end to end. The admin input dialog saves text from HtmlEditor, plus an
 * optional attachment, for one office. A user of that office opens the announcement from the main
 * window's menu, while a user of another office never gets it in their list. The constructor
 * deletes every row whose subject starts with UJI INFO and signs in as admin, so each test starts
 * from that state; tests that need another user sign in again themselves. The editor's HTML round
 * trip, deletion rights, length checks on the text and the news grid of the main window are
 * covered too.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.UI;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Opd;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    public class PengumumanTests
    {
        /// <summary>
        /// Paragraphs, bold, italic, underline and an entity, so the editor tests can check each
        /// mark and the paragraph flattening.
        /// </summary>
        private const string Isi = "<p>Rapat <b>koordinasi</b> <i>hari Senin</i> &amp; <u>wajib hadir</u></p><p>Ruang rapat 2</p>";

        /// <summary>
        /// xUnit builds a new instance for every test, so this cleanup and sign-in run before each
        /// one.
        /// </summary>
        public PengumumanTests()
        {
            Db.Execute("DELETE FROM pengumuman WHERE perihal LIKE 'UJI INFO%'");
            Assert.True(Session.SignIn("admin", "12345"));
        }

        /// <summary>Fills InputPengumumanAdmin for OPD 1 (attachment when given) and presses SIMPAN.</summary>
        private static void Simpan(InputPengumumanAdmin form, string perihal, string html, string tautan = null)
        {
            Ui.Field<Guna2RadioButton>(form, "RadioDinas").Checked = true;
            // LabelDinas_Click is private, so it is invoked by reflection once the radio is
            // ticked. The pump lets its effects settle before ComboDinas gets a value.
            form.GetType().GetMethod("LabelDinas_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            Ui.Pump();
            Ui.Field<Guna2ComboBox>(form, "ComboDinas").SelectedValue = "1";
            Ui.Field<Guna2DateTimePicker>(form, "DateTimeAkhir").Value = DateTime.Today.AddDays(7);
            Ui.Field<Guna2TextBox>(form, "TextPerihal").Text = perihal;
            Ui.Field<HtmlEditor>(form, "HtmlEditor").Html = html;
            if (tautan != null)
            {
                // Text carries only the file name and Tag the full path, so both are set together.
                Ui.Field<Guna2TextBox>(form, "TextTautan").Text = Path.GetFileName(tautan);
                Ui.Field<Guna2TextBox>(form, "TextTautan").Tag = tautan;
            }
            // The pump after the click lets the save and any message box finish before the caller
            // checks the outcome.
            Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
            Ui.Pump();
        }

        /// <summary>
        /// Saves through the dialog and fails the test if any message box appeared, since a refusal
        /// or an error both raise one. It returns the new row's id, found by subject, so the
        /// subject must be unique.
        /// </summary>
        private static int AddPengumuman(string perihal, string tautan = null)
        {
            using (var boxes = new MessageBoxes())
            using (var form = new InputPengumumanAdmin())
            {
                form.Show();
                Ui.Pump();
                Simpan(form, perihal, Isi, tautan);
                Assert.Empty(boxes.Texts);
            }
            return Convert.ToInt32(Db.Scalar("SELECT info_id FROM pengumuman WHERE perihal = @p", ("@p", perihal)));
        }

        /// <summary>Opens Pengumuman from the main window's menu and selects the announcement.</summary>
        private static DataPengumuman OpenList(Form main, int id)
        {
            main.Show();
            Ui.Field<ToolStripMenuItem>(main, "MenuPengumuman").PerformClick();
            Ui.Pump();
            // Single requires exactly one open list window in the MDI parent.
            var list = main.MdiChildren.OfType<DataPengumuman>().Single();
            var grid = Ui.Field<GridGroupingControl>(list, "DataGGC");
            // Records are selected one by one until the current info_id matches. First throws when
            // none does, so the test fails if the signed-in user cannot see the announcement.
            Enumerable.Range(0, grid.RecordCount).First(i => grid.SelectRecord(i) && DataGridHelper.GetCellValue<int>(grid, "info_id") == id);
            Ui.Pump();
            return list;
        }

        /// <summary>Files of that name under the temp folder: those the API stand-in keeps, or the others.</summary>
        private static System.Collections.Generic.List<string> Copies(string name, bool stored)
        {
            // Searches the whole temp tree recursively. Files whose path contains mhdoc-api-files
            // count as stored copies; every other match counts as a copy opened for the user.
            return Directory.GetFiles(Path.GetTempPath(), name, SearchOption.AllDirectories)
                .Where(f => f.Contains("mhdoc-api-files") == stored).ToList();
        }

        [Fact]
        public void Editor_reads_html_with_its_marks_and_gives_it_back()
        {
            using (var form = new Form())
            {
                var editor = new HtmlEditor();
                form.Controls.Add(editor);
                editor.Html = "<html><head><title>x</title></head><body>" + Isi + "</body></html>";
                // BodyHtml drops the html, head and body wrappers and turns the paragraph break
                // into a <br>, with no break after the last paragraph.
                Assert.Equal("Rapat <b>koordinasi</b> <i>hari Senin</i> &amp; <u>wajib hadir</u><br>Ruang rapat 2", editor.BodyHtml);
                // InnerText decodes &amp; and renders the <br> as a newline.
                Assert.Equal("Rapat koordinasi hari Senin & wajib hadir\nRuang rapat 2", editor.Document.Body.InnerText);

                // DocumentText fed to a new editor must come back identical.
                using (var copy = new HtmlEditor { DocumentText = editor.DocumentText })
                {
                    Assert.Equal(editor.DocumentText, copy.DocumentText);
                }

                // Selects the five letters of "Ruang" in the inner rich text box; pressing bold
                // must wrap just that word.
                var text = Ui.Field<RichTextBox>(editor, "_text");
                text.Select(text.Text.IndexOf("Ruang"), 5);
                Ui.Field<ToolStripButton>(editor, "_bold").PerformClick();
                Assert.EndsWith("<br><b>Ruang</b> rapat 2", editor.BodyHtml);
            }
        }

        [Fact]
        public void Admin_writes_an_announcement_for_one_office_and_a_user_there_reads_it_and_its_attachment()
        {
            var lampiran = Path.Combine(Path.GetTempPath(), "uji-info-undangan.pdf");
            // Only the content matters: it is read back byte for byte after opening.
            File.WriteAllText(lampiran, "%PDF-1.4 undangan rapat");
            var id = AddPengumuman("UJI INFO RAPAT", lampiran);
            Assert.Contains("<b>koordinasi</b>", Convert.ToString(Db.Scalar("SELECT isi_info FROM pengumuman WHERE info_id = @id", ("@id", id))));
            // "1-1" joins jenis and opd_id for an announcement saved with RadioDinas ticked and
            // ComboDinas "1".
            Assert.Equal("1-1", Db.Scalar("SELECT CONCAT(jenis, '-', opd_id) FROM pengumuman WHERE info_id = @id", ("@id", id)));

            Assert.True(Session.SignIn("3271010101800001", "12345"));
            using (var main = new MainOpd())
            {
                var list = OpenList(main, id);
                var isi = Ui.Field<HtmlEditor>(list, "_htmlIsi");
                Assert.Contains("<b>koordinasi</b>", isi.BodyHtml);
                Assert.StartsWith("UJI INFO RAPAT", Ui.Field<Label>(list, "_labelInfo").Text);

                var tautan = Convert.ToString(Db.Scalar("SELECT tautan FROM pengumuman WHERE info_id = @id", ("@id", id)));
                // Old opened copies are removed first, so Single below finds only the copy this
                // click makes.
                Copies(tautan, false).ForEach(File.Delete);
                Ui.Field<IButtonControl>(list, "_buttonTautan").PerformClick();
                // Pressing the attachment button must leave exactly one new copy outside the
                // stored folder.
                var opened = Copies(tautan, false).Single();
                Assert.Equal("%PDF-1.4 undangan rapat", File.ReadAllText(opened));
            }

            // An office the announcement is not for does not see it.
            Db.AddPegawai("uji-info-lain", "12345");
            // Moves the new employee to office 2, so the announcement for office 1 is not theirs.
            Db.Execute("UPDATE pegawai SET opd_id = 2 WHERE nik = 'uji-info-lain'");
            Assert.True(Session.SignIn("uji-info-lain", "12345"));
            using (var form = new Form())
            using (var grid = new GridGroupingControl())
            {
                var controller = new PengumumanController();
                // The controller is called directly; the grid and form only host the load.
                controller.GetDataPengumuman(grid, form);
                Assert.DoesNotContain(((System.Data.DataTable)controller.BindData.DataSource).Rows.Cast<System.Data.DataRow>(),
                    r => Convert.ToInt32(r["info_id"]) == id);
            }
            Db.Execute("DELETE FROM pegawai WHERE nik = 'uji-info-lain'");
        }

        [Fact]
        public void Only_the_owner_or_the_administrator_deletes_an_announcement()
        {
            var lampiran = Path.Combine(Path.GetTempPath(), "uji-info-hapus.jpg");
            File.WriteAllText(lampiran, "jpeg");
            var id = AddPengumuman("UJI INFO HAPUS", lampiran);
            var tautan = Convert.ToString(Db.Scalar("SELECT tautan FROM pengumuman WHERE info_id = @id", ("@id", id)));
            // Exactly one stored copy must exist; its path is kept to check that deletion removes
            // the file.
            var stored = Copies(tautan, true).Single();

            Assert.True(Session.SignIn("3271010101800001", "12345"));
            using (var boxes = new MessageBoxes())
            using (var main = new MainOpd())
            {
                var list = OpenList(main, id);
                Ui.Field<IButtonControl>(list, "ButtonHapus").PerformClick();
                Ui.Pump();
                // A user who does not own the announcement gets only this refusal, and the row
                // stays.
                Assert.Equal(new[] { "Anda tidak bisa menghapus pengumuman yang bukan milik anda." }, boxes.Texts);
            }
            Assert.NotNull(Db.Scalar("SELECT info_id FROM pengumuman WHERE info_id = @id", ("@id", id)));

            Assert.True(Session.SignIn("admin", "12345"));
            using (var main = new MainAdmin())
            {
                // The admin presses the same button with no box answered, and the deletion goes
                // through.
                var list = OpenList(main, id);
                Ui.Field<IButtonControl>(list, "ButtonHapus").PerformClick();
                Ui.Pump();
            }
            Assert.Null(Db.Scalar("SELECT info_id FROM pengumuman WHERE info_id = @id", ("@id", id)));
            // Deleting the row also removes the stored attachment.
            Assert.False(File.Exists(stored));
        }

        [Fact]
        public void Empty_text_and_text_over_the_limit_are_refused()
        {
            using (var boxes = new MessageBoxes())
            using (var form = new InputPengumumanAdmin())
            {
                form.Show();
                Ui.Pump();
                // A paragraph of spaces counts as empty text. The 2480 x's wrapped in <p> go past
                // the allowed length. Both refusals happen in the same open form.
                Simpan(form, "UJI INFO KOSONG", "<p>  </p>");
                Simpan(form, "UJI INFO PANJANG", "<p>" + new string('x', 2480) + "</p>");
                Assert.Equal(new[] { "Ketik isi pengumuman.", "Panjang isi pengumuman melebihi panjang yang diizinkan." }, boxes.Texts);
            }
            // Neither refused announcement reached the table.
            Assert.Null(Db.Scalar("SELECT info_id FROM pengumuman WHERE perihal LIKE 'UJI INFO%'"));
        }

        [Fact]
        public void Main_window_shows_the_city_news_and_a_cover()
        {
            // Handing the cover to a picture viewer (there is none here) fails with a warning.
            using (new MessageBoxes())
            using (var main = new MainAdmin())
            {
                main.Show();
                // A longer pump gives the news list time to load before the grid is read.
                Ui.Pump(1000);
                var grid = Ui.Field<GridGroupingControl>(main, "_gridBerita");
                // The news source yields three items, and the first is selected.
                Assert.Equal(3, grid.RecordCount);
                Assert.True(grid.SelectRecord(0));
                Assert.Equal("Festival Budaya Kota Digelar Akhir Pekan Ini", DataGridHelper.GetCellValue<string>(grid, "Judul Berita"));
                Assert.StartsWith("Pemerintah kota", Ui.Field<Label>(main, "_labelIsiBerita").Text);
                Ui.Field<IButtonControl>(main, "_buttonCover").PerformClick();
                // The cover loaded by the button has a width of 320 pixels.
                Assert.Equal(320, Ui.Field<PictureBox>(main, "_pictureCover").Image.Width);
            }
        }
    }
}
