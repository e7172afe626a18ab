// Stand-in for the application server and its service client (see README): it runs the named
// procedure as a PostgreSQL function through Npgsql and deletes picture files. Settings come from
// the program's config: the "TRD" connection string and FILE_URL.
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace ClientLib.CommonService
{
    public class ResultData
    {
        public bool isError { get; set; }
        public string ResultValue { get; set; }
        public DataTable TableData { get; set; }
        public DataSet DataList { get; set; }
    }

    public class SerializedSqlParam
    {
        public string ParameterName { get; set; }
        public SqlDbType SqlDbType { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; }
    }

    public class CommonServiceClient
    {
        /// <summary>
        /// Runs the procedure and answers every result table; a failure answers isError.
        /// </summary>
        public ResultData GetData(string procName, SerializedSqlParam[] param)
        {
            return Run(procName, null, param);
        }

        /// <summary>
        /// Hands each table to the procedure as a temporary table named by its TableName, in the
        /// same transaction, as a table-valued parameter would be.
        /// </summary>
        public ResultData SetTableData(string procName, ResultData[] tables, SerializedSqlParam[] param)
        {
            return Run(procName, tables, param);
        }

        public ResultData DeleteFile(string path)
        {
            try
            {
                File.Delete(ConfigurationManager.AppSettings["FILE_URL"] + path);
                return new ResultData();
            }
            catch (Exception ex)
            {
                return new ResultData { isError = true, ResultValue = ex.Message };
            }
        }

        private static ResultData Run(string procName, ResultData[] tables, SerializedSqlParam[] param)
        {
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["TRD"].ConnectionString))
                {
                    conn.Open();
                    using (NpgsqlTransaction tran = conn.BeginTransaction())
                    {
                        foreach (ResultData table in tables ?? new ResultData[0])
                        {
                            CopyTable(conn, table.TableData);
                        }

                        NpgsqlCommand cmd = new NpgsqlCommand("SELECT * FROM " + Quote(procName) + "("
                            + string.Join(", ", param.Select((p, i) => Quote(p.ParameterName) + " => $" + (i + 1))) + ")", conn);
                        foreach (SerializedSqlParam p in param)
                        {
                            cmd.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = ToNpgsql(p.SqlDbType), Value = p.Value ?? DBNull.Value });
                        }

                        DataSet ds = new DataSet();
                        new NpgsqlDataAdapter(cmd).Fill(ds);
                        tran.Commit();
                        return new ResultData { DataList = ds, TableData = ds.Tables.Count > 0 ? ds.Tables[0] : null };
                    }
                }
            }
            catch (Exception ex)
            {
                return new ResultData { isError = true, ResultValue = ex.Message };
            }
        }

        private static void CopyTable(NpgsqlConnection conn, DataTable table)
        {
            string[] columns = table.Columns.Cast<DataColumn>()
                .Select(c => Quote(c.ColumnName) + (c.DataType == typeof(int) ? " integer" : " text")).ToArray();
            new NpgsqlCommand("CREATE TEMP TABLE " + Quote(table.TableName) + " (" + string.Join(", ", columns) + ") ON COMMIT DROP", conn).ExecuteNonQuery();

            foreach (DataRow row in table.Rows)
            {
                NpgsqlCommand insert = new NpgsqlCommand("INSERT INTO " + Quote(table.TableName) + " VALUES ("
                    + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => "$" + (c.Ordinal + 1))) + ")", conn);
                foreach (DataColumn c in table.Columns)
                {
                    insert.Parameters.Add(new NpgsqlParameter { Value = row[c] });
                }
                insert.ExecuteNonQuery();
            }
        }

        // Names go into the SQL text as quoted identifiers (folded to lower case, as PostgreSQL
        // folds the unquoted names in db/schema.sql); values always go as parameters.
        private static string Quote(string name)
        {
            return "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
        }

        private static NpgsqlDbType ToNpgsql(SqlDbType type)
        {
            return type == SqlDbType.Int ? NpgsqlDbType.Integer : NpgsqlDbType.Text;
        }
    }
}
