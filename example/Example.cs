using System;
using System.Reflection;
using System.Windows.Forms;

namespace Example
{
    /// <summary>
    /// 调用方示例: Example.exe 类名 —— 创建并显示 Common 中的这个对话框或控件(控件放在一个普通窗体里),
    /// 关闭后打印 DialogResult 和它的公共字段
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("用法: Example.exe 类名   (例如 FrmD_EditTiaoMa、MyCountBar)");
                return 1;
            }
            Application.EnableVisualStyles();
            Type type = typeof(Common.LPTControl).Assembly.GetType("Common." + args[0], true);
            object obj = Activator.CreateInstance(type);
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
