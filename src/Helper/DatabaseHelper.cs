using System;
using System.Data;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;

namespace id.go.torlator.mhdoc.Helper
{
    /// <summary>
    /// Small query helpers; each call opens and closes its own connection.
    /// </summary>
    public class DatabaseHelper : DbConnection
    {
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Element 0 is the host[:port] stored for the API name in mstbl (APP/APIURL).
        /// </summary>
        public string[] LoadApiInfo(string name)
        {
            return new[] { Convert.ToString(Scalar("SELECT TBTXT1 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = @p_key", name)) };
        }

        /// <summary>
        /// First column of the first row, or null when there is no row or the value is NULL.
        /// </summary>
        public dynamic GetDataFromTableSql(string sql)
        {
            var value = Scalar(sql);
            return value == DBNull.Value ? null : value;
        }

        public string GetDataFromTable(string column, string table, string keyColumn, object keyValue)
        {
            var value = Scalar($"SELECT {column} FROM {table} WHERE {keyColumn} = @p_key", keyValue);
            return value == null || value == DBNull.Value ? null : value.ToString();
        }

        public int GetRowCount(string keyColumn, string table, int keyValue)
        {
            return Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM {table} WHERE {keyColumn} = @p_key", keyValue));
        }

        public bool CheckDataExist(string idColumn, string table, string nameColumn, string value)
        {
            return Scalar($"SELECT {idColumn} FROM {table} WHERE {nameColumn} = @p_key LIMIT 1", value) != null;
        }

        /// <summary>
        /// ExecuteScalar of sql on its own connection; the optional key is bound to @p_key.
        /// </summary>
        private object Scalar(string sql, params object[] key)
        {
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
            {
                conn.Open();
                if (key.Length > 0) cmd.Parameters.AddWithValue("@p_key", key[0]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs a statement; false (and a log entry) when it throws.
        /// </summary>
        public bool ExecuteSqlString(string sql)
        {
            try
            {
                using (var conn = GetDbConnection())
                using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("DATABASE", "EXECUTE", "DatabaseHelper", "ExecuteSqlString", ex, true);
                return false;
            }
        }

        public async Task<bool> ExecuteSqlStringAsync(string sql)
        {
            try
            {
                using (var conn = GetDbConnection())
                using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
                {
                    await conn.OpenAsync();
                    await cmd.ExecuteNonQueryAsync();
                    return true;
                }
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("DATABASE", "EXECUTE", "DatabaseHelper", "ExecuteSqlStringAsync", ex, true);
                return false;
            }
        }

        /// <summary>
        /// Runs an update whose result the caller does not need; showMsg tells the user on failure.
        /// </summary>
        public void UpdateDataToTableSql(string sql, bool showMsg)
        {
            if (!ExecuteSqlString(sql) && showMsg)
            {
                _notifHelper.MsgBoxWarning("Gagal update data.", "");
            }
        }
    }
}
