// Stand-in for System.Data.SqlClient (SQL Server cannot be had here): hands every call on to
// PostgreSQL through Npgsql. Only the members that 007_ScoreboardDatabase calls.
using System;
using System.Data;
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal readonly NpgsqlConnection Npgsql;

        public SqlConnection(string connectionString)
        {
            Npgsql = new NpgsqlConnection(connectionString);
        }

        public ConnectionState State
        {
            get { return Npgsql.State; }
        }

        public void Open()
        {
            Npgsql.Open();
        }

        public void Close()
        {
            Npgsql.Close();
        }

        public void Dispose()
        {
            Npgsql.Dispose();
        }
    }
}
