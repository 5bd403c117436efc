-- 新帐套的表结构(SQLite); 只含程序用到的表和列

-- 系统: 参数、操作员、权限、小资料
create table 系统参数 (参数名 text primary key, 参数值 text);
create table 操作员 (操作员ID integer primary key, 操作员名称 text);
create table 操作员权限 (操作员ID text, 模块 text, 权限 text);
create table doc_small_items (ID integer primary key, Class text, Name text);
insert into 操作员 (操作员ID, 操作员名称) values (1, '系统管理员');

-- 下拉框的来源: 职员、顾客类型、门店
create table 职员 (职员ID integer primary key, 姓名 text);
create table 顾客类型 (顾客类型ID integer primary key, 类型名称 text, 折扣 real default 1, 备注 text);
create table 门店 (门店ID integer primary key, 门店名称 text);

-- issue 8: 打印(合同、调库单、盘点、往来、采购/销售清单、工资单、价签)
create table Piao_In_Order (PiaoInOrderID integer primary key, PiaoInOrderDate text, ContractSigningMenu text, pinMingGuiGe text, Num real, Price real, quality_requirements text, SupplierID integer);
create table Piao_Out_Order (PiaoOutOrderId integer primary key, CustomerID integer, CustomerCompany text, CustomerLinkPhone text, CustomerChuanZhen text, CustomerBankName text, CustomerBankCard text, CustomerLinkMan text, CustomerAddress text, PiaoOutOrderDate text, pinMingGuiGe text, Num real, Price real);
create table Piao_To (PiaoToID integer primary key, PiaoPinMingGuiGe text, PiaoToDate text, Num real, Price real, TotalMoney real);
create table Piao_To_Edit (PiaoToID integer primary key, DBID integer, PiaoPinMingGuiGe text, PiaoToDate text, Num real, Price real, TotalMoney real);
create table Supplier (ID integer primary key, _往来单位编码 text, _往来单位名称 text, supplier_company text, supplier_Linkman text, supplier_linkmanphone text, supplier_ChuanZhen text, supplier_Address text);
create table LegalSupplier (ID integer primary key, _往来单位编码 text, _往来单位名称 text);
create table Customer (ID integer primary key, _往来单位编码 text, _往来单位名称 text);
create table LegalCustomer (ID integer primary key, _往来单位编码 text, _往来单位名称 text);
create table PanDianPi (ID integer primary key, create_Time text, 登帐状态_Str text, 收发状态_Str text, Createor_Str text);
create table PanDian (LibID integer primary key, create_Time text);
create table V_盘点在库表 (HuoMaId integer, 库房编号 integer, 盘点批次Id integer, DianPiPiId integer, 货码 text, 货名 text, 规格型号 text, 单价 real, 在库总数 real, 最大可操作数 real, 盘点数量 real, 存入数量 real, 取出数量 real);
create table t_PanDianDan (PanDianPiID integer, DianPiPiId integer, HuoMaId integer, LibId integer, CustomerCode text, PanDianOptionType integer, PandianCount real, RuKuCount real, ChuKuCount real);
create table V_可操作表 (HuoMaId integer, LibId integer, DianPiPiId integer, CustomerCode text, 货码 text, 货名 text, 规格型号 text, 单价 real, OptionCountMax real);
create table V_库存台账 (HuoMaId integer, LibId integer, CustomerCode text, CreateTime text);
create table V_客户往来表 (compid integer, UnitId integer, status integer, in_1_out_2 integer, 余额调整数量 real, 日期 text, 摘要 text, 金额 real);
create table V_客户往来表_坐支 (compid integer, UnitId integer, status integer, in_1_out_2 integer, 余额调整数量 real, 日期 text, 摘要 text, 金额 real);
create table V_供应商往来表 (compid integer, UnitId integer, status integer, in_1_out_2 integer, 余额调整数量 real, 日期 text, 摘要 text, 金额 real);
create table V_供应商往来表_公司 (compid integer, UnitId integer, status integer, in_1_out_2 integer, 余额调整数量 real, 日期 text, 摘要 text, 金额 real);
create table V_采购清单 (收票ID integer, 货名 text, 数量 real, 单价 real, 金额 real);
create table V_销售清单 (f_SaleID integer, f_GoodsID integer, f_GoodsName text, f_Amount real, f_RetailAmount real);
create table SalaryGroup (f_wageGroupID text primary key, f_Name text);
create table SalaryGroup_Items (f_wageGroupID text, f_ItemName text);
create table v_sum_wage (f_wageGroupID text, f_year text, f_month text, f_EmployeeName text, 基本工资 real, 奖金 real, 合计 real);
create table Goods (f_GoodsID integer primary key, f_GoodsNO text, f_goodsName text, f_标签追加 text);

-- issue 10: 文件(上传到帐套的报表)
create table 文件 (ID integer primary key, 关联类型 text, 文件格式 text, 文件名称 text, 数据 blob);
