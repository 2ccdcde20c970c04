/*
 * Writes application events as rows in the app_log table over a MySQL connection from the
 * inherited GetDbConnection. EventLog and ErrorLog are static entry points that each create an
 * instance and call SaveAppLog, which builds a parameterised INSERT stamped with NOW(). ErrorLog
 * formats an exception into the detail text with the result ERROR. Insert failures are caught and
 * passed back to ErrorLog.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Reflection;

namespace id.go.torlator.mhdoc.Helper
{
    class DebugHelper : DbConnection
    {
        public static void EventLog(string pEvent, string pKetEvent, string pResult, string pDetail)
        {
            var dt = new DebugHelper();

            dt.SaveAppLog(pEvent, pKetEvent, pResult, pDetail);
        }

        /// <summary>
        /// Nothing is written unless logError is true, and it defaults to false. For example, pSrc
        /// "A" and pMethode "B" give the detail "[A] at &lt;B&gt; : " followed by the exception
        /// text.
        /// </summary>
        public static void ErrorLog(string pEvent, string pKetEvent, string pSrc, string pMethode, Exception ex, bool logError = false, string owntext = null, bool logFullError = false)
        {
            if (logError)
            {
                var dt = new DebugHelper();
                // logFullError picks ex.ToString(), which includes the stack trace, over the bare
                // message.
                string iText = logFullError ? ex.ToString() : ex.Message;

                dt.SaveAppLog(pEvent, pKetEvent, "ERROR", "[" + pSrc + "] at <" + pMethode + "> : " + iText);
            }
        }

        public static void ShowDebug(string src, string msg)
        {
        }

        private void SaveAppLog(string pEvent, string pKetEvent, string pResult, string pDetail)
        {
            string sql = "";

            // These are substring checks. For example, event "USER_LOGIN" with result "LOGIN
            // FAILED" matches, so user_id and opd_id are stored as 0 instead of the Globals
            // values.
            if (pEvent.Contains("LOGIN") & (pResult.Contains("FAILED") || pResult.Contains("ERROR")))
            {
                sql = "INSERT INTO app_log (tanggal, user_id, opd_id, event, ket_event, result, detail) " +
                    "VALUES (NOW(), 0, 0, @p_event, @p_ket, @p_result, @p_detail)";
            }
            else
            {
                sql = "INSERT INTO app_log (tanggal, user_id, opd_id, event, ket_event, result, detail) " +
                    "VALUES (NOW(), @p_user, @p_opd_id, @p_event, @p_ket, @p_result, @p_detail)";
            }
            
            using (MySqlConnection conn = GetDbConnection())
            {
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                cmd.CommandType = CommandType.Text;
                using (cmd)
                {
                    try
                    {
                        conn.Open();

                        // Both user parameters are added in either branch, even when the chosen
                        // SQL does not reference them.
                        cmd.Parameters.AddWithValue("@p_user", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_opd_id", Globals.UserOpdId);
                        cmd.Parameters.AddWithValue("@p_event", pEvent);
                        cmd.Parameters.AddWithValue("@p_ket", pKetEvent);
                        cmd.Parameters.AddWithValue("@p_result", pResult);
                        cmd.Parameters.AddWithValue("@p_detail", pDetail);

                        cmd.ExecuteNonQuery();

                        return;
                    }
                    catch (Exception ex)
                    {
                        // logError is left at false here, so ErrorLog writes nothing and a failed
                        // insert is swallowed without calling SaveAppLog again.
                        ErrorLog("SaveAppLog", pKetEvent, "DebugHelper", MethodBase.GetCurrentMethod().Name, ex);

                        return;
                    }
                }
            }
        }

    }
}
