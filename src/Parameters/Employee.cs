namespace Parameters
{
    /// <summary>
    /// 职员(打印时用 Rec_object 按列名读)
    /// </summary>
    public partial class o_Employee
    {
    }
}
