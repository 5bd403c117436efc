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

-- issue 5: 顾客、顾客分类、供应商
create table 顾客 (ID integer primary key, CustomerID text, CardNo text, CustomerName text, PYShorthand text, Barcode text, IDNumber text, CustomerType integer, Birthday datetime, OpeningDate datetime, PhoneNum text, Phone2 text, CustomerAddress text, ContactName text, Fax text, Email text, QQ text, InitialReceivable numeric default 0, CreditLimit numeric default 0, IsAllowDebt integer default 0, IsDefault integer default 0, IsScore integer default 0, IsStop integer default 0, Note text, ParentCode text, PricingMode text, DefaultSaler text, DefaultPayType integer, _IPoints numeric default 0, _DTotalPoints numeric default 0, _DTotalConsume numeric default 0, _DReceivable numeric default 0, _DPrepayment numeric default 0);
create table 顾客分类 (分类ID integer primary key, 分类编号 text, 名称 text, 上级ID integer default 0, 序号 integer default 0);
create table 供应商 (ID_Supplier integer primary key, Py_Code text, st_Name text, ID_SupplierType text, st_Address text, st_Contact text, st_Mobile text, ID_Mobile text, st_Fax text, st_TaxNO text, st_BankNO text, ID_PayType integer, fl_PriorAmount numeric default 0, fl_Amount numeric default 0, fl_PreAmount numeric default 0, Be_Active integer default 1, Be_Default integer default 0, st_Remark text);
