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
            const string sql = "SELECT TBTXT1 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = @p_name";
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@p_name", name);
                return new[] { Convert.ToString(cmd.ExecuteScalar()) };
            }
        }

        /// <summary>
        /// First column of the first row, or null when there is no row or the value is NULL.
        /// </summary>
        public dynamic GetDataFromTableSql(string sql)
        {
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
            {
                conn.Open();
                var value = cmd.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        public string GetDataFromTable(string column, string table, string keyColumn, object keyValue)
        {
            var sql = $"SELECT {column} FROM {table} WHERE {keyColumn} = @p_key";
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@p_key", keyValue);
                var value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? null : value.ToString();
            }
        }

        public int GetRowCount(string keyColumn, string table, int keyValue)
        {
            var sql = $"SELECT COUNT(*) FROM {table} WHERE {keyColumn} = @p_key";
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@p_key", keyValue);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public bool CheckDataExist(string idColumn, string table, string nameColumn, string value)
        {
            var sql = $"SELECT {idColumn} FROM {table} WHERE {nameColumn} = @p_value LIMIT 1";
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand(sql, conn) { CommandType = CommandType.Text })
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@p_value", value);
                return cmd.ExecuteScalar() != null;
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
