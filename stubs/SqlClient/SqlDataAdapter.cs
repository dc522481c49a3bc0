// Stand-in for System.Data.SqlClient (SQL Server cannot be had here): hands every call on to
// PostgreSQL through Npgsql. Only the members that 007_ScoreboardDatabase calls.
// Fill(DataSet): a function that returns SETOF refcursor gives one table per cursor, in order
// ("Table", "Table1", ... through TableMappings), fetched in one transaction.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlDataAdapter : IDisposable
    {
        readonly SqlCommand selectCommand;

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            this.selectCommand = selectCommand;
            TableMappings = new DataTableMappingCollection();
        }

        public DataTableMappingCollection TableMappings { get; private set; }

        public int Fill(DataTable dataTable)
        {
            bool wasClosed = Open();
            try
            {
                using (NpgsqlCommand cmd = selectCommand.ToNpgsql())
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    return Load(dataTable, reader);
                }
            }
            finally
            {
                if (wasClosed)
                    selectCommand.Connection.Close();
            }
        }

        public int Fill(DataSet dataSet)
        {
            bool wasClosed = Open();
            try
            {
                using (NpgsqlTransaction tx = selectCommand.Connection.Npgsql.BeginTransaction())
                {
                    int rows = 0;
                    List<string> cursors = new List<string>();
                    using (NpgsqlCommand cmd = selectCommand.ToNpgsql())
                    using (NpgsqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.FieldCount > 0 && reader.GetDataTypeName(0) == "refcursor")
                        {
                            while (reader.Read())
                                cursors.Add(reader.GetString(0));
                        }
                        else
                        {
                            // When the first column is not a refcursor, only the first result set
                            // is loaded here, whereas SqlDataAdapter fills one table for each
                            // result set.
                            rows += Load(NewTable(dataSet, 0), reader);
                        }
                    }
                    for (int i = 0; i < cursors.Count; i++)
                    {
                        using (NpgsqlCommand fetch = new NpgsqlCommand("FETCH ALL FROM \"" + cursors[i].Replace("\"", "\"\"") + "\"", selectCommand.Connection.Npgsql, tx))
                        using (NpgsqlDataReader reader = fetch.ExecuteReader())
                        {
                            rows += Load(NewTable(dataSet, i), reader);
                        }
                    }
                    tx.Commit();
                    return rows;
                }
            }
            finally
            {
                if (wasClosed)
                    selectCommand.Connection.Close();
            }
        }

        public void Dispose()
        {
        }

        // Opens a closed connection; true if Fill must close it again.
        bool Open()
        {
            if (selectCommand.Connection.State != ConnectionState.Closed)
                return false;
            selectCommand.Connection.Open();
            return true;
        }

        // The index-th result set is "Table", "Table1", ..., named through TableMappings.
        DataTable NewTable(DataSet dataSet, int index)
        {
            string source = index == 0 ? "Table" : "Table" + index;
            string name = TableMappings.Contains(source) ? TableMappings[source].DataSetTable : source;
            DataTable table = dataSet.Tables.Contains(name) ? dataSet.Tables[name] : dataSet.Tables.Add(name);
            return table;
        }

        static int Load(DataTable table, NpgsqlDataReader reader)
        {
            // A repeated column name maps onto one column, so the later value wins; SqlDataAdapter
            // instead adds a renamed column for each duplicate.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (!table.Columns.Contains(reader.GetName(i)))
                    table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
            }
            int rows = 0;
            object[] values = new object[reader.FieldCount];
            while (reader.Read())
            {
                reader.GetValues(values);
                DataRow row = table.NewRow();
                for (int i = 0; i < values.Length; i++)
                    row[reader.GetName(i)] = values[i];
                table.Rows.Add(row);
                rows++;
            }
            return rows;
        }
    }
}
