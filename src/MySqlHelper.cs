/*
 * Wraps one open MySQL connection for running commands, queries and batch inserts. Create is the
 * only way to get an instance: it builds the connection string from a DatabaseInfo, opens the
 * connection, and returns null if that fails. Every method runs on the same connection, and
 * Dispose closes and releases it, so the helper fits a using block.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using MySql.Data.MySqlClient;

namespace ResourceTools
{
    public class MySqlHelper : IDisposable
    {
        private MySqlConnection m_conn;

        /// <summary>
        /// Private, so every instance comes through Create with a connection that is already open.
        /// </summary>
        private MySqlHelper(MySqlConnection conn)
        {
            m_conn = conn;
        }

        public static MySqlHelper Create(DatabaseInfo info)
        {
            try
            {
                // "Allow Batch=true" lets one command text carry several statements separated by
                // semicolons.
                string connStr = string.Format("Server={0};Database={1};Uid={2};Pwd={3};Port={4};Allow Batch=true;",
                    info.IPAddress, info.Database, info.Username, info.Password, info.Port);
                MySqlConnection conn = new MySqlConnection(connStr);
                conn.Open();
                return new MySqlHelper(conn);
            }
            catch (Exception e)
            {
                log.FatalFormat("{0} 数据库打开失败！", info.Title);
                log.Error(e.Message);
                // Callers must check for null, since a failed open is only logged and not
                // rethrown.
                return null;
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText"></param>
        /// <param name="parameters">the values of the @names in commandText</param>
        /// <returns></returns>
        public int ExecuteNonQuery(string commandText, params MySqlParameter[] parameters)
        {
            MySqlCommand command = new MySqlCommand(commandText, m_conn);
            command.CommandType = CommandType.Text;
            // Each parameter binds by name to an @name in commandText; with no arguments the array
            // is empty and nothing is added.
            command.Parameters.AddRange(parameters);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行查询语句
        /// </summary>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public DataTable ExecuteDataTable(string commandText)
        {
            MySqlDataAdapter adapter = new MySqlDataAdapter(commandText, m_conn);
            DataTable dt = new DataTable();
            // Fill runs the query on the connection and loads the result, with its columns, into a
            // new table.
            adapter.Fill(dt);
            return dt;
        }

        /// <summary>
        /// 执行一个SQL指令并返回第一行的第一列
        /// </summary>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public object ExecuteScalar(string commandText)
        {
            MySqlCommand command = new MySqlCommand(commandText, m_conn);
            command.CommandType = CommandType.Text;
            // Returns the first column of the first row; extra rows and columns are ignored.
            return command.ExecuteScalar();
        }

        /// <summary>
        /// 批量录入数据
        /// </summary>
        /// <param name="commandText">批量导入数据的SQL命令</param>
        /// <param name="dt">原始数据</param>
        /// <returns></returns>
        public int InsertDataTable(string commandText, DataTable dt)
        {
            MySqlCommand cmd = new MySqlCommand(commandText, m_conn);
            MySqlDataAdapter da = new MySqlDataAdapter(cmd);
            // Fill first loads the rows the select returns into dt, which also gives the adapter
            // the table's schema.
            da.Fill(dt);

            MySqlCommandBuilder cmdBuilder = new MySqlCommandBuilder(da);
            da.SelectCommand = new MySqlCommand(commandText, m_conn);
            // The command builder derives the INSERT and UPDATE statements from the select, which
            // needs a key column in the result for the update.
            da.InsertCommand = cmdBuilder.GetInsertCommand();
            da.UpdateCommand = cmdBuilder.GetUpdateCommand();
            // Update writes rows in the Added or Modified state and returns how many rows it
            // changed.
            return da.Update(dt);
        }


        public void Dispose()
        {
            Dispose(true);
        }
        private bool m_isDispose;
        /// <summary>
        /// The connection is closed while it is open, and disposed in any state, also after it
        /// has dropped.
        /// </summary>
        public void Dispose(bool dispose)
        {
            if (dispose || !m_isDispose)
            {
                if (m_conn.State == ConnectionState.Open)
                {
                    m_conn.Close();
                }
                m_conn.Dispose();

                m_isDispose = true;
            }
        }

        /// <summary>
        /// One static logger shared by all instances, used by the static Create when opening fails.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(MySqlHelper));
    }
}
