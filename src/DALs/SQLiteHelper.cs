/*
 * Holds one SQLite connection to a database file and runs every command through it. OpenConnection
 * must be called first: it copies a template database into place when the file is missing, then
 * opens the file and keeps the connection, which all the query and write methods share.
 * EnsureConnection checks only that a connection object is set. Insert and Update build SQL from
 * dictionary keys with "@key" placeholders and bind each value under its key. Query results go
 * back to the caller as the open reader, as a processor delegate's result, as a DataSet, or as a
 * list with one item per row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Diagnostics;

using WelviVio.LIB;

namespace XDBExport.DALs
{
    /// <summary>
    /// SQLite 连接辅助类
    /// </summary>
    public class SQLiteHelper
    {
        /// <summary>
        /// The path as passed in; it goes unchanged to File.Exists, File.Copy and the connection
        /// string.
        /// </summary>
        private readonly string _dataFile;
        /// <summary>
        /// On by default, so ExecuteNonQuery and GetRecord write their SQL to the console until
        /// this is switched off.
        /// </summary>
        private bool _traceSql = true;
        /// <summary>
        /// Null until OpenConnection or the Connection setter runs; every command method uses this
        /// one connection.
        /// </summary>
        private SQLiteConnection _SQLiteConnection;

        /// <summary>
        /// 是否输出执行的SQL语句。
        /// </summary>
        internal bool TraceSql
        {
            get { return _traceSql; }
            set { _traceSql = value; }
        }

        /// <summary>
        /// 初始化SQLite连接对象。
        /// </summary>
        /// <param name="dataFile">数据库文件名。不要扩展名，系统会自动处理扩展名</param>
        internal SQLiteHelper(string dataFile)
        {
            if (dataFile == null) throw new ArgumentNullException("dataFile");
            _dataFile = dataFile;
        }

        internal ConnectionState GetState()
        {
            // Throws NullReferenceException if no connection has been set yet.
            return _SQLiteConnection.State;
        }

        internal void OpenConnection()
        {
            // Must run before any command method, since EnsureConnection throws while this field
            // is null.
            _SQLiteConnection = OpenConnection(_dataFile);
        }

        internal void CloseConnection()
        {
            // Closing keeps the reference in the field, so EnsureConnection still passes on a
            // closed connection afterwards.
            if (_SQLiteConnection != null)
                _SQLiteConnection.Close();
        }

        internal void TryCloseConnection()
        {
            if (_SQLiteConnection != null)
            {
                // Any exception from Close is swallowed, so this can be called in cleanup paths
                // without hiding an earlier error.
                try { _SQLiteConnection.Close(); } catch { }
            }
        }

        /// <summary>
        /// 根据指定数据库文件名打开Connection。
        /// </summary>
        /// <param name="dataFile">数据库文件名。不要扩展名，系统会自动处理扩展名</param>
        /// <returns></returns>
        internal static SQLiteConnection OpenConnection(string dataFile)
        {
            if (dataFile == null) throw new ArgumentNullException("dataFile");
            // A missing database file is created by copying the template Data.sqlite from the
            // XDBExport folder under Product.DataLocation; File.Copy throws if the template or the
            // target folder does not exist.
            if (!System.IO.File.Exists(dataFile))
            {
                System.IO.File.Copy(Path.Combine(Product.DataLocation, "XDBExport", "Data.sqlite"), dataFile);
            }

            SQLiteConnection result = new SQLiteConnection();
            // The builder formats the file path into a valid "Data Source" entry of the connection
            // string.
            SQLiteConnectionStringBuilder connstr = new SQLiteConnectionStringBuilder();
            connstr.DataSource = dataFile;
            result.ConnectionString = connstr.ToString();
            // The connection is returned open, and the caller owns it; the instance overload
            // stores it in _SQLiteConnection.
            result.Open();
            return result;
        }

        internal SQLiteConnection Connection //数据库连接
        {
            get { return _SQLiteConnection; }
            set
            {
                // Null is rejected here, so the field can only return to null through
                // OpenConnection.
                if (value == null)
                    throw new ArgumentNullException();
                _SQLiteConnection = value;
            }
        }

        protected void EnsureConnection()
        {
            // Only a missing connection object is caught here; a connection that is set but closed
            // still passes this check.
            if (_SQLiteConnection == null)
                throw new Exception("Connection must valid and open.");
        }

        /// <summary>
        /// 获得当前数据库连接的文件名。
        /// </summary>
        /// <returns></returns>
        internal string GetDataFileName()
        {
            return this._dataFile;
        }

        /// <summary>
        /// 在数据库中执行是否存在指定表的操作。
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        internal bool CheckTableIfExist(string tableName)
        {
            if (tableName == null) throw new ArgumentNullException("tableName");
            EnsureConnection();
            // The parameter is positional (?), so its name below is not used for binding. Table
            // names are matched without regard to case.
            string sql = "Select IfNULL(Count(*),0) as CNT From Sqlite_master where lower(name) = ?";
            SQLiteCommand command = new SQLiteCommand(sql) { Connection = Connection };
            command.Parameters.Add(new SQLiteParameter("name", tableName.ToLower()));
            // The count query always yields exactly one row, so a single Read is enough before
            // GetInt32.
            SQLiteDataReader reader = command.ExecuteReader();
            reader.Read();
            int result = reader.GetInt32(0);
            reader.Close();
            reader.Dispose();
            command.Dispose();

            // sqlite_master also lists indexes, views and triggers, and the query filters only on
            // the name, so any schema object with that name makes this true.
            return result == 1;
        }

        /// <summary>
        /// 在数据库中执行非查询命令，并返回受影响行数（使用insert,update,delete进行数据库操作的语句调用该方法）
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            if (sql == null) throw new ArgumentNullException("sql");
            EnsureConnection();
            // The SQL is traced before it runs, so a failing statement still shows up in the
            // console.
            if (_traceSql) Console.WriteLine("Trace:" + sql);

            SQLiteCommand command = new SQLiteCommand();
            command.CommandText = sql;
            // A null array is allowed, which is what CreateParameters returns for an empty
            // dictionary.
            if (parameters != null)
            {
                foreach (SQLiteParameter param in parameters)
                {
                    command.Parameters.Add(param);
                }
            }
            command.Connection = Connection;
            // Returns the row count SQLite reports for INSERT, UPDATE or DELETE; the command is
            // disposed, but the shared connection stays open.
            int result = command.ExecuteNonQuery();

            command.Dispose();

            return result;
        }

        /// <summary>
        /// 在数据库中执行查询命令，并返回DataReader。（用select语句进行数据库操作的语句调用该方法）
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal SQLiteDataReader ExecuteReader(string sql, params SQLiteParameter[] parameters)
        {
            // With no processor, the object returned is the open reader itself, which the caller
            // closes.
            return (SQLiteDataReader)ExecuteReader(sql, parameters, null);
        }

        /// <summary>
        /// 在数据库中执行查询命令，返回适用于显示的数据集。
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal DataSet ExecuteDataSet(string sql, params SQLiteParameter[] parameters)
        {
            // The processor builds the DataSet while the reader is open, and the general overload
            // closes the reader afterwards.
            return (DataSet)ExecuteReader(sql, parameters, new ExecuteReaderProcessor(ParseDataReaderToDataSet));
        }

        /// <summary>
        /// 在数据库中执行查询命令，返回适用于显示的数据集。
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        internal DataSet ExecuteDataSet(string sql)
        {
            return (DataSet)ExecuteReader(sql, null, new ExecuteReaderProcessor(ParseDataReaderToDataSet));
        }

        /// <summary>
        /// 将SQLiteDataReader对象转化为DataSet对象。
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private DataSet ParseDataReaderToDataSet(SQLiteDataReader dr)
        {
            // The loop adds one DataTable per result set, moving on with NextResult until the
            // reader has none left.
            System.Data.DataSet ds = new DataSet();
            do
            {
                System.Data.DataTable schema = dr.GetSchemaTable();
                System.Data.DataTable table = new System.Data.DataTable();
                // A result set with no schema table becomes a one-column table named ResultNum,
                // holding the reader's RecordsAffected in a single row; an UPDATE touching three
                // rows, for example, gives one row with 3.
                if (schema != null)
                {
                    for (int i = 0; i < schema.Rows.Count; i++)
                    {
                        System.Data.DataRow dataRow = schema.Rows[i];
                        // Column names and CLR types come from the schema table's ColumnName and
                        // DataType, in ordinal order.
                        System.Data.DataColumn dc = new System.Data.DataColumn((string)dataRow["ColumnName"], ((System.Type)dataRow["DataType"]));
                        table.Columns.Add(dc);
                    }
                    ds.Tables.Add(table);
                    while (dr.Read())
                    {
                        System.Data.DataRow row = table.NewRow();
                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            // Values are copied by ordinal, which lines up with the columns
                            // because both come from the same reader in the same order.
                            row[i] = dr.GetValue(i);
                        }
                        table.Rows.Add(row);
                    }
                }
                else
                {
                    System.Data.DataColumn dc = new DataColumn("ResultNum");
                    table.Columns.Add(dc);
                    ds.Tables.Add(table);
                    System.Data.DataRow row = table.NewRow();
                    row[0] = dr.RecordsAffected;
                    table.Rows.Add(row);
                }
            }
            while (dr.NextResult()); //指向下一个
            return ds;
        }


        /// <summary>
        /// Receives the open reader once, after the query has run, and returns whatever the caller
        /// wants as the result.
        /// </summary>
        internal delegate object ExecuteReaderProcessor(SQLiteDataReader reader);

        /// <summary>
        /// 使用ReaderProcessor在数据库中执行查询命令，并使用调用者定义的操作来对reader执行操作。
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <param name="processor"></param>
        /// <returns></returns>
        internal object ExecuteReader(string sql, SQLiteParameter[] parameters, ExecuteReaderProcessor processor)
        {
            if (sql == null) throw new ArgumentNullException("sql");
            EnsureConnection();
            SQLiteCommand command = new SQLiteCommand(sql, Connection);
            if (parameters != null)
            {
                foreach (SQLiteParameter param in parameters)
                {
                    command.Parameters.Add(param);
                }
            }
            SQLiteDataReader reader = command.ExecuteReader();

            object result = null;
            // Without a processor, the open reader goes back to the caller and nothing here is
            // closed or disposed; the caller must close the reader.
            if (processor != null)
                result = processor(reader);
            else
                return reader;

            // The reader is closed once the processor returns, so the processor must read
            // everything it needs and must not return the reader or anything that still reads from
            // it.
            reader.Close();
            reader.Dispose();
            command.Dispose();

            return result;
        }

        /// <summary>
        /// rowNum counts rows from zero, and the reader is positioned on that row when the delegate
        /// is called.
        /// </summary>
        internal delegate object ExecuteListProcessor(int rowNum, SQLiteDataReader reader);

        /// <summary>
        /// 使用ReaderProcessor在数据库中执行查询命令，并使用调用者定义的操作来对reader执行操作。
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <param name="processor"></param>
        /// <returns></returns>
        internal List<object> ExecuteList(string sql, SQLiteParameter[] parameters, ExecuteListProcessor processor)
        {
            if (sql == null) throw new ArgumentNullException("sql");
            EnsureConnection();
            SQLiteCommand command = new SQLiteCommand(sql, Connection);
            if (parameters != null)
            {
                foreach (SQLiteParameter param in parameters)
                {
                    command.Parameters.Add(param);
                }
            }

            // Without a processor, each row becomes a column-name-to-value dictionary.
            if (processor == null)
                processor = new ExecuteListProcessor(ReadRowToDictionary);

            SQLiteDataReader reader = command.ExecuteReader();

            List<object> result = new List<object>();

            // A query with no rows skips the loop and returns an empty list, never null.
            if (reader.HasRows)
            {
                int rownum = 0;
                while (reader.Read())
                {
                    // Each call gets the next row number: three rows give rownum 0, 1 and 2, and
                    // their three results go into the list in that order.
                    object item = processor(rownum, reader);
                    result.Add(item);
                    rownum++;
                }
            }

            reader.Close();
            reader.Dispose();
            command.Dispose();

            return result;
        }

        /// <summary>
        /// 将当前行转换为字段名到字段值的字典。
        /// </summary>
        /// <param name="rowNum"></param>
        /// <param name="reader"></param>
        /// <returns></returns>
        internal static object ReadRowToDictionary(int rowNum, SQLiteDataReader reader)
        {
            int num = reader.FieldCount;
            Dictionary<string, object> resultItem = new Dictionary<string, object>();
            for (int i = 0; i < num; i++)
            {
                // Column names become dictionary keys, so a query that returns two columns with
                // the same name (for example "select a.Id, b.Id") makes Add throw
                // ArgumentException.
                string key = reader.GetName(i);
                object value = reader.GetValue(i);
                resultItem.Add(key, value);
            }

            return resultItem;
        }

        /// <summary>
        /// 执行插入语句。
        /// </summary>
        /// <param name="table"></param>
        /// <param name="parameterList"></param>
        /// <returns></returns>
        internal int Insert(string table, Dictionary<string, object> parameterList)
        {
            if (table == null) throw new ArgumentNullException("table");
            EnsureConnection();
            // parameterList must not be null, since CreateInsertSql loops over its Keys. With an
            // empty dictionary the statement has empty column and value lists, which SQLite
            // rejects.
            String insertSql = CreateInsertSql(table, parameterList);
            return ExecuteNonQuery(insertSql, CreateParameters(parameterList));
        }

        private static SQLiteParameter[] CreateParameters(Dictionary<string, object> parameterList)
        {
            List<SQLiteParameter> result = new List<SQLiteParameter>();
            foreach (string key in parameterList.Keys)
            {
                // Each parameter is named with the bare key, which is what the "@key" placeholders
                // built by CreateInsertSql and CreateUpdateSql refer to.
                result.Add(new SQLiteParameter(key, parameterList[key]));
            }
            // An empty dictionary gives null instead of an empty array, and ExecuteNonQuery
            // accepts null.
            if (result.Count == 0) return null;
            return result.ToArray();
        }

        /// <summary>
        /// With keys A and B on table T this gives "INSERT INTO T ( A,B )  VALUES (  @A, @B ) ".
        /// The table name is inserted unquoted, so callers quote it, for example "[Bathtubs]".
        /// </summary>
        private static string CreateInsertSql(string table, Dictionary<string, object> parameterList)
        {
            StringBuilder result = new StringBuilder();
            result.Append("INSERT INTO ").Append(table);
            result.Append(" ( ");
            foreach (string key in parameterList.Keys)
            {
                result.Append(key).Append(",");
            }
            // Removes the comma after the last column name; both loops go over the same Keys, so
            // columns and placeholders stay in the same order.
            result.Remove(result.Length - 1, 1);
            result.Append(" ) ");

            result.Append(" VALUES ( ");

            foreach (string key in parameterList.Keys)
            {
                // Each value is written as " @" followed by the key, one placeholder per key in
                // dictionary order.
                result.Append(" @").Append(key).Append(",");
            }
            // Removes the comma after the last placeholder.
            result.Remove(result.Length - 1, 1);
            result.Append(" ) ");
            return result.ToString();
        }


        /// <summary>
        /// 执行更新语句，其实此方法执行的和Insert是一样的。
        /// </summary>
        /// <param name="table"></param>
        /// <param name="parameterList"></param>
        /// <param name="where"></param>
        /// <param name="whereParameterList"></param>
        /// <returns></returns>
        internal int Update(string table, Dictionary<string, object> parameterList, string where, SQLiteParameter[] whereParameterList)
        {
            if (table == null) throw new ArgumentNullException("table");
            EnsureConnection();
            // The SET list and its parameters come from the same dictionary, so each "@key" in the
            // SQL has a parameter with that name.
            String updateSql = CreateUpdateSql(table, parameterList);
            SQLiteParameter[] parameters = CreateParameters(parameterList);
            if (where != null)
            {
                // The where text is appended as given, so any placeholders in it must match the
                // names in whereParameterList.
                updateSql += " where " + where;

                if (whereParameterList != null)
                {
                    // The where parameters go after the SET parameters. SET {A, B} with where
                    // "Id=@Id" and one where parameter gives the array [A, B, Id]. An empty
                    // parameterList makes parameters null, and .Length then throws.
                    SQLiteParameter[] newParameters = new SQLiteParameter[parameters.Length + whereParameterList.Length];
                    Array.Copy(parameters, newParameters, parameters.Length);
                    Array.Copy(whereParameterList, 0, newParameters, parameters.Length, whereParameterList.Length);
                    parameters = newParameters;
                }
            }
            return ExecuteNonQuery(updateSql, parameters);
        }

        private static string CreateUpdateSql(string table, Dictionary<string, object> parameterList)
        {
            StringBuilder result = new StringBuilder();
            // The table name goes in unquoted, as in CreateInsertSql, so callers add brackets if
            // they are needed.
            result.Append("UPDATE ").Append(table).Append(" SET ");

            foreach (string key in parameterList.Keys)
            {
                // For key A this emits "A= @A,".
                result.Append(key).Append("=").Append(" @").Append(key).Append(",");
            }
            result.Remove(result.Length - 1, 1);
            return result.ToString();
        }

        /// <summary>
        /// 从数据库中查询指定表的单行记录。
        /// </summary>
        /// <param name="table">表名。</param>
        /// <param name="keyName">键值字段名。必须是主键</param>
        /// <param name="keyValue">键值字段值</param>
        /// <returns></returns>
        internal Dictionary<string, object> GetRecord(string table, string keyName, object keyValue)
        {
            if (table == null) throw new ArgumentNullException("table");
            EnsureConnection();

            // Table and key names are joined into the SQL text as given; only the key value is
            // bound as a parameter.
            string sql = "select * from " + table;
            if (keyName != null)
                sql += " where " + keyName + "=@" + keyName;

            if (_traceSql)
                Console.WriteLine("Trace:" + sql);

            // ExecuteList does not trace, so GetRecord writes the SQL itself before calling it.
            List<object> objects = ExecuteList(sql, new SQLiteParameter[] { new SQLiteParameter(keyName, keyValue) }, null);

            if (objects.Count == 0)
                return null;

            // Only the first row comes back as a dictionary; with keyName null there is no where
            // clause, so this is the first row of the whole table.
            return (Dictionary<String, object>)objects[0];
        }

        /// <summary>
        /// 从数据库中查询指定语句的单个返回值（返回一个object对象）。
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        internal object ExecuteOne(string sql)
        {
            if (sql == null) throw new ArgumentNullException("sql");
            EnsureConnection();
            SQLiteCommand command = new SQLiteCommand(sql, Connection);
            SQLiteDataReader reader = command.ExecuteReader();

            object result = null;
            // With no rows the result is null; a row whose first column holds SQL NULL gives
            // DBNull.Value instead, so callers can tell the two apart.
            if (reader.HasRows)
            {
                reader.Read();
                result = reader.GetValue(0);
            }

            reader.Close();
            reader.Dispose();
            command.Dispose();

            return result;
        }

        internal int Delete(string table, string where, SQLiteParameter[] parameters)
        {
            if (table == null) throw new ArgumentNullException("table");
            EnsureConnection();

            // Unlike Insert and Update, the table name is put in square brackets here, so callers
            // pass the plain name.
            String sql = "DELETE FROM [" + table + "]";

            // A null where deletes every row in the table; parameters may be null when the where
            // text has no placeholders.
            if (where != null)
                sql += " WHERE " + where;

            return ExecuteNonQuery(sql, parameters);
        }
    }

}
