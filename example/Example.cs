using System;
using System.Data;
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
            Type type = typeof(Common.LPTControl).Assembly.GetType("Common." + args[0], true);
            object obj = Activator.CreateInstance(type);
            for (int i = 3; i < args.Length; i++)
            {
                // 其后的参数 字段=值 设对象的公共字段(字符串、数字)
                FieldInfo fi = type.GetField(args[i].Substring(0, args[i].IndexOf('=')));
                fi.SetValue(obj, Convert.ChangeType(args[i].Substring(args[i].IndexOf('=') + 1), fi.FieldType));
            }
            foreach (FieldInfo field in type.GetFields())
                if (field.FieldType == typeof(ConnectMsg))
                    field.SetValue(obj, new ConnectMsg { server = conMsg.server, sIniDataBase = conMsg.sIniDataBase });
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
    }
}
