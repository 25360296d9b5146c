-- zalbeVo data file schema: run by DataMgr.OpenDb() when the data file does not exist.
-- Column types follow the casts in the code: (long) -> INTEGER, (double) -> REAL, DateTime -> DATETIME.

-- settings (ZalneNex.Db.Ini)
CREATE TABLE Config (Name TEXT PRIMARY KEY, Value TEXT);
INSERT INTO Config (Name, Value) VALUES ('DbVersion', '2015.30.6');

-- users (ID 1 = administrator; 密码 = lower-case MD5 hex, 权限 = '#'-joined PowerType values)
CREATE TABLE 用户 (ID INTEGER PRIMARY KEY, 姓名 TEXT UNIQUE, 密码 TEXT, 备注 TEXT, 权限 TEXT NOT NULL DEFAULT '');
INSERT INTO 用户 (ID, 姓名, 密码, 备注, 权限) VALUES (1, 'admin', '21232f297a57a5a743894a0e4a801fc3', '管理员', '');

-- goods
CREATE TABLE Goods (
    GoodsID INTEGER PRIMARY KEY, 编号 TEXT UNIQUE, 品名 TEXT, 简拼 TEXT, 货号 TEXT, 单位 TEXT, 规格 TEXT, 品牌 TEXT, 类别 TEXT,
    SupplierID INTEGER NOT NULL DEFAULT 0, 备注 TEXT,
    进价 REAL NOT NULL DEFAULT 0, 零售价 REAL NOT NULL DEFAULT 0, 批发价 REAL NOT NULL DEFAULT 0, 会员价 REAL NOT NULL DEFAULT 0,
    库存数量 REAL NOT NULL DEFAULT 0, 库存金额 REAL NOT NULL DEFAULT 0, 库存均价 REAL NOT NULL DEFAULT 0,
    使用保质期 INTEGER NOT NULL DEFAULT 0, 生产日期 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, 保质期 INTEGER NOT NULL DEFAULT 0,
    到期日期 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP, 生产批号 TEXT, 使用库存报警 INTEGER NOT NULL DEFAULT 0, 库存报警 REAL NOT NULL DEFAULT 0);

-- goods in: header and lines (单据类型 0 = purchase, -1 = opening stock kept by DataMgr.InitDb)
CREATE TABLE Goods_In (
    ID INTEGER PRIMARY KEY, 单据编号 TEXT, 日期 DATETIME, 数量 REAL NOT NULL DEFAULT 0, 商品金额 REAL NOT NULL DEFAULT 0,
    优惠金额 REAL NOT NULL DEFAULT 0, 应付 REAL NOT NULL DEFAULT 0, 付款 REAL NOT NULL DEFAULT 0, 尚欠 REAL NOT NULL DEFAULT 0,
    备注 TEXT, 单据类型 INTEGER NOT NULL DEFAULT 0, SupplierID INTEGER NOT NULL DEFAULT 0, SupplierName TEXT, 操作员 TEXT);
CREATE TABLE Goods_In_Detail (
    ID INTEGER PRIMARY KEY, I_ID INTEGER, ItemID INTEGER, 单价 REAL NOT NULL DEFAULT 0, 零售价 REAL NOT NULL DEFAULT 0,
    批发价 REAL NOT NULL DEFAULT 0, 数量 REAL NOT NULL DEFAULT 0, 金额 REAL NOT NULL DEFAULT 0, 备注 TEXT, 序号 INTEGER, 删除 TEXT NOT NULL DEFAULT '0');

-- goods out (one goods per bill)
CREATE TABLE GoodsOut (
    ID INTEGER PRIMARY KEY, 日期 DATETIME, 单据编号 TEXT, 出库类别 TEXT, GoodsID INTEGER, 库存价 REAL NOT NULL DEFAULT 0,
    库存金额 REAL NOT NULL DEFAULT 0, 出库价 REAL NOT NULL DEFAULT 0, 数量 REAL NOT NULL DEFAULT 0, 金额 REAL NOT NULL DEFAULT 0,
    付款 REAL NOT NULL DEFAULT 0, 尚欠 REAL NOT NULL DEFAULT 0, SupplierID INTEGER NOT NULL DEFAULT 0, 操作员 TEXT, 备注 TEXT);

-- sales and sale lines (单据类型ID = PosType)
CREATE TABLE SaleInfo (
    ID INTEGER PRIMARY KEY, 编号 TEXT, 流水号 TEXT, 收银员 TEXT, 日期 DATETIME, 数量 REAL NOT NULL DEFAULT 0, 销售额 REAL NOT NULL DEFAULT 0,
    零售价 REAL NOT NULL DEFAULT 0, 收款额 REAL NOT NULL DEFAULT 0, 应收额 REAL NOT NULL DEFAULT 0, 优惠额 REAL NOT NULL DEFAULT 0,
    优惠价 REAL NOT NULL DEFAULT 0, 成本价 REAL NOT NULL DEFAULT 0, 尚欠额 REAL NOT NULL DEFAULT 0, 利润 REAL NOT NULL DEFAULT 0,
    CustomerID INTEGER NOT NULL DEFAULT 0, 单据类型ID INTEGER NOT NULL DEFAULT 0, 备注 TEXT);
CREATE TABLE PosDetail (
    ID INTEGER PRIMARY KEY, PosID INTEGER, 编号 TEXT, GoodsID INTEGER, 销售额 REAL NOT NULL DEFAULT 0, 数量 REAL NOT NULL DEFAULT 0,
    优惠额 REAL NOT NULL DEFAULT 0, 利润 REAL NOT NULL DEFAULT 0, 成本价 REAL NOT NULL DEFAULT 0, 零售价 REAL NOT NULL DEFAULT 0,
    优惠价 REAL NOT NULL DEFAULT 0, 应收额 REAL NOT NULL DEFAULT 0);

-- other sales (no goods record)
CREATE TABLE 其他销售 (
    ID INTEGER PRIMARY KEY, 日期 DATETIME, 流水号 TEXT, 收银员 TEXT, 品名 TEXT, 简拼 TEXT, 数量 REAL NOT NULL DEFAULT 0,
    成本价 REAL NOT NULL DEFAULT 0, 销售类别 TEXT, 品牌 TEXT, 零售价 REAL NOT NULL DEFAULT 0, 销售额 REAL NOT NULL DEFAULT 0,
    收款额 REAL NOT NULL DEFAULT 0, 尚欠额 REAL NOT NULL DEFAULT 0, 利润 REAL NOT NULL DEFAULT 0, CustomerID INTEGER NOT NULL DEFAULT 0,
    单据类型ID INTEGER NOT NULL DEFAULT 0, 备注 TEXT);

-- customers and suppliers
CREATE TABLE Customer (
    ID INTEGER PRIMARY KEY, 类型 TEXT, 名称 TEXT UNIQUE, 简拼 TEXT, 联系人 TEXT, 电话 TEXT, 手机 TEXT, 证件号码 TEXT, 邮箱 TEXT, 地址 TEXT,
    QQ TEXT, 开户行 TEXT, 户名 TEXT, 账号 TEXT, 卡号 TEXT, 初始欠额 REAL NOT NULL DEFAULT 0, 尚欠金额 REAL NOT NULL DEFAULT 0,
    使用批发价 INTEGER NOT NULL DEFAULT 0, 消费次数 INTEGER NOT NULL DEFAULT 0, 消费金额 REAL NOT NULL DEFAULT 0,
    其他应收 REAL NOT NULL DEFAULT 0, 其他收入 REAL NOT NULL DEFAULT 0, 备注 TEXT);
CREATE TABLE xy_SupplierInfo (
    ID INTEGER PRIMARY KEY, 类型 TEXT, 名称 TEXT UNIQUE, 简拼 TEXT, 联系人 TEXT, 电话 TEXT, 手机 TEXT, 邮箱 TEXT, 地址 TEXT, QQ TEXT,
    开户行 TEXT, 户名 TEXT, 账号 TEXT, 初始欠额 REAL NOT NULL DEFAULT 0, 尚欠金额 REAL NOT NULL DEFAULT 0,
    采购次数 INTEGER NOT NULL DEFAULT 0, 采购金额 REAL NOT NULL DEFAULT 0, 其他应付 REAL NOT NULL DEFAULT 0, 其他支出 REAL NOT NULL DEFAULT 0, 备注 TEXT);

-- receivables / payables (单据类型ID = RecPayType, CompanyType 0 supplier / 1 customer)
CREATE TABLE RecPay (
    ID INTEGER PRIMARY KEY, 编号 TEXT, 日期 DATETIME, 单据类型ID INTEGER NOT NULL DEFAULT 0, CompanyID INTEGER NOT NULL DEFAULT 0,
    CompanyType INTEGER NOT NULL DEFAULT 0, 收支项目 TEXT, 收银员 TEXT, 经手人 TEXT, 收入 REAL NOT NULL DEFAULT 0,
    支出 REAL NOT NULL DEFAULT 0, 应收应付 REAL NOT NULL DEFAULT 0, BillID INTEGER NOT NULL DEFAULT 0, AtcChecked INTEGER NOT NULL DEFAULT 0, 备注 TEXT);

-- cash in/out (类型ID = MoneyType)
CREATE TABLE xy_MoneyInfo (
    ID INTEGER PRIMARY KEY, 单据编号 TEXT, 类型ID INTEGER NOT NULL DEFAULT 0, 收支类别 TEXT, 金额 REAL NOT NULL DEFAULT 0,
    日期 DATETIME, 收银员 TEXT, 备注 TEXT, BillID INTEGER NOT NULL DEFAULT 0);

-- members
CREATE TABLE member_info (
    ID INTEGER PRIMARY KEY, 开卡日期 DATETIME, 卡号 TEXT, 姓名 TEXT, 简拼 TEXT, 电话 TEXT, 生日 DATETIME, 证件号码 TEXT, 类型 TEXT,
    地址 TEXT, 邮箱 TEXT, QQ TEXT, 状态 INTEGER NOT NULL DEFAULT 0, 备注 TEXT, 初始积分 REAL NOT NULL DEFAULT 0,
    积分 REAL NOT NULL DEFAULT 0, 会员折扣 REAL NOT NULL DEFAULT 100);

-- shift settlement
CREATE TABLE ccgxjldsdzb (
    id INTEGER PRIMARY KEY, jssj DATETIME, skymc TEXT, ksscsj DATETIME, jzsscsj DATETIME,
    rkspsl REAL, rgzje REAL, fmrkfy REAL, gzeyf REAL, shdj REAL, shje REAL,
    xsspsl REAL, xszje REAL, xszqzje REAL, xsshzje REAL, mjll REAL,
    shspsl REAL, rkspzs INTEGER, xskj REAL, mjzye REAL, yjdhsje REAL, xssszfsje REAL, hfhje REAL, byly TEXT);

-- stocktaking (lines go to sjpdrklspb_{id}, created on save)
CREATE TABLE sjpdztb (
    id INTEGER PRIMARY KEY, bh TEXT, skymc TEXT, ksscsj DATETIME, jzsscsj DATETIME, pyspzs REAL NOT NULL DEFAULT 0,
    pyjesjy REAL NOT NULL DEFAULT 0, beizhu TEXT, pdlx INTEGER NOT NULL DEFAULT 0);

-- point prices
CREATE TABLE rshp (ID INTEGER PRIMARY KEY, spdh TEXT UNIQUE, sjsfjzljzkzq INTEGER NOT NULL DEFAULT 2, xsjzhtsjg REAL NOT NULL DEFAULT 0);

-- tills
CREATE TABLE tb_PosInfo (ID INTEGER PRIMARY KEY, Pos INTEGER, BroughtCash REAL NOT NULL DEFAULT 0, DeleteState INTEGER NOT NULL DEFAULT 0);

-- sales detail (dlgPosDetail): one row per sale line, other sales without goods
CREATE VIEW vPosDetail AS
    SELECT s.ID AS ID, s.日期 AS dDate, s.流水号 AS sFlowNo, s.编号 AS sBillNo, d.GoodsID AS iGdGID, g.编号 AS sGoodsNo, g.品名 AS sGoodsName,
        d.数量 AS nQty, d.零售价 AS nPrice, d.销售额 AS nMoney, d.优惠额 AS nDiscount, d.成本价 * d.数量 AS nCost, d.利润 AS nProfit,
        CASE WHEN d.销售额 <> 0 THEN d.利润 * 100.0 / d.销售额 ELSE 0 END AS nProfitRate,
        s.单据类型ID AS iPosType, s.收银员 AS sTallyMan, s.CustomerID AS iClass, 0 AS iTgFS, 0 AS iBillTgFS, s.备注 AS sMemo
    FROM PosDetail d JOIN SaleInfo s ON s.ID = d.PosID LEFT JOIN Goods g ON g.GoodsID = d.GoodsID
    UNION ALL
    SELECT o.ID, o.日期, o.流水号, o.流水号, 0, '', o.品名, o.数量, o.零售价, o.销售额, 0, o.成本价 * o.数量, o.利润,
        CASE WHEN o.销售额 <> 0 THEN o.利润 * 100.0 / o.销售额 ELSE 0 END,
        o.单据类型ID, o.收银员, o.CustomerID, 0, 0, o.备注
    FROM 其他销售 o;

-- receivables/payables as the reconciliation (Report/dlgRecPayStat) and account detail
-- (Report/dlgRecPayDetail) read them; a partner's balance moves by 应收应付-收入+支出 (customer)
-- or its negative (supplier), as in the 尚欠金额 updates.
CREATE VIEW view_RecPaySheets AS SELECT r.ID AS physics_id,
        CASE WHEN r.CompanyType = 1 THEN 1 WHEN r.单据类型ID = 2 THEN 2 ELSE 0 END AS 类型,
        r.编号 AS 单据编号, date(r.日期) AS 制单日期, NULL AS 支付方式, r.备注,
        CASE WHEN r.CompanyType = 0 THEN s.名称 ELSE '' END AS 供货商名称,
        CASE WHEN r.CompanyType = 1 THEN c.名称 ELSE '' END AS 客户名称,
        CASE WHEN r.CompanyType = 0 AND r.单据类型ID = 2 THEN 0 - (r.应收应付 - r.收入 + r.支出) ELSE r.应收应付 - r.收入 + r.支出 END AS 收款金额,
        r.AtcChecked AS 状态,
        CASE WHEN r.CompanyType = 1 THEN r.CompanyID ELSE 0 END AS 客户ID,
        CASE WHEN r.CompanyType = 0 THEN r.CompanyID ELSE 0 END AS 供应商ID
    FROM RecPay r LEFT JOIN Customer c ON r.CompanyType = 1 AND c.ID = r.CompanyID
        LEFT JOIN xy_SupplierInfo s ON r.CompanyType = 0 AND s.ID = r.CompanyID;
CREATE VIEW StatInput AS SELECT
        CASE WHEN CompanyType = 1 THEN 应收应付 - 收入 + 支出 ELSE 0 - (应收应付 - 收入 + 支出) END AS exp0,
        应收应付 - 收入 + 支出 AS 收款金额,
        CASE WHEN CompanyType = 1 THEN CompanyID ELSE 0 END AS 客户ID,
        CASE WHEN CompanyType = 0 THEN CompanyID ELSE 0 END AS 供应商ID,
        日期 AS 制单日期
    FROM RecPay;
CREATE VIEW Acc_RecPay AS SELECT
        CASE WHEN r.CompanyType = 1 THEN c.名称 ELSE s.名称 END AS customer_name, '' AS customer_company,
        CASE WHEN r.CompanyType = 1 THEN c.备注 ELSE s.备注 END AS customer_remark,
        CAST(r.ID AS TEXT) AS rp_code, r.日期 AS rp_saleout_date
    FROM RecPay r LEFT JOIN Customer c ON r.CompanyType = 1 AND c.ID = r.CompanyID
        LEFT JOIN xy_SupplierInfo s ON r.CompanyType = 0 AND s.ID = r.CompanyID;
CREATE VIEW Acc_CustomerType_Tree AS SELECT CAST(ID AS TEXT) AS customer_code,
        CASE WHEN CompanyType = 1 THEN '2' ELSE '1' END AS customer_property, '1' AS xx_yn,
        CASE WHEN CompanyType = 1 THEN '销售收款单' ELSE '供应商付款单' END AS rp_type, '1' AS rp_yn,
        CASE WHEN CompanyType = 1 THEN 应收应付 - 收入 + 支出 ELSE 0 - (应收应付 - 收入 + 支出) END AS rp_yfmoney,
        0 AS rp_firstmoney
    FROM RecPay;
