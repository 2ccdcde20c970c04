using System.Configuration;
using MySql.Data.MySqlClient;

namespace id.go.torlator.mhdoc.Helper
{
    /// <summary>
    /// Base of the controllers and helpers that talk to the database: each call hands out a new,
    /// unopened connection built from the "mhdoc" connection string in App.config.
    /// </summary>
    public class DbConnection
    {
        protected MySqlConnection GetDbConnection()
        {
            return new MySqlConnection(ConfigurationManager.ConnectionStrings["mhdoc"].ConnectionString);
        }
    }
}
