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
