using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 当前帐套连接上的事务
    /// </summary>
    public class DbHelper
    {
        public static readonly DbHelper Instance = new DbHelper();

        public void BeginTransaction()
        {
            base_db.dbFunction.BeginTransaction();
        }

        public void Commit()
        {
            base_db.dbFunction.Commit();
        }

        public void Rollback(System.Exception ex)
        {
            base_db.dbFunction.RollBack(ex);
        }
    }
}
