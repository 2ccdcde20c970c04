using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace id.go.torlator.mhdoc.Tests
{
    /// <summary>
    /// Answers the program's message boxes while a test runs (they are modal and would wait for
    /// a person) and keeps their texts so the test can check what the user was told.
    /// </summary>
    internal sealed class MessageBoxes : IDisposable
    {
        private readonly DialogResult _answer;
        private readonly Thread _thread;
        private volatile bool _stop;

        public List<string> Texts { get; } = new List<string>();

        public MessageBoxes(DialogResult answer = DialogResult.OK)
        {
            _answer = answer;
            _thread = new Thread(Poll) { IsBackground = true };
            _thread.Start();
        }

        private void Poll()
        {
            while (!_stop)
            {
                Form[] forms;
                try
                {
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                foreach (var box in forms.Where(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && f.Visible))
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    var buttons = box.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box);
                    var answer = buttons != null && buttons.ToString() == "OK" ? DialogResult.OK : _answer;
                    box.Invoke((Action)(() =>
                    {
                        if (!box.Visible) return;
                        lock (Texts) Texts.Add(text);
                        box.DialogResult = answer;
                        box.Close();
                    }));
                }
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            _stop = true;
            _thread.Join();
        }
    }

    /// <summary>
    /// Answers the next modal form that matches (a picker, a file dialog) on its own thread while
    /// the program waits in ShowDialog.
    /// </summary>
    internal sealed class Modal : IDisposable
    {
        private readonly Thread _thread;
        private volatile bool _stop;

        public Modal(Func<Form, bool> match, Action<Form> answer)
        {
            _thread = new Thread(() =>
            {
                while (!_stop)
                {
                    try
                    {
                        var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && f.Visible && match(f));
                        if (form != null)
                        {
                            form.BeginInvoke((Action)(() => answer(form)));
                            return;
                        }
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true };
            _thread.Start();
        }

        public static Modal SaveAs(string title, string path)
        {
            // Mono's file dialog does not save while the folder it remembers (~/.mono/mwf_config) is
            // gone, as an earlier test's temp folder is: the dialog starts afresh instead.
            System.IO.File.Delete(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mono", "mwf_config"));
            return new Modal(f => f.Text == title, f =>
            {
                Descendants(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.AcceptButton.PerformClick();
            });
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        public void Dispose()
        {
            _stop = true;
            _thread.Join();
        }
    }

    internal static class Db
    {
        private class Connection : DbConnection
        {
            public MySqlConnection Open()
            {
                var conn = GetDbConnection();
                conn.Open();
                return conn;
            }
        }

        public static object Scalar(string sql, params (string name, object value)[] args)
        {
            using (var conn = new Connection().Open())
            using (var cmd = new MySqlCommand(sql, conn))
            {
                foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
                return cmd.ExecuteScalar();
            }
        }

        public static void Execute(string sql, params (string name, object value)[] args)
        {
            using (var conn = new Connection().Open())
            using (var cmd = new MySqlCommand(sql, conn))
            {
                foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Adds an active pegawai of OPD 1 with the given password and returns its user_id.</summary>
        public static int AddPegawai(string nik, string password, string grup = "4")
        {
            Execute("DELETE FROM pegawai WHERE nik = @nik", ("@nik", nik));
            new CryptoHelper().CreatePasswordHash(password, out var hash, out var salt);
            Execute("INSERT INTO pegawai (nik, nama_lengkap, opd_id, grup, jabatan, pwd_hash, pwd_salt, flg) " +
                    "VALUES (@nik, @nama, 1, @grup, 'STAFF', @hash, @salt, 'A')",
                ("@nik", nik), ("@nama", "Pegawai " + nik), ("@grup", grup), ("@hash", hash), ("@salt", salt));
            return Convert.ToInt32(Scalar("SELECT user_id FROM pegawai WHERE nik = @nik", ("@nik", nik)));
        }
    }

    internal static class TestFiles
    {
        /// <summary>Writes a one-page A4 PDF holding text to path and returns the path.</summary>
        public static string Pdf(string path, string text)
        {
            var builder = new UglyToad.PdfPig.Writer.PdfDocumentBuilder();
            var font = builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica);
            builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4).AddText(text, 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), font);
            System.IO.File.WriteAllBytes(path, builder.Build());
            return path;
        }

        /// <summary>The text of the QR code a PDF image holds (null when none is read).</summary>
        public static string QrText(UglyToad.PdfPig.Content.IPdfImage image)
        {
            Assert.True(image.TryGetPng(out var png));
            using (var bitmap = new System.Drawing.Bitmap(new System.IO.MemoryStream(png)))
            {
                return new ZXing.BarcodeReader { Options = { TryHarder = true } }.Decode(bitmap)?.Text;
            }
        }
    }

    internal static class Session
    {
        /// <summary>Signs in through AuthController as the login window does.</summary>
        public static bool SignIn(string nik, string password)
        {
            using (var form = new Form())
            {
                return Ui.Wait(new id.go.torlator.mhdoc.Controllers.AuthController().Login(nik, password, form));
            }
        }
    }

    internal static class Ui
    {
        /// <summary>A control a form keeps in a private field, by its designer name.</summary>
        public static T Field<T>(object form, string name)
        {
            var type = form.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Waits for a controller call the way the program's UI thread would: the message loop
        /// keeps running, so continuations posted back to the forms' thread go on.
        /// </summary>
        public static T Wait<T>(System.Threading.Tasks.Task<T> task)
        {
            while (!task.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return task.Result;
        }

        /// <summary>Clicks a form's button by its designer name and lets the UI work it starts run.</summary>
        public static void Click(Form form, string button)
        {
            Field<IButtonControl>(form, button).PerformClick();
            Pump();
        }

        /// <summary>Runs act on the dialog of type T once the modal loop that shows it is running.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Pumps the UI until done holds (at most 15 s) and asserts it.</summary>
        public static void PumpUntil(Func<bool> done)
        {
            for (var i = 0; i < 300 && !done(); i++) Pump(50);
            Assert.True(done());
        }

        /// <summary>Lets queued UI work (Load handlers, async continuations) run.</summary>
        public static void Pump(int milliseconds = 300)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
