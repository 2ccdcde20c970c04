/*
 * Signs a user in, then changes or resets passwords stored as hash and salt in the pegawai table.
 * Login first asks the REST layer for an API token. Only if that succeeds does it call the
 * sp_login procedure and copy the first returned row into Globals, which GantiPassword later reads
 * for the current user id and login. GantiPassword checks the old password through CekPassword
 * before writing a new hash and salt. ResetPassword writes the hash of a fixed default password
 * for any given user id after a yes/no prompt.
 */
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Interfaces;
using id.go.torlator.mhdoc.Models;
using id.go.torlator.mhdoc.RestApi;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Controllers
{
    /// <summary>
    /// Gets GetDbConnection from DbConnection; each query here opens and disposes its own
    /// connection, so no connection is shared between calls.
    /// </summary>
    public class AuthController : DbConnection
    {
        private readonly AuthRest _authRest = new AuthRest();
        private readonly CryptoHelper _crypto = new CryptoHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Returns true only when both the API token request and the sp_login read succeed; any
        /// exception is logged and becomes false. On success the typed password is also kept in
        /// Globals.UserPwd alongside the profile.
        /// </summary>
        public async Task<bool> Login(string nik, string password, Form form)
        {
            using (new WaitCursor(form, false))
            {
                try
                {
                    // The form stays disabled for the whole call, including the awaited token
                    // request, and the finally block re-enables it on every exit path, early false
                    // returns included.
                    form.Enabled = false;
                    //--- Ambil Token dari API
                    if (!await _authRest.GetApiToken(nik, password)) return false;

                    //--- Dari API, Ambil Data Login dari DB v3
                    using (var conn = GetDbConnection())
                    using (var cmd = new MySqlCommand("sp_login", conn) { CommandType = CommandType.StoredProcedure })
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_login", nik);
                        using (var reader = cmd.ExecuteReader())
                        {
                            // Only the first row is used. Columns 0 and 4 are read as 16-bit
                            // integers with no null check, and the other columns from 1 to 9 map
                            // DB null to null. Columns 10 and 11 are skipped, and column 12 sets
                            // the admin flag only when it holds the string "1"; null or any other
                            // value gives false.
                            reader.Read();

                            Globals.UserId = reader.GetInt16(0);
                            Globals.UserLogin = reader.IsDBNull(1) ? null : reader.GetString(1);
                            Globals.UserNip = reader.IsDBNull(2) ? null : reader.GetString(2);
                            Globals.UserNamaLengkap = reader.IsDBNull(3) ? null : reader.GetString(3);
                            Globals.UserOpdId = reader.GetInt16(4);
                            Globals.UserOpdSingkat = reader.IsDBNull(5) ? null : reader.GetString(5);
                            Globals.UserOpdLengkap = reader.IsDBNull(6) ? null : reader.GetString(6);
                            Globals.UserGrup = reader.IsDBNull(7) ? null : reader.GetString(7);
                            Globals.UserJabatan = reader.IsDBNull(8) ? null : reader.GetString(8);
                            Globals.UserEmail = reader.IsDBNull(9) ? null : reader.GetString(9);
                            Globals.UserOpdAdmin = (!reader.IsDBNull(12)) && (reader.GetString(12) == "1");
                            Globals.UserPwd = password;

                            return true;
                        }
                    }
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("AUTH", "LOGIN", "AuthController", "Login", e);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        //--- Ganti Password
        public async Task<bool> GantiPassword(string passwordLama, string passwordBaru)
        {
            // Relies on Login having set Globals.UserId; if it is null, .Value throws and the
            // catch below shows the error message and returns false.
            try
            {
                // A wrong old password gives a warning here. If no pegawai row exists, CekPassword
                // shows its own not-found warning first, so the user sees two messages.
                if (!await CekPassword(Globals.UserId.Value, passwordLama))
                {
                    _notifHelper.MsgBoxWarning("Password lama anda masih salah.", "");
                    return false;
                }

                //--- Encrypt Password Baru
                _crypto.CreatePasswordHash(passwordBaru, out var pwdHash, out var pwdSalt);

                //--- Update Password
                const string strSql = @"UPDATE pegawai " +
                                      @"SET pwd_hash = @p_pwd_hash, " +
                                      @"pwd_salt = @p_pwd_salt " +
                                      @"WHERE user_id = @p_user_id";
                using (var conn = GetDbConnection())
                using (var cmd = new MySqlCommand(strSql, conn) { CommandType = CommandType.Text })
                {
                    await conn.OpenAsync();
                    cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                    cmd.Parameters.AddWithValue("@p_pwd_hash", pwdHash);
                    cmd.Parameters.AddWithValue("@p_pwd_salt", pwdSalt);

                    //--- ExecuteNonQuery returns the number of rows affected by the update.
                    var rowsAffected = await cmd.ExecuteNonQueryAsync();

                    // Zero rows means no pegawai row matched the user id; throwing sends this case
                    // through the same error message and log as any database failure.
                    if (rowsAffected == 0) throw new Exception($"GANTI_PWD_ERROR: {rowsAffected}");

                    DebugHelper.EventLog("AUTH", "PASSWORD", "SUCCESS",
                        $"[GANTI] LOGIN: #{Globals.UserLogin}'");
                    return true;
                }
            }
            catch (Exception e)
            {
                _notifHelper.MsgBoxError("Gagal ganti passwrod. Cek passwrod anda dan coba lagi.", "");
                DebugHelper.ErrorLog("AUTH", "PASSWORD", "AuthController",
                    $"[GANTI] => LOGIN: {Globals.UserLogin}", e);
                return false;
            }
        }

        /// <summary>
        /// Asks for confirmation first, and only a No answer cancels, returning false with no
        /// further message. Unlike GantiPassword it needs no old password and targets the given
        /// idUser rather than the logged-in user.
        /// </summary>
        public async Task<bool> ResetPassword(int idUser, string namaPegawai)
        {
            try
            {
                var msg = "Reset password untuk Pegawai a/n: " + namaPegawai + "? ";
                if (_notifHelper.MsgBoxQuestion(msg, "") == DialogResult.No) return false;

                //--- Encrypt default Password
                _crypto.CreatePasswordHash("12345", out var pwdHash, out var pwdSalt);

                //--- Update Password
                const string strSql = @"UPDATE pegawai " +
                                      @"SET pwd_hash = @p_pwd_hash, " +
                                      @"pwd_salt = @p_pwd_salt " +
                                      @"WHERE user_id = @p_user_id";
                using (var conn = GetDbConnection())
                using (var cmd = new MySqlCommand(strSql, conn) { CommandType = CommandType.Text })
                {
                    await conn.OpenAsync();
                    cmd.Parameters.AddWithValue("@p_user_id", idUser);
                    cmd.Parameters.AddWithValue("@p_pwd_hash", pwdHash);
                    cmd.Parameters.AddWithValue("@p_pwd_salt", pwdSalt);

                    //--- ExecuteNonQuery returns the number of rows affected by the update.
                    var rowsAffected = await cmd.ExecuteNonQueryAsync();
                    // Zero updated rows means idUser matched no pegawai row; the throw makes the
                    // catch show the failure message naming the employee.
                    if (rowsAffected == 0) throw new Exception($"RESET_PWD_ERROR: {rowsAffected}");

                    DebugHelper.EventLog("AUTH", "PASSWORD", "SUCCESS",
                        $"[RESET] ID: #{idUser}'");
                    _notifHelper.MsgBoxInfo("Password untuk pegawai '" + namaPegawai + "' telah di reset ke '12345'.", "");
                    return true;
                }
            }
            catch (Exception e)
            {
                _notifHelper.MsgBoxError("Gagal reset passwrod untuk pegawai: " + namaPegawai, "");
                DebugHelper.ErrorLog("AUTH", "PASSWORD", "AuthController",
                    $"[RESET] => ID: {idUser}", e);
                return false;
            }
        }

        /// <summary>
        /// Reads the stored hash and salt for idUser and lets CryptoHelper compare them with the
        /// supplied password. Exceptions are not caught here and propagate to GantiPassword's catch
        /// block.
        /// </summary>
        private async Task<bool> CekPassword(int idUser, string password)
        {
            //--- Get data pegawai
            const string strSql = @"SELECT pwd_hash, pwd_salt " +
                                  @"FROM pegawai " +
                                  @"WHERE user_id = @p_user_id";

            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand(strSql, conn) { CommandType = CommandType.Text })
            {
                await conn.OpenAsync();
                cmd.Parameters.AddWithValue("@p_user_id", idUser);
                using (var reader = await cmd.ExecuteReaderAsync())
                {
                    if (!reader.HasRows) //--- Data pegawai tidak ada
                    {
                        _notifHelper.MsgBoxWarning("Data Pegawai tidak ditemukan.", "");
                        return false;
                    }

                    //--- Read pegawai
                    await reader.ReadAsync();

                    // Both columns are cast straight to byte[], so a DB null in either throws
                    // rather than returning false. Only the first matching row is checked.
                    return _crypto.VerifyPasswordHash(password, (byte[])reader.GetValue(0), (byte[])reader.GetValue(1));
                }
            }
        }
    }
}
