/*
 * Reads and writes application settings kept as rows of the mstbl table, each row picked by TBCOD
 * = 'APP' plus a TBKEY and usually a TBTXT0 value, with the setting held in TBTXT1 or TBNUM0. The
 * Get methods fill the public properties from those rows, so callers should read a property only
 * after awaiting the matching Get call. GetPengaturanSign also pulls the eSign credentials through
 * GetSignLogin. The Save methods write the same rows back as escaped string literals and report
 * failures with a warning box rather than throwing. CekUpdate reads an update URL row and hands it
 * to AutoUpdater.NET.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using MySql.Data.MySqlClient;
using static id.go.torlator.mhdoc.Helper.CryptoHelper;

namespace id.go.torlator.mhdoc.Controllers
{
    public class PengaturanController : DbConnection
    {
        private readonly NotifHelper _notifHelper = new NotifHelper();
        public string ApiMhdoc { get; private set; }
        public string ApiBerita { get; private set; }
        public string ApiBeritaCover { get; private set; }
        public string ApiSign { get; private set; }
        public string SignUser { get; private set; }
        public string SignPwd { get; private set; }
        /// <summary>
        /// DataUrut comes from TBTXT1 of the DATA/SORT row and DataHari from TBNUM0 of the
        /// DATA/PERIODE row; both stay at their defaults until GetPengaturanData runs.
        /// </summary>
        public string DataUrut { get; private set; }
        public int DataHari { get; private set; }

        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();

        /// <summary>
        /// Runs three single-value queries synchronously and wraps true in a completed task; the
        /// result is true whatever the queries return, so it says nothing about missing rows.
        /// </summary>
        public Task<bool> GetPengaturanApi()
        {
            ApiMhdoc = _dbHelper.GetDataFromTableSql("SELECT TBTXT1 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'MHDOC'");
            ApiBerita = _dbHelper.GetDataFromTableSql("SELECT TBTXT1 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'BERITA'");
            ApiBeritaCover = _dbHelper.GetDataFromTableSql("SELECT TBTXT1 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'BERITACOVER'");

            return Task.FromResult(true);
        }

        /// <summary>
        /// Credentials are loaded first; when GetSignLogin fails, this returns false before
        /// touching ApiSign, SignUser or SignPwd, so they keep their previous values.
        /// </summary>
        public async Task<bool> GetPengaturanSign()
        {
            string userName;
            string userPwd;

            if (!await GetSignLogin(out userName, out userPwd))
            {
                return false;
            }
            
            ApiSign = _dbHelper.GetDataFromTableSql("SELECT TBTXT1 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'ESIGN'");
            SignUser = userName;
            SignPwd = userPwd;

            return true;
        }

        public Task<bool> GetPengaturanData()
        {
            DataUrut = _dbHelper.GetDataFromTableSql("SELECT TBTXT1 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'DATA' AND TBTXT0 = 'SORT'");
            // Convert.ToInt16 parses the TBNUM0 text, e.g. "30" gives 30; text that is not a whole
            // number, or is outside the 16-bit range, throws, and with no catch here the exception
            // leaves this method.
            DataHari = Convert.ToInt16(_dbHelper.GetDataFromTableSql("SELECT TBNUM0 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'DATA' AND TBTXT0 = 'PERIODE'"));

            return Task.FromResult(true);
        }

        /// <summary>
        /// Writes the three API URLs as separate UPDATE statements in a fixed order; the first one
        /// that fails throws into the catch, which shows its message and returns false, while rows
        /// already updated stay updated because nothing here rolls them back.
        /// </summary>
        public bool SavePengaturanApi(string mhdoc, string berita, string beritaCover, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (!_dbHelper.ExecuteSqlString("UPDATE mstbl SET TBTXT1 = '" + EscapeSql(mhdoc) + "' WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'MHDOC'"))
                    {
                        throw new Exception("Gagal simpan pengaturan API MHDocument");
                    }

                    if (!_dbHelper.ExecuteSqlString("UPDATE mstbl SET TBTXT1 = '" + EscapeSql(berita) + "' WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'BERITA'"))
                    {
                        throw new Exception("Gagal simpan pengaturan API MHDocument");
                    }

                    if (!_dbHelper.ExecuteSqlString("UPDATE mstbl SET TBTXT1 = '" + EscapeSql(beritaCover) + "' WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'BERITACOVER'"))
                    {
                        throw new Exception("Gagal simpan pengaturan API MHDocument");
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    _notifHelper.MsgBoxWarning(ex.Message, "");
                    return false;
                }
            }
        }

        /// <summary>
        /// Stores the eSign server in the ESIGN URL row, and the user name and password in the
        /// SIGNUSR row, with the user in TBTXT0 and the password in TBTXT1; both go through
        /// SimpleDecrypt before being written, and GetSignLogin passes what it reads through
        /// SimpleDecrypt as well.
        /// </summary>
        public bool SavePengaturanSign(string server, string user, string pwd, Form form)
        {
            using (new WaitCursor(form))
            {
                // This runs before the try, so an exception from SimpleDecrypt on the password
                // reaches the caller instead of the warning box, unlike the one on the user name
                // inside the try.
                var passwordEncoded = SimpleDecrypt(pwd);

                try
                {
                    if (!_dbHelper.ExecuteSqlString("UPDATE mstbl SET TBTXT1 = '" + EscapeSql(server) + "' WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'ESIGN'"))
                    {
                        throw new Exception("Gagal simpan alamat server eSign.");
                    }
                
                    // The SIGNUSR row is matched only by TBCOD and TBKEY, so every row with that
                    // key receives the value.
                    if (!_dbHelper.ExecuteSqlString("UPDATE mstbl SET TBTXT0 = '" + EscapeSql(SimpleDecrypt(user)) + "' WHERE TBCOD = 'APP' AND TBKEY = 'SIGNUSR'"))
                    {
                        throw new Exception("Gagal simpan nama pengguna eSign.");
                    }
                    
                    if (!_dbHelper.ExecuteSqlString("UPDATE mstbl SET TBTXT1 = '" + EscapeSql(passwordEncoded) + "' WHERE TBCOD = 'APP' AND TBKEY = 'SIGNUSR'"))
                    {
                        throw new Exception("Gagal simpan password pengguna eSign.");
                    }

                    return true;
                }
                catch (Exception e)
                {
                    _notifHelper.MsgBoxWarning(e.Message, "");
                    return false;
                }
            }
        }

        /// <summary>
        /// urut goes through EscapeSql like the other text settings, and hari is formatted into a
        /// quoted literal, e.g. 30 becomes TBNUM0 = '30'.
        /// </summary>
        public bool SavePengaturanData(string urut, int hari, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    if (!_dbHelper.ExecuteSqlString("UPDATE mstbl SET TBTXT1 = '" + EscapeSql(urut) + "' WHERE TBCOD = 'APP' AND TBKEY = 'DATA' AND TBTXT0 = 'SORT'"))
                    {
                        throw new Exception("Gagal simpan nama pengguna eSign.");
                    }

                    if (!_dbHelper.ExecuteSqlString(string.Format("UPDATE mstbl SET TBNUM0 = '{0}' WHERE TBCOD = 'APP' AND TBKEY = 'DATA' AND TBTXT0 = 'PERIODE'", hari)))
                    {
                        throw new Exception("Gagal simpan total hari.");
                    }

                    return true;
                }
                catch (Exception e)
                {
                    _notifHelper.MsgBoxWarning(e.Message, "");
                    return false;
                }
            }
        }

        /// <summary>
        /// Looks up the update URL and starts AutoUpdater.NET in forced, mandatory mode with it
        /// only when the row exists; no row means a silent return, and any exception, including a
        /// failed connection, goes to the error log rather than to the user.
        /// </summary>
        public void CekUpdate()
        {
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand("SELECT TBTXT1 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'UPDATE' AND TBTXT0 = 'URL'", conn) {CommandType = System.Data.CommandType.Text})
            {
                try
                {
                    conn.Open();
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (!reader.HasRows)
                        {
                            return;
                        }

                        // Only the first row is used if the query returns several.
                        reader.Read();

                        AutoUpdaterDotNET.AutoUpdater.HttpUserAgent = "MHDocuments Updater";
                        AutoUpdaterDotNET.AutoUpdater.Mandatory = true;
                        AutoUpdaterDotNET.AutoUpdater.UpdateMode = AutoUpdaterDotNET.Mode.Forced;
                        AutoUpdaterDotNET.AutoUpdater.Start(reader.GetString(0));
                    }
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("UPDATE", "CEK UPDATE", GetType().Name, "CekUpdate", ex);
                }
            }
        }

        /// <summary>
        /// Reads TBTXT0 of the SIGNUSR row as the user name and TBTXT1 as the password, each passed
        /// through SimpleDecrypt. The result is a completed task because out parameters can't be
        /// used in an async method. Any exception, such as one from reading when there is no row,
        /// sets both outputs to empty strings and yields false.
        /// </summary>
        private Task<bool> GetSignLogin(out string userName, out string userPwd)
        {
            const string sql = "SELECT TBTXT0, TBTXT1 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'SIGNUSR'";

            using (var conn = GetDbConnection())
            {
                try
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(sql, conn) { CommandType = System.Data.CommandType.Text })
                    {
                        var reader = cmd.ExecuteReader();
                        reader.Read();

                        userName = reader[0] == null ? "" : SimpleDecrypt(reader[0].ToString());
                        userPwd = reader[1] == null ? "" : SimpleDecrypt(reader[1].ToString());

                        return Task.FromResult(true);
                    }
                }
                catch (Exception)
                {
                    userName = "";
                    userPwd = "";

                    return Task.FromResult(false);
                }
            }
        }

        /// <summary>
        /// Null becomes an empty string before escaping, so saving a null setting writes an empty
        /// value instead of failing; the escaped text is meant to sit inside the single-quoted
        /// literals built above.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return MySqlHelper.EscapeString(value ?? "");
        }
    }
}
