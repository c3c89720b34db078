// Stand-in for Oracle's data provider: it hands the SQL to SQLite.
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace Oracle.DataAccess.Client
{
    public enum OracleDbType
    {
        Varchar2
    }

    public class OracleConnection : SqliteConnection
    {
        public static bool IsAvailable
        {
            get { return Environment.GetEnvironmentVariable("CONTEXT_CONNECTION") != null; }
        }

        public override string ConnectionString
        {
            get { return base.ConnectionString; }
            // a context connection a CONTEXT_CONNECTION-ban megnevezett SQLite fájl
            set { base.ConnectionString = value == "context connection=true" ? "Data Source=" + Environment.GetEnvironmentVariable("CONTEXT_CONNECTION") : value; }
        }

        public new OracleCommand CreateCommand()
        {
            return new OracleCommand { Connection = this };
        }
    }

    public class OracleCommand : SqliteCommand
    {
    }

    public class OracleDataAdapter : DbDataAdapter
    {
    }

    public static class OracleParameterek
    {
        /// <summary>
        /// Type, size and direction are ignored here, unlike Oracle's provider, which sets them on
        /// the parameter; only name and value are passed.
        /// </summary>
        public static SqliteParameter Add(this SqliteParameterCollection parameterek, string nev, OracleDbType tipus, int meret, object ertek, ParameterDirection irany)
        {
            return parameterek.AddWithValue(nev, ertek);
        }
    }
}
