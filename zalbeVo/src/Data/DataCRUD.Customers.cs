/*
 * Maps database rows into customer objects, queries and deletes customers, and keeps a
 * receivable/payable ledger in step with sales, purchase and stock-out bills. SaveRecPayInfo(nID,
 * type) loads the source bill, copies its date, number, company, amounts and operator into a
 * RecPayInfo, and looks up any ledger row already written for that bill. It then passes the record
 * to SaveRecPayInfo(info), which inserts or updates the row and recalculates company balances
 * through RecalcCompany. When an existing row moves to another company, the old company's balance
 * is recalculated as well.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Data
{
    public partial class DataCRUD
    {
        // 客户资料
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CustomerInfo ToCustomerInfo(object row)
        {
            // Numeric columns pass through IsNull with a typed zero default, and the casts unbox,
            // so a stored value must already be a long or a double of the matching type or the
            // cast throws InvalidCastException.
            return new CustomerInfo
            {
                ID = (long)IsNull(GetFieldValue(row, "客户ID"), 0L),
                卡号 = GetFieldValue(row, "卡号").ToString(),
                名称 = GetFieldValue(row, "名称").ToString(),
                简拼 = GetFieldValue(row, "简拼").ToString(),

                地址 = GetFieldValue(row, "地址").ToString(),
                开户行 = GetFieldValue(row, "开户行").ToString(),
                账号 = GetFieldValue(row, "账号").ToString(),
                户名 = GetFieldValue(row, "户名").ToString(),

                联系人 = GetFieldValue(row, "联系人").ToString(),
                手机 = GetFieldValue(row, "手机").ToString(),
                证件号码 = GetFieldValue(row, "证件号码").ToString(),
                电话 = GetFieldValue(row, "电话").ToString(),
                QQ = GetFieldValue(row, "QQ").ToString(),

                邮箱 = GetFieldValue(row, "邮箱").ToString(),
                备注 = GetFieldValue(row, "备注").ToString(),

                消费金额 = (double)IsNull(GetFieldValue(row, "消费金额"), 0d),

                尚欠金额 = (double)IsNull(GetFieldValue(row, "尚欠金额"), 0d),
                消费次数 = (long)IsNull(GetFieldValue(row, "消费次数"), 0L),
                使用批发价 = (long)IsNull(GetFieldValue(row, "使用批发价"), 0L),

                其他应收 = (double)IsNull(GetFieldValue(row, "其他应收"), 0d),
                其他收入 = (double)IsNull(GetFieldValue(row, "其他收入"), 0d),
                初始欠额 = (double)IsNull(GetFieldValue(row, "初始欠额"), 0d),
                类型 = GetFieldValue(row, "类型").ToString(),
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetCustomerInfo()
        {
            // Passes false, so the customer query gets an empty filter and lists every row the
            // template selects.
            return GetCustomerInfo(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetCustomerInfo(bool bOnlyBatch)
        {
            // When bOnlyBatch is true, the template receives "AND type.批发折率 = 1", because 1.00 as
            // a double formats as "1"; otherwise it receives an empty string and gains no extra
            // condition.
            String sql = String.Format(SQLs.客户资料,
                bOnlyBatch ? String.Format("AND {0} = {1}", "type.批发折率", 1.00) : "");

            var dt = DBHelper.GetData(sql);

            return dt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetCustomerTypeInfo()
        {
            return DBHelper.SelectCondition("客户资料", "类型", "", new object[]
            {
                        "名称",
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteCustomerInfo(long nID)
        {
            // Deletes by ID only; it does not call CanDeleteCustomer, so the ledger check is a
            // separate call.
            return DBHelper.Delete("客户资料", nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CompanyBase GetCompanyInfo(long nID, bool bRec)
        {
            // bRec picks the table: true reads 客户资料 (customers) and false reads 供应商资料 (suppliers).
            // Both are mapped into the shared CompanyBase model.
            if (bRec)
            {
                return DBHelper.GetModel<CompanyBase>("客户资料", nID);
            }
            else
            {
                return DBHelper.GetModel<CompanyBase>("供应商资料", nID);
            }
        }

        #region 计算单位往来款
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcCustomer(long nID)
        {
            // An ID of zero or less means there is no customer to recalculate, and this is
            // reported as success.
            if (nID <= 0)
                return true;

            String sql = String.Format(SQLs.客户余额, nID);

            // Success means the balance statement affected at least one row.
            return DBHelper.ExecuteSql(sql) > 0;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanDeleteCustomer(long nID)
        {
            String sql = String.Format(SQLs.统计客户往来账, nID);

            // The scalar is unboxed as a long, so the count query must return a 64-bit integer. A
            // count of zero means the customer has no ledger entries.
            return (long)DBHelper.ExecuteScalar(sql) == 0;
        }

        #region 收支汇总
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long SaveRecPayInfo(long nID, RecPayType rptType)
        {
            RecPayInfo info = new RecPayInfo();
            // The enum's numeric value is stored as the bill type, and IsReceiveType later uses it
            // to decide the recalculation side.
            info.单据类型ID = (long)rptType;

            switch (rptType)
            {
                // Returns 0 without writing anything, the same as the default branch for unlisted
                // types.
                case RecPayType.往来应付:
                    return 0;

                case RecPayType.单品销售应收:
                case RecPayType.批量销售应收:
                    {
                        var si = DBHelper.GetModel<SaleInfo>("销售清单", nID);
                        // A return of -1 tells the caller that the source bill was not found.
                        if (si == null)
                            return -1;

                        info.日期 = si.日期;
                        info.编号 = si.流水号;
                        info.收支项目 = "销售收款";

                        info.CompanyID = si.CustomerID;
                        // CompanyType 1 marks the customer side and 0 marks the supplier side. A
                        // sale stores its receivable 应收额 unchanged as a positive amount.
                        info.CompanyType = 1;

                        info.收入 = si.收款额;
                        info.应收应付 = si.应收额;

                        info.备注 = si.备注;

                        info.收银员 = si.收银员;

                        info.BillID = nID;
                    }//case RecPayType.单品销售应收
                    break;

                case RecPayType.其他销售应收:
                    {
                        var si = DBHelper.GetModel<SaleInfo>("其他销售", nID);
                        if (si == null)
                            return -1;

                        info.日期 = si.日期;
                        info.编号 = si.流水号;
                        info.收支项目 = "销售收款";

                        info.CompanyID = si.CustomerID;
                        info.CompanyType = 1;

                        info.收入 = si.收款额;
                        info.应收应付 = si.应收额;

                        info.备注 = si.备注;

                        info.收银员 = si.收银员;

                        info.BillID = nID;
                    }//case RecPayType.其他销售应收
                    break;

                case RecPayType.单品采购应付:
                case RecPayType.批量采购应付:
                    {
                        var gi = DBHelper.GetModel<GoodsInInfo>("商品进货", nID);
                        if (gi == null)
                            return -1;

                        info.日期 = gi.日期;
                        info.编号 = gi.单据编号;
                        info.收支项目 = "进货付款";

                        info.CompanyID = gi.SupplierID;
                        info.CompanyType = 0;

                        info.支出 = gi.付款;
                        // The purchase payable is negated, so a bill with 应付 500 is stored as 应收应付
                        // -500.
                        info.应收应付 = -gi.应付;

                        info.备注 = gi.备注;

                        info.收银员 = gi.操作员;

                        info.BillID = nID;
                    }//case RecPayType.单品采购应付
                    break;

                case RecPayType.商品出库应付:
                    {
                        var go = DBHelper.GetModel<GoodsOutInfo>("商品出库", nID);
                        if (go == null)
                            return -1;

                        info.日期 = go.日期;
                        info.编号 = go.单据编号;
                        info.收支项目 = "其他支出";

                        info.CompanyID = go.SupplierID;
                        info.CompanyType = 0;

                        // For stock-out bills the sign is reversed: 付款 is negated into 支出, while
                        // 金额 is kept as it is.
                        info.支出 = -go.付款;
                        info.应收应付 = go.金额;

                        info.备注 = go.备注;

                        info.收银员 = go.操作员;

                        info.BillID = nID;
                    }//case RecPayType.商品出库应付
                    break;
                default:
                    return 0;
            }

            // If no ledger row exists and the bill has no company, 1 is returned with nothing
            // written. If a row exists, its ID is reused so the save updates it, and its company
            // is kept as OldCompanyID.
            var temp = GetRecPayInfo(nID, rptType);
            if (temp == null)
            {
                if (info.CompanyID <= 0)
                    return 1;
            }
            else
            {
                info.ID = temp.ID;
                info.OldCompanyID = temp.CompanyID;
            }

            return SaveRecPayInfo(info);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long SaveRecPayInfo(RecPayInfo info)
        {
            String sql = "";
            long nRet = 0;

            // The order of these values must match the placeholders in both SQL templates, with ID
            // last.
            object[] param = new object[] {
                        info.日期,
                        info.编号,
                        info.单据类型ID,
                        info.CompanyID,
                        info.CompanyType,
                        info.收银员,
                        info.经手人,
                        info.应收应付,
                        info.收入,
                        info.支出,
                        info.收支项目,
                        info.BillID,
                        info.备注,
                        info.ID
                    };

            // An existing row is updated only while it still has a company. If the company was
            // cleared, no update runs, and the row is deleted in the step below.
            if (info.ID > 0)
            {
                if (info.CompanyID > 0)
                {
                    sql = String.Format(SQLs.更新往来应收应付);
                    nRet = DBHelper.ExecuteSql(sql, param);
                }
            }
            else if (info.CompanyID > 0)
            {
                sql = String.Format(SQLs.新增往来应收应付);
                // The new row's ID is taken only if the scalar is a boxed long; otherwise nRet
                // stays 0.
                object obj = DBHelper.ExecuteScalar(sql, param);
                if (obj is long)
                    nRet = (long)obj;
            }

            if (info.ID > 0)
            {
                if (info.OldCompanyID > 0)
                {
                    if (info.CompanyID <= 0)
                        nRet = DeleteRecPayInfo(info.ID, false) ? 1 : 0;

                    // nRet is overwritten at each step, so the value checked at the end comes from
                    // the last delete or recalculation that ran.
                    if (info.OldCompanyID != info.CompanyID)
                    {
                        // 客户发生更改后需重算旧客户余额
                        nRet = RecalcCompany(info.OldCompanyID, IsReceiveType(info.单据类型ID)) ? 1 : 0;
                    }
                }

                if (info.CompanyID > 0)
                    nRet = RecalcCompany(info.CompanyID, IsReceiveType(info.单据类型ID)) ? 1 : 0;
            }
            else
            {
                // The insert's result becomes the record's ID before the new company's balance is
                // recalculated.
                info.ID = nRet;
                nRet = RecalcCompany(info.CompanyID, IsReceiveType(info.单据类型ID)) ? 1 : 0;
            }

            // A failure in the last step returns 0; otherwise the caller gets the ledger row's ID.
            if (nRet <= 0)
                return 0;

            return info.ID;
        }
        #endregion
    }
}
