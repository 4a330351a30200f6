/*
 * Runs parameterised SQL against the SQLite database named by the conn connection string, opening
 * a new connection for each call. Query maps each row through a caller-supplied function, and
 * Execute returns the affected row count.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Mono.Data.Sqlite;

/// <summary>
/// 数据库访问：Web.config 中 conn 连接字符串所指的 SQLite 数据库，参数依次为 @p0、@p1……
/// </summary>
public static class SqlHelper
{
    private static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
    {
        SqliteCommand cmd = new SqliteCommand(sql, conn);
        // Values bind by position: the first argument becomes @p0, the second @p1, so placeholders
        // must follow argument order.
        for (int i = 0; i < values.Length; i++)
        {
            cmd.Parameters.AddWithValue("@p" + i, values[i]);
        }
        return cmd;
    }

    //读取查询结果的每一行
    public static List<T> Query<T>(string sql, Func<SqliteDataReader, T> read, params object[] values)
    {
        List<T> list = new List<T>();
        using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["conn"].ConnectionString))
        {
            conn.Open();
            using (SqliteDataReader reader = Command(conn, sql, values).ExecuteReader())
            {
                while (reader.Read())
                {
                    // Rows are mapped while the connection is open, so the returned list needs no
                    // open reader.
                    list.Add(read(reader));
                }
            }
        }
        return list;
    }

    //执行增删改
    public static int Execute(string sql, params object[] values)
    {
        using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["conn"].ConnectionString))
        {
            conn.Open();
            return Command(conn, sql, values).ExecuteNonQuery();
        }
    }
}
