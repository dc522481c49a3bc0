// Stand-in for System.Data.SqlClient (SQL Server cannot be had here): hands every call on to
// PostgreSQL through Npgsql. Only the members that 007_ScoreboardDatabase calls.
// A stored procedure spX with parameters @a, @b runs "SELECT * FROM spX(a => @a, b => @b)".
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.SqlClient
{
    public class SqlCommand : IDisposable
    {
        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
            Parameters = new SqlParameterCollection();
            CommandTimeout = 30;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public int CommandTimeout { get; set; }
        public SqlConnection Connection { get; set; }
        public SqlParameterCollection Parameters { get; private set; }

        // The Npgsql command: only Input parameters are passed, by name.
        internal NpgsqlCommand ToNpgsql()
        {
            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Connection = Connection.Npgsql;
            cmd.CommandTimeout = CommandTimeout;
            List<string> args = new List<string>();
            foreach (SqlParameter p in Parameters)
            {
                if (p.Direction != ParameterDirection.Input)
                    continue;
                // Quoted (lower case, as PostgreSQL folds names), so a keyword such as timestamp can be a name.
                args.Add("\"" + p.PgName.ToLowerInvariant() + "\" => @" + p.PgName);
                NpgsqlParameter np = new NpgsqlParameter(p.PgName, p.Value ?? DBNull.Value);
                // Strings and nulls go untyped, so PostgreSQL casts them (a date string to timestamp).
                if (p.Value == null || p.Value is DBNull || p.Value is string)
                    np.NpgsqlDbType = NpgsqlDbType.Unknown;
                cmd.Parameters.Add(np);
            }
            cmd.CommandText = CommandType == CommandType.StoredProcedure
                ? "SELECT * FROM " + CommandText + "(" + string.Join(", ", args) + ")"
                : CommandText;
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (NpgsqlCommand cmd = ToNpgsql())
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                bool hasRow = reader.Read();
                foreach (SqlParameter p in Parameters)
                {
                    if (p.Direction == ParameterDirection.ReturnValue)
                        p.Value = hasRow && reader.FieldCount > 0 ? reader.GetValue(0) : DBNull.Value;
                    else if (p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput)
                        p.Value = hasRow ? Column(reader, p.PgName) : DBNull.Value;
                }
                while (reader.Read()) { }
                return reader.RecordsAffected;
            }
        }

        public object ExecuteScalar()
        {
            using (NpgsqlCommand cmd = ToNpgsql())
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
            }
        }

        public void Dispose()
        {
        }

        // The value of the column named name (case ignored), DBNull if there is none.
        static object Column(NpgsqlDataReader reader, string name)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                    return reader.GetValue(i);
            }
            return DBNull.Value;
        }
    }
}
