using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Example
{
    /// <summary>
    /// 调用方示例: Example.exe 类名 [数据文件夹 [帐套名]] —— 打开(没有时新建)数据文件夹中的帐套, 以操作员表的第一个操作员登录,
    /// 创建并显示 Common 中的这个对话框或控件(控件放在一个普通窗体里), 关闭后打印 DialogResult 和它的公共字段
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("用法: Example.exe 类名 [数据文件夹 [帐套名 [字段=值 ...]]]   (例如 FrmD_EditTiaoMa、MyCountBar)");
                return 1;
            }
            ConnectMsg conMsg = new ConnectMsg { server = args.Length > 1 ? args[1] : "data", sIniDataBase = args.Length > 2 ? args[2] : "示例帐套" };
            if (!base_db.dbFunction.IniConnect(conMsg))
            {
                Console.WriteLine("无法打开帐套 " + conMsg.get_帐套文件());
                return 1;
            }
            global_Set.sIniDataBase = conMsg.sIniDataBase;
            global_Set.LoadAll_ServerSetting();
            DataRow op = base_db.dbFunction.GetDataSet("select * from 操作员 order by 操作员ID limit 1").Tables[0].Rows[0];
            global_Set.sNowOperatorID = op["操作员ID"].ToString();
            global_Set.sNowOperatorName = op["操作员名称"].ToString();
            Application.EnableVisualStyles();
            if (args[0].Contains("."))
                return call_静态方法(args);
            Type type = typeof(Common.LPTControl).Assembly.GetType("Common." + args[0], true);
            object obj = Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields())
                if (field.FieldType == typeof(ConnectMsg))
                    field.SetValue(obj, new ConnectMsg { server = conMsg.server, sIniDataBase = conMsg.sIniDataBase });
            for (int i = 3; i < args.Length; i++)   // 其后的 字段=值: 设置对话框的公共字段(如 _strOperatorType=新增; 字段.子字段=值 先建出字段的对象, 如 _rule.Control=销售出库)
            {
                object target = obj;
                string[] path = args[i].Split('=')[0].Split('.');
                for (int k = 0; k < path.Length - 1; k++)
                {
                    FieldInfo f = target.GetType().GetField(path[k]);
                    if (f.GetValue(target) == null) f.SetValue(target, Activator.CreateInstance(f.FieldType));
                    target = f.GetValue(target);
                }
                FieldInfo field = target.GetType().GetField(path[path.Length - 1]);
                field.SetValue(target, Convert.ChangeType(args[i].Substring(args[i].IndexOf('=') + 1), field.FieldType));
            }
            Form form = obj as Form;
            if (form == null)
            {
                form = new Form { Text = args[0], Width = 500, Height = 200 };
                Control control = (Control)obj;
                control.Location = new System.Drawing.Point(20, 20);
                form.Controls.Add(control);
            }
            Console.WriteLine("DialogResult: " + form.ShowDialog());
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                if (!typeof(System.ComponentModel.Component).IsAssignableFrom(field.FieldType))
                    Console.WriteLine(field.Name + ": " + field.GetValue(obj));
            return 0;
        }

        /// <summary>
        /// 类名.方法名 数据文件夹 帐套名 参数...: 调用 Common 中的静态方法(如 ToPrint.print_采购订单打印), 参数按方法的参数类型转换;
        /// 之后打印替身打印机收到的报表
        /// </summary>
        static int call_静态方法(string[] args)
        {
            string[] names = args[0].Split('.');
            MethodInfo mi = Array.Find(typeof(Common.LPTControl).Assembly.GetType("Common." + names[0], true).GetMethods(),
                m => m.Name == names[1] && m.GetParameters().Length == args.Length - 3);
            ParameterInfo[] ps = mi.GetParameters();
            object[] values = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                Type t = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;   // ref 参数按其元素类型
                values[i] = t.IsEnum ? Enum.Parse(t, args[i + 3])
                    : t == typeof(List<int>) ? args[i + 3].Split(',').Select(int.Parse).ToList()
                    : t == typeof(int[]) ? (object)args[i + 3].Split(',').Select(int.Parse).ToArray()
                    : Convert.ChangeType(args[i + 3], t);
            }
            object ret = mi.Invoke(null, values);
            // 返回值(表逐行)和 ref 参数的结果
            if (ret is DataTable)
                foreach (DataRow row in ((DataTable)ret).Rows)
                    Console.WriteLine("返回 | " + string.Join(" | ", row.ItemArray));
            else if (mi.ReturnType != typeof(void))
                Console.WriteLine("返回: " + ret);
            for (int i = 0; i < ps.Length; i++)
                if (ps[i].ParameterType.IsByRef)
                    Console.WriteLine(ps[i].Name + ": " + (values[i] is int[] ? string.Join(",", (int[])values[i]) : values[i]));
            // 非模态的打印窗口(销售单): 等它关闭
            while (Application.OpenForms.Count > 0) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            grproLib.GRPrintedReport r = grproLib.GRPrinter.LastPrinted;
            if (r == null) { Console.WriteLine("打印机没有收到报表"); return 0; }
            Console.WriteLine("打印机收到: " + r.Title);
            foreach (var p in r.Parameters)
                Console.WriteLine("  " + p.Key + " = " + p.Value);
            foreach (DataRow row in r.Rows.Rows)
                Console.WriteLine("  | " + string.Join(" | ", row.ItemArray));
            foreach (DataTable t in r.SubTables)
                foreach (DataRow row in t.Rows)
                    Console.WriteLine("  附表 | " + string.Join(" | ", row.ItemArray));
            return 0;
        }
    }
}
