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
