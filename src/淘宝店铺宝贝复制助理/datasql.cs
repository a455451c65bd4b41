/*
 * Reads and writes the SQLite file config.mdb in the application folder. Each call opens and
 * disposes its own connection. Errors are swallowed, so callers see an empty table or false rather
 * than an exception.
 */
using System;
using System.Data;
using System.IO;
using jqm_updater;
using Mono.Data.Sqlite;

namespace 淘宝店铺宝贝复制助理
{
    /// <summary>
    /// 程序目录下 config.mdb 数据库的读写
    /// </summary>
    public class datasql
    {
        private static SqliteConnection get_连接()
        {
            // FailIfMissing=True makes a missing file an error instead of a new empty database;
            // ExecuteDataTable turns that error into an empty table, so bpmdb then returns true.
            return new SqliteConnection("Data Source=" + Path.Combine(jqm_zc.apppath, "config.mdb") + ";Version=3;FailIfMissing=True");
        }

        /// <summary>
        /// 数据库不存在或版本不是 ver 时返回 true
        /// </summary>
        public static bool bpmdb(string ver)
        {
            DataTable dt = ExecuteDataTable("select ver from banben");
            return dt.Rows.Count == 0 || dt.Rows[0]["ver"].ToString() != ver;
        }

        /// <summary>
        /// 查询，出错或数据库不存在时返回空表
        /// </summary>
        public static DataTable ExecuteDataTable(string sql)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqliteConnection conn = get_连接())
                {
                    // Fill opens and closes the connection by itself, so no Open call is needed
                    // here.
                    new SqliteDataAdapter(sql, conn).Fill(dt);
                }
            }
            catch
            {
            }
            return dt;
        }

        /// <summary>
        /// 执行增删改，出错时返回 false
        /// </summary>
        public static bool update_data(string sql)
        {
            try
            {
                using (SqliteConnection conn = get_连接())
                {
                    conn.Open();
                    // Open is required here because ExecuteNonQuery, unlike Fill, does not open
                    // the connection itself.
                    new SqliteCommand(sql, conn).ExecuteNonQuery();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 保存一条类目属性
        /// </summary>
        public static bool add_大分类(string cid, string pid, string vid, string prop_name, string prop_value)
        {
            // Only prop_name and prop_value have quotes doubled; cid, pid and vid go into the SQL
            // as given.
            string sql = "insert into dafenlei(cid,pid,vid,prop_name,prop_value) values('" + cid + "','" + pid + "','" + vid + "','" + prop_name.Replace("'", "''") + "','" + prop_value.Replace("'", "''") + "')";
            return update_data(sql);
        }
    }
}
