/*
 * Runs SQL text against the database named by the "ConnectionString" config entry. Each public
 * method opens its own connection through the provider factory and disposes it before returning,
 * so no connection is shared between calls. The two static fields are set up when the type is
 * first used. A missing entry or an unknown provider therefore surfaces as a
 * TypeInitializationException on that first use.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Maticsoft.DBUtility
{
    /// <summary>
    /// 数据访问基础类：数据提供程序和连接字符串取自配置文件中名为ConnectionString的连接
    /// </summary>
    public abstract class DbHelperOleDb
    {
        /// <summary>
        /// Must stay above factory: static initializers run in text order, and the factory reads
        /// connSettings.ProviderName.
        /// </summary>
        private static ConnectionStringSettings connSettings = ConfigurationManager.ConnectionStrings["ConnectionString"];
        private static DbProviderFactory factory = DbProviderFactories.GetFactory(connSettings.ProviderName);

        /// <summary>
        /// 打开一个新连接
        /// </summary>
        private static DbConnection OpenConnection()
        {
            // Returns an open connection that the caller owns and must dispose; every caller in
            // this class does so with using.
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connSettings.ConnectionString;
            connection.Open();
            return connection;
        }

        private static DbCommand CreateCommand(DbConnection connection, string SQLString)
        {
            // Only the connection is set here; for a transaction the caller must also assign
            // Transaction, as ExecuteSqlTran does.
            DbCommand cmd = factory.CreateCommand();
            cmd.Connection = connection;
            cmd.CommandText = SQLString;
            return cmd;
        }

        /// <summary>
        /// 执行查询语句，返回第一行第一列的值（没有记录或为DBNull时返回null）
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            using (DbConnection connection = OpenConnection())
            using (DbCommand cmd = CreateCommand(connection, SQLString))
            {
                object obj = cmd.ExecuteScalar();
                // ExecuteScalar gives null when there are no rows and DBNull when the first column
                // is null. Both come back as null, so callers cannot tell the two cases apart.
                if (obj == null || obj == DBNull.Value)
                {
                    return null;
                }
                return obj;
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            DataSet ds = new DataSet();
            using (DbConnection connection = OpenConnection())
            using (DbCommand cmd = CreateCommand(connection, SQLString))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                // Load reads every row from the reader into the table before the using blocks
                // dispose the reader and connection.
                dt.Load(reader);
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句，任一条失败则全部回滚并抛出异常
        /// </summary>
        public static void ExecuteSqlTran(ArrayList SQLStringList)
        {
            using (DbConnection connection = OpenConnection())
            using (DbTransaction tx = connection.BeginTransaction())
            {
                try
                {
                    // Each item is cast to string, so a non-string item throws inside the try and
                    // rolls back. An empty list commits an empty transaction.
                    foreach (string strSql in SQLStringList)
                    {
                        using (DbCommand cmd = CreateCommand(connection, strSql))
                        {
                            // Binds this command to the open transaction, so its change is
                            // committed or rolled back together with the others.
                            cmd.Transaction = tx;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                }
                catch
                {
                    // throw rethrows the original exception, but if Rollback itself throws, that
                    // exception propagates instead.
                    tx.Rollback();
                    throw;
                }
            }
        }
    }
}
