using System;
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace MelvinixDataLib
{
    /// <summary>
    /// The SQLite file that stands in for the suite's SQL Server database. The first open of a
    /// file that isn't there makes it from the shipped schema.sql.
    /// </summary>
    public static class Database
    {
        public static string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationManager.AppSettings["Database"] ?? "EvdaZo.db");

        public static SqliteConnection Open()
        {
            bool isNew = !File.Exists(FileName);
            SqliteConnection con = new SqliteConnection("Data Source=" + FileName);
            con.Open();
            if (isNew)
            {
                using (StreamReader schema = new StreamReader(typeof(Database).Assembly.GetManifestResourceStream("MelvinixDataLib.schema.sql")))
                using (SqliteCommand cmd = new SqliteCommand(schema.ReadToEnd(), con))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return con;
        }

        /// <summary>The rows of a query whose values @p0, @p1, ... are given in order.</summary>
        public static DataTable Query(string sql, params object[] values)
        {
            DataTable rows = new DataTable();
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = Command(con, sql, values))
            using (IDataReader reader = cmd.ExecuteReader())
            {
                rows.Load(reader);
            }
            return rows;
        }

        /// <summary>The first row of a query, or null when it has none.</summary>
        public static DataRow Row(string sql, params object[] values)
        {
            DataTable rows = Query(sql, values);
            return rows.Rows.Count == 0 ? null : rows.Rows[0];
        }

        public static void Execute(string sql, params object[] values)
        {
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = Command(con, sql, values))
            {
                cmd.ExecuteNonQuery();
            }
        }

        static SqliteCommand Command(SqliteConnection con, string sql, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }
    }
}
