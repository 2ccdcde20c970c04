/*
 * Drives the archive screen, the administrator's monitoring screen, the office filter dialog and
 * QR verification against a real database and the folder that ApiServer uses when MHDOC_API_FILES
 * is not set. Each test instance adds two pegawai, plus a template with one signature slot for the
 * signer and a blue JPEG as his signature image. Letters are made through the client's own
 * controllers. Incoming letters get one text attachment. Outgoing letters go to the signer, who
 * signs them when asked. Buttons that open modal dialogs are pressed only after a background
 * thread has started waiting for the dialog. That thread then acts on the dialog through Invoke.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Opd.Arsip;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    /// <summary>
    /// Letters of OPD 1 dated last month: incoming ones recorded by a staff member, outgoing ones
    /// he makes on a template whose one signer approves them by signing.
    /// </summary>
    public class ArsipTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance keeps files from different runs apart, and Dispose deletes
        /// the whole tree.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "mhdoc-ar-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Year and Month come from the same shifted date, so a test run in January gets December
        /// of the year before. Day 10 exists in every month.
        /// </summary>
        private readonly DateTime _tanggal = new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month, 10);
        /// <summary>
        /// Field initializers run before the constructor body, so both pegawai exist before the
        /// template refers to the signer. The "ar-" prefix is what Dispose's LIKE 'ar-%' removes.
        /// </summary>
        private readonly int _staf = Db.AddPegawai("ar-staf", "12345");
        private readonly int _signer = Db.AddPegawai("ar-signer", "12345", "7");
        private readonly int _template;

        public ArsipTests()
        {
            Directory.CreateDirectory(_dir);
            _template = Convert.ToInt32(Db.Scalar("INSERT INTO template_surat (opd_id, jenis_disposisi, nama_format, qr_flg, qr_xaxis, " +
                "qr_yaxis, qr_size) VALUES (1, '1', 'UJI ARSIP', '1', 40, 40, 80); SELECT LAST_INSERT_ID()"));
            // The template's only signature slot belongs to the signer, so every letter made on it
            // waits for his signature.
            Db.Execute("INSERT INTO template_surat_sign (template_id, sign_id, sign_flg, sign_tag, sign_page, sign_xaxis, sign_yaxis, " +
                "sign_width, sign_height) VALUES (@t, @s, '1', '#TTD_AR#', 0, 300, 100, 120, 60)", ("@t", _template), ("@s", _signer));
            // Writes sign/{signer id}.jpg, a solid blue 60×30 JPEG, before any letter is signed.
            var sign = Path.Combine(Path.GetTempPath(), "mhdoc-api-files", "sign");
            Directory.CreateDirectory(sign);
            using (var image = new Bitmap(60, 30))
            {
                // The Graphics object is disposed before Save, so the fill is finished when the
                // bitmap is written.
                using (var g = Graphics.FromImage(image)) g.Clear(Color.Blue);
                image.Save(Path.Combine(sign, _signer + ".jpg"), ImageFormat.Jpeg);
            }
        }

        public void Dispose()
        {
            const string masuk = "SELECT surat_id FROM surat_masuk WHERE pembuat_id = @u";
            const string keluar = "SELECT surat_id FROM surat_keluar WHERE user_id = @u";
            // Child rows go first. The disposisi and file deletes find their letters through
            // subqueries on surat_masuk and surat_keluar, which match nothing once those rows are
            // gone.
            Db.Execute($"DELETE FROM disposisi WHERE jenis_surat = 'SM' AND surat_id IN ({masuk}); " +
                       $"DELETE FROM surat_masuk_files WHERE surat_id IN ({masuk}); DELETE FROM surat_masuk WHERE pembuat_id = @u; " +
                       $"DELETE FROM disposisi WHERE jenis_surat = 'SK' AND surat_id IN ({keluar}); " +
                       $"DELETE FROM surat_keluar_sign WHERE surat_id IN ({keluar}); DELETE FROM surat_keluar WHERE user_id = @u; " +
                       "DELETE FROM template_surat_sign WHERE template_id = @t; DELETE FROM template_surat WHERE template_id = @t; " +
                       "DELETE FROM pegawai WHERE nik LIKE 'ar-%'", ("@u", _staf), ("@t", _template));
            Directory.Delete(_dir, true);
        }

        /// <summary>An incoming letter with one attachment, recorded as the input dialog does.</summary>
        private int SuratMasuk(string perihal)
        {
            // The new letter is looked up later by pembuat_id = staff, so the staff must be the
            // signed-in user.
            Assert.True(Session.SignIn("ar-staf", "12345"));
            var file = Path.Combine(_dir, "lampiran.txt");
            File.WriteAllText(file, "isi lampiran " + perihal);
            using (var form = new Form())
            using (var list = new ListView())
            {
                // Each attachment is a list item whose Text is the shown name and whose Tag is the
                // full path.
                list.Items.Add(new ListViewItem { Text = "lampiran.txt", Tag = file });
                Assert.True(Ui.Wait(new SuratMasukController().SimpanSuratMasuk(_tanggal, "005/AR", perihal, "Walikota", "Mohon arsipkan",
                    "AG-9", "BIASA", list, form)));
            }
            // Takes the highest surat_id made by the staff as the letter just saved.
            return Convert.ToInt32(Db.Scalar("SELECT MAX(surat_id) FROM surat_masuk WHERE pembuat_id = @u", ("@u", _staf)));
        }

        /// <summary>An outgoing letter sent to the signer, signed by him when signed is true.</summary>
        private int SuratKeluar(string perihal, bool signed)
        {
            Assert.True(Session.SignIn("ar-staf", "12345"));
            var pdf = TestFiles.Pdf(Path.Combine(_dir, Guid.NewGuid().ToString("N") + ".pdf"), perihal);
            using (var form = new Form())
            {
                // The work folder lies under _dir, so Dispose removes it too.
                var controller = new SuratKeluarController { WorkFolder = Path.Combine(_dir, Guid.NewGuid().ToString("N")) };
                Assert.True(Ui.Wait(controller.SimpanSuratKeluar(_tanggal.ToString("yyyy-MM-dd"), "800/" + perihal, perihal, _signer,
                    "MOHON TANDA TANGAN", _template, pdf, form)));
                var id = Convert.ToInt32(Db.Scalar("SELECT MAX(surat_id) FROM surat_keluar WHERE user_id = @u", ("@u", _staf)));
                // An unsigned letter stays with the signer, still waiting for his signature.
                if (!signed) return id;
                // Switches the session to the signer before he signs his own letter.
                Assert.True(Session.SignIn("ar-signer", "12345"));
                Assert.True(Ui.Wait(new SignController().SignSuratKeluar(_signer, id, "ar-signer", "rahasia", form)));
                return id;
            }
        }

        /// <summary>
        /// Reads the bytes the server keeps for an outgoing letter, from suratkeluar/{nama_file}.
        /// The archive download and QR verification results are compared with these.
        /// </summary>
        private static byte[] Disimpan(int suratKeluarId)
        {
            return File.ReadAllBytes(Path.Combine(Path.GetTempPath(), "mhdoc-api-files", "suratkeluar",
                (string)Db.Scalar("SELECT nama_file FROM surat_keluar WHERE surat_id = @s", ("@s", suratKeluarId))));
        }

        private static bool Pilih(GridGroupingControl grid, string column, int id)
        {
            // Selects each record in turn and reads the column of the current one. Any stops at
            // the first match, so the matching record is left selected. A hidden grid gives false.
            return grid.Visible && Enumerable.Range(0, grid.RecordCount).Any(i => grid.SelectRecord(i) && DataGridHelper.GetCellValue<int>(grid, column) == id);
        }

        /// <summary>Acts on the first shown dialog of type T that matches, from another thread while it is modal.</summary>
        private static Thread Dialog<T>(Func<T, bool> match, Action<T> act) where T : Form
        {
            var thread = new Thread(() =>
            {
                // Polls 200 times at 50 ms, about ten seconds. If no dialog matches, the thread
                // ends without acting, so Join still returns.
                for (var i = 0; i < 200; i++, Thread.Sleep(50))
                {
                    T dialog;
                    try
                    {
                        // ToArray snapshots OpenForms because forms open and close meanwhile. A
                        // collection changing during the snapshot throws
                        // InvalidOperationException, which only skips that pass. The match runs on
                        // the UI thread through Invoke, since controls must be read there.
                        dialog = Application.OpenForms.Cast<Form>().ToArray().OfType<T>()
                            .FirstOrDefault(f => f.Visible && (bool)f.Invoke((Func<bool>)(() => match(f))));
                    }
                    catch (InvalidOperationException)
                    {
                        continue;
                    }
                    if (dialog == null) continue;
                    dialog.Invoke((Action)(() => act(dialog)));
                    return;
                }
            }) { IsBackground = true };
            thread.Start();
            return thread;
        }

        /// <summary>Presses SIMPAN and cancels the save dialog titled title; the file stays in the temp folder.</summary>
        private static void Simpan(DataArsip screen, string title)
        {
            // The watcher starts before the click because PerformClick does not return while the
            // modal save dialog is open. Closing that dialog cancels the save. Join waits for the
            // watcher, and Pump handles what the closing left queued.
            var cancel = Dialog<Form>(f => f.Text == title, f => f.Close());
            Ui.Field<IButtonControl>(screen, "ButtonSimpan").PerformClick();
            cancel.Join();
            Ui.Pump();
        }

        [Fact]
        public void Last_months_archive_lists_each_kind_and_gives_an_attachment_and_an_approved_letters_pdf()
        {
            var masuk = SuratMasuk("AR UNDANGAN");
            var keluar = SuratKeluar("AR-BALASAN", true);
            var proses = SuratKeluar("AR-PROSES", false);
            Assert.True(Session.SignIn("ar-staf", "12345"));
            using (var screen = new DataArsip())
            {
                screen.Show();
                Ui.Pump();
                // Index 0 is January, hence Month - 1.
                Ui.Field<ComboBox>(screen, "ComboBulan").SelectedIndex = _tanggal.Month - 1;
                Ui.Field<NumericUpDown>(screen, "UpDownTahun").Value = _tanggal.Year;
                var grid = Ui.Field<GridGroupingControl>(screen, "DataGGC");
                Assert.True(Pilih(grid, "arsip_id", masuk));
                // Lets the screen react to the selection before the attachment grid is checked.
                Ui.Pump();
                var lampiran = Ui.Field<GridGroupingControl>(screen, "DataLampiran");
                Assert.True(lampiran.Visible);
                Assert.True(lampiran.SelectRecord(0));
                Assert.Equal("lampiran.txt", lampiran.GetCurrentValue("KetFile"));
                Simpan(screen, "Simpan file lampiran");
                var folder = Ui.Field<string>(screen, "_tempFolder");
                // The test reads the attachment by its stored name (NamaFile) in the screen's
                // _tempFolder, while KetFile keeps the original name.
                Assert.Equal("isi lampiran AR UNDANGAN", File.ReadAllText(Path.Combine(folder, (string)lampiran.GetCurrentValue("NamaFile"))));

                // Index 1 switches the screen to outgoing letters. The attachment grid hides, and
                // only the signed letter is listed.
                Ui.Field<ComboBox>(screen, "ComboJenis").SelectedIndex = 1;
                Assert.False(lampiran.Visible);
                Assert.False(Pilih(grid, "arsip_id", proses));
                Assert.True(Pilih(grid, "arsip_id", keluar));
                Simpan(screen, "Simpan file arsip");
                // Single also checks that exactly one PDF is in the folder; the earlier attachment
                // was a .txt file.
                Assert.Equal(Disimpan(keluar), File.ReadAllBytes(Directory.GetFiles(folder, "*.pdf").Single()));
            }
        }

        [Fact]
        public void Administrator_picks_an_office_month_and_year_and_sees_its_letters_and_a_letters_history()
        {
            var masuk = SuratMasuk("AR LAPORAN");
            Assert.True(Session.SignIn("admin", "12345"));
            using (var screen = new MonitoringSurat())
            {
                screen.Show();
                Ui.Pump();
                // Waits until the office list has items, then picks office "1", the month and the
                // year, and presses Pilih. It starts before ButtonAmbil because that button shows
                // the filter modally.
                var pick = Dialog<FilterSuratPerOpd>(f => Ui.Field<ComboBox>(f, "ComboDinas").Items.Count > 0, f =>
                {
                    Ui.Field<ComboBox>(f, "ComboDinas").SelectedValue = "1";
                    Ui.Field<ComboBox>(f, "ComboBulan").SelectedIndex = _tanggal.Month - 1;
                    var tahun = Ui.Field<ComboBox>(f, "ComboTahun");
                    // Years are matched by their text. A year that is not listed gives index -1.
                    tahun.SelectedIndex = tahun.Items.Cast<object>().Select(t => t.ToString()).ToList().IndexOf(_tanggal.Year.ToString());
                    Ui.Field<IButtonControl>(f, "ButtonPilih").PerformClick();
                });
                Ui.Field<IButtonControl>(screen, "ButtonAmbil").PerformClick();
                pick.Join();
                Assert.True(Pilih(Ui.Field<GridGroupingControl>(screen, "DataGGC"), "surat_id", masuk));

                // Set on the watcher thread, and read only after Join.
                object pengirim = null;
                var riwayat = Dialog<RiwayatDisposisi>(f => true, f =>
                {
                    var grid = Ui.Field<GridGroupingControl>(f, "DataGGC");
                    // Exactly one routing step is expected, the one written when the letter was
                    // saved. Any other count leaves pengirim null, and the assertion fails.
                    if (grid.RecordCount == 1 && grid.SelectRecord(0)) pengirim = grid.GetCurrentValue("Pengirim");
                    f.Close();
                });
                Ui.Field<IButtonControl>(screen, "ButtonRiwayat").PerformClick();
                riwayat.Join();
                Assert.Equal("Pegawai ar-staf", pengirim);
            }
        }

        [Fact]
        public void Office_filter_selects_nothing_until_an_office_month_and_year_are_picked()
        {
            Assert.True(Session.SignIn("admin", "12345"));
            using (var boxes = new MessageBoxes())
            using (var form = new FilterSuratPerOpd { JenisData = "SM" })
            {
                form.Show();
                Ui.Pump();
                // Pressing Pilih with nothing picked must show exactly one message, leave
                // IsSelected false and keep the form open.
                Ui.Click(form, "ButtonPilih");
                Assert.Equal(new[] { "Pilih OPD, bulan dan tahun." }, boxes.Texts);
                Assert.False(form.IsSelected);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void Signed_letter_is_verified_by_its_qr_code_and_other_codes_are_refused()
        {
            var signed = SuratKeluar("AR-SAH", true);
            var proses = SuratKeluar("AR-BELUM", false);
            // A verification code is the letter's uuid_surat followed by "01".
            string Kode(int id) => Db.Scalar("SELECT uuid_surat FROM surat_keluar WHERE surat_id = @s", ("@s", id)) + "01";
            using (var boxes = new MessageBoxes())
            using (var form = new Form())
            {
                var controller = new SignController();
                // For the signed letter, VerifikasiSurat returns a file path under _dir whose
                // bytes equal the server's stored copy.
                Assert.Equal(Disimpan(signed), File.ReadAllBytes(Ui.Wait(controller.VerifikasiSurat(_dir, Kode(signed), form))));
                Assert.Null(Ui.Wait(controller.VerifikasiSurat(_dir, Kode(proses), form)));
                Assert.Null(Ui.Wait(controller.VerifikasiSurat(_dir, Guid.NewGuid().ToString("N") + "01", form)));
                Assert.Null(Ui.Wait(controller.VerifikasiSurat(_dir, "", form)));
                // The unsigned letter, the unknown uuid and the empty code each give null and one
                // message. The signed letter gives none, so exactly three are expected.
                Assert.Equal(Enumerable.Repeat("Kode QR tidak menunjuk dokumen yang sudah ditandatangani.", 3), boxes.Texts);
            }
        }
    }
}
