using System;
using System.IO;
using Frame;
using Frame.Database;

namespace Common.Tests
{
    /// <summary>
    /// 数据库测试的基类: 每个测试一个新数据文件夹和新帐套(按 schema.sql 建), 当前操作员为表中的第一个操作员
    /// </summary>
    public abstract class DbTest : IDisposable
    {
        protected readonly ConnectMsg conMsg;

        protected DbTest()
        {
            conMsg = new ConnectMsg { server = Path.Combine(Path.GetTempPath(), "common-tests-" + Guid.NewGuid().ToString("N")), sIniDataBase = "测试帐套" };
            global_Set.str_本机设置文件 = Path.Combine(conMsg.server, "本机设置.ini");
            if (!base_db.dbFunction.IniConnect(conMsg)) throw new Exception("无法建立测试帐套");
            global_Set.sIniDataBase = conMsg.sIniDataBase;
            global_Set.sNowOperatorID = "1";
        }

        /// <summary>执行一句 SQL(准备数据)</summary>
        protected static void Sql(string sql) { base_db.dbFunction.ExecuteSQL(sql); }

        /// <summary>查询第一行第一列</summary>
        protected static object Scalar(string sql) { return base_db.dbFunction.GetScalar(sql); }

        public virtual void Dispose()
        {
            base_db.dbFunction.DbConnect1.Close();
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();
            try { Directory.Delete(conMsg.server, true); } catch (IOException) { }
        }
    }
}
