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

-- issue 6: 仓库、支付方式、库存序列号、工资
create table 仓库 (仓库ID integer primary key, 仓库名称 text, 图片编号 text, 备注 text, 门店ID integer, 已停用 integer default 0);
create table if not exists NowLib (仓库ID integer, 商品ID integer, 数量 real);
create table NowLib_Serial (序列号 text primary key, 商品ID integer, 备注 text);
create table 资产分类 (资产分类ID integer primary key, 名称 text, 是否付款方式 integer, 是否收款方式 integer, 是否快递 integer, 备注 text, 图片 text, 是否系统类型 integer default 0);
create table 工资帐套项目 (ID integer primary key, 工资帐套ID integer, 工资项目 text, 项目类型 text, 计算公式 text);
create table 员工 (员工ID integer primary key, 姓名 text, 工资帐套ID integer, 出生日期 text, 入职日期 text, 年龄 integer default 0, 工龄 integer default 0, 基本工资 real default 0);
create table 工资明细 (工资帐套ID integer, 工资年 integer, 工资月 integer, 员工ID integer, 工资项目 text, 金额 real);
