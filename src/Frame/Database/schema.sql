-- 新帐套的表结构(SQLite); 只含程序用到的表和列

-- 系统: 参数、操作员、权限、小资料
create table 系统参数 (参数名 text primary key, 参数值 text);
create table 操作员 (操作员ID integer primary key, 操作员名称 text);
create table 操作员权限 (操作员ID text, 模块 text, 权限 text);
create table doc_small_items (ID integer primary key, Class text, Name text);
insert into 操作员 (操作员ID, 操作员名称) values (1, '系统管理员');

-- 下拉框的来源: 职员、顾客类型、门店
create table 职员 (职员ID integer primary key, 姓名 text);
create table 顾客类型 (顾客类型ID integer primary key, 类型名称 text, 折扣 numeric default 1, 备注 text);
create table 门店 (门店ID integer primary key, 门店名称 text);

-- 打印(合同、调库单、盘点、往来、采购/销售清单、工资单、价签)
create table Piao_In_Order (PiaoInOrderID integer primary key, PiaoInOrderDate text, ContractSigningMenu text, pinMingGuiGe text, Num double, Price double, quality_requirements text, SupplierID integer);
create table Piao_Out_Order (PiaoOutOrderId integer primary key, CustomerID integer, CustomerCompany text, CustomerLinkPhone text, CustomerChuanZhen text, CustomerBankName text, CustomerBankCard text, CustomerLinkMan text, CustomerAddress text, PiaoOutOrderDate text, pinMingGuiGe text, Num double, Price double);
create table Piao_To (PiaoToID integer primary key, PiaoPinMingGuiGe text, PiaoToDate text, Num double, Price double, TotalMoney double);
create table Piao_To_Edit (PiaoToID integer primary key, DBID integer, PiaoPinMingGuiGe text, PiaoToDate text, Num double, Price double, TotalMoney double);
create table PanDianPi (ID integer primary key, create_Time text, 登帐状态_Str text, 收发状态_Str text, Createor_Str text);
create table PanDian (LibID integer primary key, create_Time text);
create table V_盘点在库表 (HuoMaId integer, 库房编号 integer, 盘点批次Id integer, DianPiPiId integer, 货码 text, 货名 text, 规格型号 text, 单价 double, 在库总数 double, 最大可操作数 double, 盘点数量 double, 存入数量 double, 取出数量 double);
create table t_PanDianDan (PanDianPiID integer, DianPiPiId integer, HuoMaId integer, LibId integer, CustomerCode text, PanDianOptionType integer, PandianCount double, RuKuCount double, ChuKuCount double);
create table V_可操作表 (HuoMaId integer, LibId integer, DianPiPiId integer, CustomerCode text, 货码 text, 货名 text, 规格型号 text, 单价 double, OptionCountMax double);
create table V_库存台账 (HuoMaId integer, LibId integer, CustomerCode text, CreateTime text);
create table V_客户往来表 (compid integer, UnitId integer, status integer, in_1_out_2 integer, 余额调整数量 double, 日期 text, 摘要 text, 金额 double);
create table V_客户往来表_坐支 (compid integer, UnitId integer, status integer, in_1_out_2 integer, 余额调整数量 double, 日期 text, 摘要 text, 金额 double);
create table V_供应商往来表 (compid integer, UnitId integer, status integer, in_1_out_2 integer, 余额调整数量 double, 日期 text, 摘要 text, 金额 double);
create table V_供应商往来表_公司 (compid integer, UnitId integer, status integer, in_1_out_2 integer, 余额调整数量 double, 日期 text, 摘要 text, 金额 double);
create table V_采购清单 (收票ID integer, 货名 text, 数量 double, 单价 double, 金额 double);
create table V_销售清单 (f_SaleID integer, f_GoodsID integer, f_GoodsName text, f_Amount double, f_RetailAmount double);
create table SalaryGroup (f_wageGroupID text primary key, f_Name text);
create table v_sum_wage (f_wageGroupID text, f_year text, f_month text, f_EmployeeName text, 基本工资 double, 奖金 double, 合计 double);

-- 顾客、顾客分类、供应商
create table 顾客 (ID integer primary key, CustomerID text, CardNo text, CustomerName text, PYShorthand text, Barcode text, IDNumber text, CustomerType integer, Birthday datetime, OpeningDate datetime, PhoneNum text, Phone2 text, CustomerAddress text, ContactName text, Fax text, Email text, QQ text, InitialReceivable numeric default 0, CreditLimit numeric default 0, IsAllowDebt integer default 0, IsDefault integer default 0, IsScore integer default 0, IsStop integer default 0, Note text, ParentCode text, PricingMode text, DefaultSaler text, DefaultPayType integer, _IPoints numeric default 0, _DTotalPoints numeric default 0, _DTotalConsume numeric default 0, _DReceivable numeric default 0, _DPrepayment numeric default 0);
create table 顾客分类 (分类ID integer primary key, 分类编号 text, 名称 text, 上级ID integer default 0, 序号 integer default 0);
create table 供应商 (ID_Supplier integer primary key, Py_Code text, st_Name text, ID_SupplierType text, st_Address text, st_Contact text, st_Mobile text, ID_Mobile text, st_Fax text, st_TaxNO text, st_BankNO text, ID_PayType integer, fl_PriorAmount numeric default 0, fl_Amount numeric default 0, fl_PreAmount numeric default 0, Be_Active integer default 1, Be_Default integer default 0, st_Remark text);

-- 仓库、支付方式、库存序列号、工资
create table 仓库 (仓库ID integer primary key, 仓库名称 text, 图片编号 text, 备注 text, 门店ID integer, 已停用 integer default 0);
create table NowLib (ID integer primary key, 仓库ID integer, 商品ID integer, 数量 double, 金额 double, 批号 text, 进价 numeric, 供应商 text, 生产日期 text, 保质期 integer, 有效期止 text);
create table NowLib_Serial (序列号 text primary key, 商品ID integer, 备注 text);
create table 资产分类 (资产分类ID integer primary key, 名称 text, 是否付款方式 integer, 是否收款方式 integer, 是否快递 integer, 备注 text, 图片 text, 是否系统类型 integer default 0);
create table SalaryGroup_Items (ID integer primary key, 工资帐套ID text, 工资项目 text, 项目类型 text, 计算公式 text);
create table 员工 (员工ID integer primary key, 姓名 text, 工资帐套ID integer, 出生日期 text, 入职日期 text, 年龄 integer default 0, 工龄 integer default 0, 基本工资 double default 0);
create table 工资明细 (工资帐套ID integer, 工资年 integer, 工资月 integer, 员工ID integer, 工资项目 text, 金额 double);

-- 打印(采购入库单、凭证、销售单)
create table Piao_In (ID integer primary key, BillType text, PiaoNumber text, YuDingDanID integer, yunshuid integer, Lei text, Xing text, Mtype integer, ShangPinID integer, BatchNumber text, SupplierID integer, 金额 double, 欠款 double);
create view vPiao_In as select * from Piao_In;
create view vPiao_In_All as select * from Piao_In;
create table Piao_In_Edit (ID integer primary key, BillType text, PiaoNumber text, YuDingDanID integer, Lei text, Xing text, Mtype integer, ShangPinID integer, BatchNumber text, Is_新商品入库 integer default 0);
create view vPiao_In_Edit as select * from Piao_In_Edit;
create table Kucun_Type (Lei text, Xing text, ShangPinType text);
create table ShangPinName (ID integer primary key, Lei text, ShangPinType text);
create table ShangPin_Type (Lei text, ShangPinType text, ShuLiangJiSuanFangShi text);
create table LibInOut_Type (ID integer primary key, sType text, sType1 text, sType2 text, type text, yesno text);
create view vLibInOut_Type as select * from LibInOut_Type;
create table Kucun_YuanShi (BillType text, BillNumber integer, XuHao integer, ShangPinID integer, ShangPinName text, Num double, Price double, Unit text, BatchNumber text, LotNumber text, DeliverBatch text, ShiChangJia double, CangKu text, ShangPinTypeYesNo text);
create view vKucun_YuanShi as select ShangPinID, Num as Num2, BatchNumber, Price as UnitPrice, CangKu as KuCun, CangKu, BillType, BillNumber from Kucun_YuanShi;
create view vKucun_YuanShi_Sum_Id as select BillType, BillNumber, ShangPinID, BatchNumber, Unit, CangKu, Price as UnitPrice, sum(Num) as SumNum from Kucun_YuanShi group by BillType, BillNumber, ShangPinID, BatchNumber, Unit, CangKu, Price;
create view vKucun_YuanShi_Sum_Id_All as select BillType, BillNumber, BillType as BillTypeGround, BillNumber as BillNumberGround, ShangPinID as ShangPinIDGround, CangKu as CangKuGround from Kucun_YuanShi group by BillType, BillNumber, ShangPinID, CangKu;
create table Kucun_ZanCun (BillType text, BillNumber integer, XuHao integer, ShangPinID integer, ShangPinName text, Num double, Price double, Unit text, BatchNumber text, LotNumber text, DeliverBatch text, ShiChangJia double, ShangPinTypeYesNo text);
create table Kucun_ZanCun_Common (BillType text, BillNumber integer, ShangPinID integer, ShangPinTypeYesNo text);
create view vKucun_ZanCun as select ShangPinID, Num as Num2, BatchNumber, Price as UnitPrice, '' as KuCun, BillType, BillNumber from Kucun_ZanCun;
create view vKucun_ZanCun_Sum_Id as select BillType, BillNumber, ShangPinID, BatchNumber, Unit, Price, sum(Num) as SumNum from Kucun_ZanCun group by BillType, BillNumber, ShangPinID, BatchNumber, Unit, Price;
create view vKucun_ZanCun_Sum_Id_All as select BillType, BillNumber, BillType as BillTypeOther, BillNumber as BillNumberOther, ShangPinID as ShangPinIDOther from Kucun_ZanCun group by BillType, BillNumber, ShangPinID;
create table vPiao_Check (billtype text, checkyesno text, louhao text, dong text, tao text, kuguanming text);
create table vKuGuan (kuguan text, kuguanlouhao text, kuguandong text, kuguantao text, kuguanhao text, kuguanming text, piaoid integer);
create table vPiao_Order (id integer, billtype text, mtype integer);
create view vBatchNumber as select distinct ShangPinID, BatchNumber from Kucun_YuanShi;
create table vBatchNumber_DeliverBatch (ShangPinID integer, BatchNumber text, PiaoNumber text);
-- 每张入库单按明细算的合计金额; BillType '0' 是重复打印(ToPrint.print_入库单_重复打印)取的入库单合计
create view vPiao_In_Sum_Single as select '0' as BillType, t1.ID as BillNumber, sum(t2.Num * t2.Price) as 合计金额 from Piao_In t1 join Kucun_YuanShi t2 on t2.BillType = t1.BillType and t2.BillNumber = t1.ID group by t1.ID;
create table Piao_YuDingDan (ID integer primary key);
create table Piao_Pici (Piao_Order_ID integer, Piao_Order_Xing text, ShangPinID integer, Num double, RuKuNum double, ZanYesorNo text);
create table Temp_CangKuStatus (ID integer, CangKu text);
create table Check_PrintSingle (权限 text, BillType text, BillNumber text);
create table vPanDian_Edit_Sub_AG (BillType text, BillNumber text, PanDian_ID integer);
create table PingZheng (Id integer primary key, s_仓库名 text, s_凭证编码 text, o_往来科目名 text, o_往来科目代码 text, s_科目代码 text, s_科目名 text, d_金额 double, s_业务种类 text, s_经手人 text, s_制单人 text, t_制单日期 text, s_审核人 text, s_用途 text);
create table vPiao_In_PingZheng1 (pingzhengid integer);
create table vPingZheng_Piao1 (pingzhengid integer, 摘要 text, 科目 text, 借方金额 double, 贷方金额 double);
create table Piao_Out (ID integer primary key, BillID integer, BillDate text, CustomerID integer, EmployeeID integer, SongHuoMan integer, CaiGouID integer, PiaoJu integer, dwbm text, LingJny double, LingLiR double, BaoliCost double, ServiceCost double, NetReceived double, JieKuanStatus double, XiaoPiaoStatus text, XuShiBuJZ text, SellReportTitle text, BeiZhu text, 金额 double, 欠款 double,
  Extend1 text, Extend2 text, Extend3 text, Extend4 text, Extend5 text, Extend6 text, Extend7 text, Extend8 text, Extend9 text, Extend10 text, Extend11 text, Extend12 text, Extend13 text, Extend14 text, Extend15 text);
create table Piao_Out_Edit as select * from Piao_Out where 0;
create table Piao_Out_Detail (PiaoOutID integer, XuHao integer, ShangPinName text, Num double, Price double, Money double);
create table 物价设置 (ID integer primary key, Is有批次编号 integer, 广东等保版 integer, 动销查询设置 text);
create table 进销暗扣率 (dwbm text, PiaoJu integer);
insert into 物价设置 (ID, Is有批次编号, 广东等保版, 动销查询设置) values (1, 0, 0, '');

-- 文件(上传到帐套的报表)
create table 文件 (ID integer primary key, 关联类型 text, 文件格式 text, 文件名称 text, 数据 blob);
-- 商品、商品单位、商品分类、图片; 用到商品单位的单据明细
create table 商品 (ID integer primary key, 拼音码 text, 品名 text, 规格 text, 商家编码 text, 预警下限 integer, 品牌 text, 已停用 integer default 0, 商品备注 text, 不计算库存 integer default 0, 积分金额 numeric, 商品分类编码 text, 启用序列号 integer default 0, 自定义1 text, 自定义2 text, 自定义3 text, 自定义4 text, 删除标记 integer default 0, 产地 text, 税务分类编号 integer default 0, 来郝 integer default 0, 串码 text, 标签追加 text);
create table 商品单位 (ID integer primary key, 商品ID integer, 单位 text, 小单位换算率 numeric, 是否基本单位 integer, 条码 text, 售价 numeric, 进价 numeric, 进价含运费 numeric, 批发价 numeric, 指导价 numeric, VIP价 numeric, 合作价 numeric, 最低零售价 numeric, 敏感价格 numeric, 是否称重 integer default 0);
create table 商品分类 (分类ID integer primary key, 分类编号 text, 名称 text, 上级ID integer, 序号 integer);
create table 图片 (int_编号 integer primary key, 分类 text, 所属ID integer, 数据 blob);
create view cp_smallitems as select * from doc_small_items where Class='单位';
create table Zhang_In (GP_GoodsID integer, 单位 text, PiaoID integer, 金额 double);
create table Zhang_In_Edit (GP_GoodsID integer, 单位 text, PiaoID integer);
create table Zhang_Out (GP_GoodsID integer, 单位 text, PiaoID integer, 金额 double);
create table Zhang_Out_Edit (GP_GoodsID integer, 单位 text);
create table Zhang_In_Order (GP_GoodsID integer, 单位 text, PiaoID integer);
create table Zhang_Out_Order (GP_GoodsID integer, 单位 text, PiaoID integer);
create table Zhang_Change (GP_GoodsID integer, 单位 text, PiaoID integer);

-- 选商品、批量添加(历史价、特价策略)
create table 历史价 (ID integer primary key, 商品ID integer, 往来单位ID integer, 日期 text, n与本次历史价比较 numeric, n数量 numeric, sDescribe单价 text);
create table 特价策略 (ID integer primary key, 顾客ID integer, 商品ID integer, 单位 text, 特价 numeric, 开始日期 text, 结束日期 text);

-- 数据检查(单品进销统计、收付款记录、库存变动单、调库单明细)
create table 单品进销 (商品ID integer, 数量 double, 金额 double);
create table YingSF_Rec (往来单位类型Id integer, 往来单位编号 integer, 发生额 double, 预收预付额 double);
create table Piao_Change (ID integer primary key);
create table Zhang_To (PiaoID integer);
