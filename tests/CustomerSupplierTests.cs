using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;
using static Common.Tests.UiTestUtil;

namespace Common.Tests
{
    /// <summary>
    /// 顾客、顾客类型、供应商、顾客分类、业务员、默认付款方式的对话框
    /// </summary>
    public class CustomerSupplierTests : DbTest
    {
        static void Text(object frm, string name, string text) { Get<Control>(frm, name).Text = text; }

        static T Show<T>(T frm) where T : Form { frm.Show(); return frm; }

        /// <summary>点击确定, 返回其间自动关掉的提示</summary>
        static string[] ClickOk(Form frm)
        {
            Messages.Clear();
            ((Button)Get<Control>(frm, "btn_Ok")).PerformClick();
            return Messages.ToArray();
        }

        [Fact]
        public void InputCustomer_AddEditView() => Ui(() =>
        {
            Sql("insert into 顾客类型 (类型名称, 折扣) values ('会员', 0.9)");
            Sql("insert into 职员 (姓名) values ('张三')");
            var frm = Show(new FrmD_InputCustomer { _strOperatorType = "新增", _CustomerTreeNumber = "01", _CustomerTreeText = "批发" });
            Text(frm, "txt_顾客名称", "王小明");
            Text(frm, "txt_期初应收额", "100");
            Text(frm, "txt_欠款限额", "500");
            Get<MyComboBox>(frm, "cb_默认业务员").SelectedIndex = 0;
            Get<MyPayTypeCombox>(frm, "cb_默认付款方式").SelectedValue = -2;
            Get<CheckBox>(frm, "chk_是否允许欠款").Checked = true;
            Assert.Empty(ClickOk(frm));
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            o_Customer o = db_Common.SelectOne<o_Customer>("顾客", "ID=" + frm._oCustomer.ID);
            Assert.Equal(new object[] { "王小明", "WXM", 1, "1", -2, 100m, 500m, "01" },
                new object[] { o.CustomerName, o.PYShorthand, o.CustomerType, o.DefaultSaler, o.DefaultPayType, o.InitialReceivable, o.CreditLimit, o.ParentCode });

            frm = Show(new FrmD_InputCustomer { _strOperatorType = "修改", _oCustomer = o });
            Assert.Equal("WXM", Get<Control>(frm, "txt_拼音码").Text);
            Assert.Equal(1L, Get<MyComboBox>(frm, "cb_默认业务员").SelectedValue);
            Assert.Equal(-2, Get<MyPayTypeCombox>(frm, "cb_默认付款方式").SelectedValue);
            Assert.Equal("0.9", Get<Control>(frm, "txt_折扣").Text);
            Text(frm, "txt_联系电话", "13900000000");
            ClickOk(frm);
            Assert.Equal("13900000000", Scalar("select PhoneNum from 顾客 where ID=" + o.ID));

            // 修改商品顾客: 也照样显示并保存期初应收额、欠款限额
            frm = Show(new FrmD_InputCustomer { _strOperatorType = "修改商品顾客", _oCustomer = o });
            Assert.Empty(ClickOk(frm));
            Assert.Equal(new object[] { 100m, 500m }, new object[] { Convert.ToDecimal(Scalar("select InitialReceivable from 顾客 where ID=" + o.ID)), Convert.ToDecimal(Scalar("select CreditLimit from 顾客 where ID=" + o.ID)) });

            frm = Show(new FrmD_InputCustomer { _strOperatorType = "查看", _oCustomer = o });
            Assert.False(Get<Control>(frm, "txt_顾客名称").Enabled);
            Assert.False(frm.panel_Bottom.Visible);
        });

        [Fact]
        public void InputCustomer_RefusesEmptyNameAndDuplicateBarcode() => Ui(() =>
        {
            Sql("insert into 顾客 (CustomerName, Barcode) values ('李四', '888')");
            var frm = Show(new FrmD_InputCustomer { _strOperatorType = "新增" });
            Assert.Equal(new[] { "顾客名称不能为空" }, ClickOk(frm));
            Text(frm, "txt_顾客名称", "李四");
            Text(frm, "txt_条码", "888");
            Answer = DialogResult.Cancel;
            Assert.Equal(new[] { "已存在相同名称的顾客，是否继续新增" }, ClickOk(frm));
            Text(frm, "txt_顾客名称", "李四四");
            Assert.Equal(new[] { "已存在相同条码的顾客" }, ClickOk(frm));
            Assert.Equal(1L, Scalar("select count(*) from 顾客"));
            Text(frm, "txt_条码", "889");
            Assert.Empty(ClickOk(frm));
            Assert.Equal(2L, Scalar("select count(*) from 顾客"));
        });

        [Fact]
        public void InputCustomerType_AddAndEdit() => Ui(() =>
        {
            var frm = Show(new FrmD_InputCustomerType { _strOperatorType = "增加" });
            Text(frm, "txt_类型名称", "批发");
            Text(frm, "txt_折扣", "85");
            Text(frm, "txt_备注", "整箱");
            ClickOk(frm);
            o_CustomerType o = db_Common.SelectOne<o_CustomerType>("顾客类型", "类型名称='批发'");
            Assert.Equal(0.85m, o.折扣);

            frm = Show(new FrmD_InputCustomerType { _strOperatorType = "修改", _oCustomerType = o });
            Assert.Equal("85.00", Get<Control>(frm, "txt_折扣").Text);
            Text(frm, "txt_折扣", "90");
            ClickOk(frm);
            Assert.Equal(0.9m, Scalar("select 折扣 from 顾客类型 where 顾客类型ID=" + o.顾客类型ID));
        });

        [Fact]
        public void InputCustomerType_RefusesDuplicateNameAndNoOperation() => Ui(() =>
        {
            Sql("insert into 顾客类型 (类型名称, 折扣) values ('零售', 1)");
            var frm = Show(new FrmD_InputCustomerType { _strOperatorType = "增加" });
            Text(frm, "txt_类型名称", "零售");
            Assert.Equal(new[] { "该类型名称已经存在" }, ClickOk(frm));
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            frm = Show(new FrmD_InputCustomerType());
            Assert.False(frm.panel_Main.Enabled);
            Assert.Equal(1L, Scalar("select count(*) from 顾客类型"));
        });

        [Fact]
        public void InputSupplier_AddEditView() => Ui(() =>
        {
            var frm = Show(new FrmD_InputSupplier { _oSupplier = null, _strOperatorType = "新增" });
            Text(frm, "txt_名称", "华联批发");
            Text(frm, "txt_联系电话", "12345");
            Text(frm, "txt_期初应付额", "300");
            Get<MyPayTypeCombox>(frm, "cb_默认付款方式").SelectedValue = -2;
            ClickOk(frm);
            o_Supplier o = (o_Supplier)biz_Supplier.Query_oByID("1");
            Assert.Equal(new object[] { "华联批发", "HLPF", "12345", 300m, -2, 1 }, new object[] { o.st_Name, o.Py_Code, o.st_Mobile, o.fl_PriorAmount, o.ID_PayType, o.Be_Active });

            frm = Show(new FrmD_InputSupplier { _oSupplier = o, _strOperatorType = "修改" });
            Assert.Equal("12345", Get<Control>(frm, "txt_联系电话").Text);
            Get<CheckBox>(frm, "chk_已停用").Checked = true;
            ClickOk(frm);
            Assert.Equal(0L, Scalar("select Be_Active from 供应商"));

            frm = Show(new FrmD_InputSupplier { _oSupplier = o, _strOperatorType = "查看" });
            Assert.True(Get<TextBox>(frm, "txt_名称").ReadOnly);
            Assert.False(frm.panel_Bottom.Visible);
        });

        [Fact]
        public void CustomerTree_NewAndRename() => Ui(() =>
        {
            var frm = Show(new FrmD_CustomerTree());
            Text(frm, "txt_名称", "批发");
            ClickOk(frm);
            biz_CustomerTree.Add(frm._oCustomerTree);
            frm = Show(new FrmD_CustomerTree { _ParentType = frm._oCustomerTree });
            Text(frm, "txt_名称", "华东");
            ClickOk(frm);
            biz_CustomerTree.Add(frm._oCustomerTree);
            Assert.Equal(new object[] { "0101", 2 }, new object[] { frm._oCustomerTree.分类编号, frm._oCustomerTree.序号 });

            frm = Show(new FrmD_CustomerTree { _isNew = false, _EditTypeID = 1 });
            Assert.Equal("01", Get<Control>(frm, "txt_编号").Text);
            Text(frm, "txt_名称", "批发客户");
            ClickOk(frm);
            biz_CustomerTree.Update(frm._oCustomerTree);
            Assert.Equal("批发客户", Scalar("select 名称 from 顾客分类 where 分类ID=1"));
        });

        [Fact]
        public void CustomerTree_RefusesEmptyAndDuplicateName() => Ui(() =>
        {
            Sql("insert into 顾客分类 (分类编号, 名称, 上级ID, 序号) values ('01', '零售', 0, 1)");
            var frm = Show(new FrmD_CustomerTree());
            Assert.Equal(new[] { "名称不能为空!" }, ClickOk(frm));
            Text(frm, "txt_名称", "零售");
            Assert.Equal(new[] { "重名，请在修改名称后再保存！" }, ClickOk(frm));
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
        });

        [Fact]
        public void SelectCustomerTree_PickOneOrTickSeveral() => Ui(() =>
        {
            Sql("insert into 顾客分类 (分类ID, 分类编号, 名称, 上级ID, 序号) values (1, '01', '批发', 0, 1), (2, '0101', '华东', 1, 2), (3, '02', '零售', 0, 3)");
            var frm = Show(new FrmD_SelectCustomerTree());
            CustomerTree tree = Get<CustomerTree>(frm, "tree_Menu");
            tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
            frm.btn_Ok.PerformClick();
            Assert.Equal(new object[] { "0101", "批发/华东" }, new object[] { frm._oCustomerTree.分类编号, frm._CustomerTreeName });

            frm = Show(new FrmD_SelectCustomerTree { _CheckBoxes = true, _CustomerTreeNums = "02" });
            tree = Get<CustomerTree>(frm, "tree_Menu");
            Assert.True(tree.Nodes[0].Nodes[1].Checked);
            tree.Nodes[0].Nodes[0].Checked = true;
            tree.Nodes[0].Nodes[0].Nodes[0].Checked = true;
            frm.btn_Ok.PerformClick();
            Assert.Equal("01,02", frm._CustomerTreeNums);
        });

        [Fact]
        public void ChooseSupplier_FilterPickAndSize() => Ui(() =>
        {
            Sql("insert into 供应商 (ID_Supplier, Py_Code, st_Name) values (1, 'HLPF', '华联批发'), (2, 'ZSSM', '中商商贸')");
            Sql("insert into 操作员权限 (操作员ID, 模块, 权限) values ('1', '采购进货单', '录入')");
            var frm = Show(new FrmD_ChooseSupplier());
            Assert.True(Get<Control>(frm, "btn_添加供应商").Enabled);
            Get<TextBox>(frm, "txt_拼音码").Text = "zs";
            DataGridView dgv = Get<DataGridView>(frm, "dgv_Main");
            Assert.Equal(1, dgv.RowCount);
            dgv.Rows[0].Selected = true;
            frm.btn_Ok.PerformClick();
            Assert.Equal("中商商贸", frm.oSupplier.st_Name);
            frm.Size = new Size(700, 450);
            frm.Close();
            Assert.Equal(new Size(700, 450), new FrmD_ChooseSupplier().Size);
        });

        [Fact]
        public void Choose业务员_PicksEmployee() => Ui(() =>
        {
            Sql("insert into 职员 (姓名) values ('张三'), ('李四')");
            var frm = Show(new FrmD_Choose业务员());
            Get<MyComboBox>(frm, "cb_默认业务员").SelectedIndex = 2;
            frm.btn_Ok.PerformClick();
            Assert.Equal("2", frm.str_业务员ID);
        });

        [Fact]
        public void Choose默认付款方式_PicksPayType() => Ui(() =>
        {
            Sql("insert into doc_small_items (Class, Name) values ('付款方式', '现金')");
            var frm = Show(new FrmD_Choose默认付款方式());
            MyPayTypeCombox cb = Get<MyPayTypeCombox>(frm, "cb_默认付款方式");
            Assert.Equal(new[] { "预收款", "欠款", "现金" }, cb.Items.Cast<object>().Select(cb.GetItemText));
            cb.SelectedValue = 1;
            frm.btn_Ok.PerformClick();
            Assert.Equal("1", frm.str_付款方式ID);
        });
    }
}
