// Stand-in for System.Data.SqlClient (SQL Server cannot be had here): hands every call on to
// PostgreSQL through Npgsql. Only the members that 007_ScoreboardDatabase calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace System.Data.SqlClient
{
    public class SqlParameter
    {
        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
        }

        public string ParameterName { get; set; }
        public SqlDbType SqlDbType { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        // The name PostgreSQL knows: the "@" dropped.
        internal string PgName
        {
            get { return ParameterName.TrimStart('@'); }
        }
    }

    public class SqlParameterCollection : IEnumerable<SqlParameter>
    {
        readonly List<SqlParameter> items = new List<SqlParameter>();

        public SqlParameter this[string parameterName]
        {
            // A name not in the collection gives null here, unlike SqlParameterCollection, which
            // throws IndexOutOfRangeException.
            get { return items.Find(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
        {
            return Add(new SqlParameter(parameterName, sqlDbType));
        }

        public SqlParameter Add(SqlParameter value)
        {
            items.Add(value);
            return value;
        }

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlParameter(parameterName, value));
        }

        public IEnumerator<SqlParameter> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
