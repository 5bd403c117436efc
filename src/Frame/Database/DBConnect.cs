using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace Frame.Database
{
    /// <summary>
    /// 连接信息: server 是数据文件夹, sIniDataBase 是帐套名(文件夹中的 帐套名.db)
    /// </summary>
    public class ConnectMsg
    {
        public string server = "";
        public string sIniDataBase = "";

        /// <summary>
        /// 帐套文件的完整路径
        /// </summary>
        public string get_帐套文件()
        {
            return Path.Combine(server, sIniDataBase + ".db");
        }
    }

    /// <summary>
    /// 数据库连接(SQLite): 打开帐套时把它自己再附加为 dbo, 使 dbo.表名 照样可用
    /// </summary>
    public class DBConnect
    {
        public SqliteConnection DbConnect1 = new SqliteConnection();
        private SqliteTransaction _tran;

        /// <summary>
        /// 连接到帐套; 帐套文件不存在时按 schema.sql 新建
        /// </summary>
        public bool IniConnect(ConnectMsg conMsg)
        {
            try
            {
                DbConnect1.Close();
                string file = conMsg.get_帐套文件();
                bool is新帐套 = !File.Exists(file);
                Directory.CreateDirectory(conMsg.server);
                DbConnect1 = new SqliteConnection("Data Source=" + file);
                DbConnect1.Open();
                ExecuteSQL("pragma journal_mode=WAL"); // 事务提交时不与附加为 dbo 的同一文件的读锁冲突
                if (is新帐套)
                    ExecuteSQL(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(DBConnect).Assembly.Location), "schema.sql")));
                ExecuteSQL("ATTACH DATABASE '" + file.Replace("'", "''") + "' AS dbo");
                base_db.conMsg = conMsg;
                return true;
            }
            catch (Exception)
            {
                DbConnect1.Close();
                return false;
            }
        }

        #region 事务
        public void BeginTransaction()
        {
            // 延迟加锁: BEGIN IMMEDIATE 会同时锁附加的 dbo(同一文件), 自己锁住自己
            _tran = DbConnect1.BeginTransaction(true);
        }

        public void Commit()
        {
            _tran.Commit();
            _tran = null;
        }

        public void RollBack(Exception e)
        {
            if (_tran != null) _tran.Rollback();
            _tran = null;
        }
        #endregion

        #region 执行
        private SqliteCommand get_Command(string sql)
        {
            return new SqliteCommand(sql, DbConnect1, _tran);
        }

        /// <summary>
        /// 查询到 DataSet
        /// </summary>
        public DataSet GetDataSet(string sql)
        {
            DataSet ds = new DataSet();
            using (SqliteDataAdapter da = new SqliteDataAdapter(get_Command(sql)))
                da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// 执行语句, 返回影响的行数
        /// </summary>
        public int ExecuteSQL(string sql)
        {
            using (SqliteCommand cmd = get_Command(sql))
                return cmd.ExecuteNonQuery();
        }

        public object GetScalar(string sql)
        {
            using (SqliteCommand cmd = get_Command(sql))
                return cmd.ExecuteScalar();
        }
        #endregion
    }

    public static class base_db
    {
        /// <summary>
        /// 全局连接
        /// </summary>
        public static DBConnect dbFunction = new DBConnect();
        /// <summary>
        /// 当前连接信息
        /// </summary>
        public static ConnectMsg conMsg = new ConnectMsg();
    }

    public static class DBCommonObject
    {
        /// <summary>
        /// 数据文件夹中的帐套列表(表 0 的列 name), 不含系统库 master
        /// </summary>
        public static object SQLDatabaseList(ConnectMsg conMsg)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("name");
            if (!Directory.Exists(conMsg.server)) return null;
            string[] files = Directory.GetFiles(conMsg.server, "*.db");
            Array.Sort(files);
            foreach (string file in files)
            {
                string name = Path.GetFileNameWithoutExtension(file);
                if (name != global_Set.sSQLUser) dt.Rows.Add(name);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
