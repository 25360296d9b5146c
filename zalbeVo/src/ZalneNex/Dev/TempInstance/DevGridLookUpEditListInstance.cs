/*
 * Builds and configures DevGridLookUpEditList wrappers that turn a DevExpress GridLookUpEdit into
 * a searchable picker for goods, other goods, customers or suppliers, or into an empty free-input
 * list. Each query method reuses the list already held in the editor's Tag. Only when there is
 * none does it set columns, value and display members, null text and flags. It then reloads the
 * data source from DataCRUD on every call. The shorter overloads forward to the full versions with
 * fixed flag values, and Reset hands clearing back to the list stored in Tag.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev.Temp;
using zalbeVo.Data;

namespace ZalneNex.Dev.TempInstance
{
    /// <summary>
    /// DevExpress.XtraEditors.GridLookUpEdit
    /// </summary>
    public class DevGridLookUpEditListInstance
    {
        /// <summary>
        /// 产品查询
        /// </summary>
        /// <param name="edit">目标编辑</param>
        /// <param name="bAllowInputNew">允许输入新商品</param>
        /// <param name="bAllowSaveNew">允许保存新产品</param>
        public static DevGridLookUpEditList GoodsQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // The as cast yields null when Tag is empty or holds another type, and only then are
            // the column layout and flags below applied; a reused list keeps the settings from its
            // first configuration, so different flags on a later call have no effect.
            DevGridLookUpEditList gle = edit.Tag as DevGridLookUpEditList;

            if (null == gle)
            {
                gle = new DevGridLookUpEditList(edit);

                gle.AddColumn("品名", 50, "品名");
                gle.AddColumn("编号", 150, "编号");
                gle.AddColumn("规格", 100, "规格");

                gle.ValueMember = "GoodsID";
                gle.DisplayMember = "品名";
                gle.DisplayMember2 = "品名";

                gle.NullText = "输入产品相关代码 / 产品条码";

                gle.AllowInputNew = bAllowInputNew;
            }

            // This runs for both new and reused lists, so calling again refreshes the goods rows
            // without rebuilding the columns.
            gle.SetDataSource(DataCRUD.GetGoods());

            return gle;
        }

        public static DevGridLookUpEditList GoodsQuery(GridLookUpEdit edit)
        {
            return GoodsQuery(edit, false, false);
        }

        public static DevGridLookUpEditList GoodsQuery(GridLookUpEdit edit, bool bInputNew)
        {
            return GoodsQuery(edit, bInputNew, false);
        }

        /// <summary>
        /// 其他商品
        /// </summary>
        public static DevGridLookUpEditList OtherGoodsQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditList gle = edit.Tag as DevGridLookUpEditList;

            if (null == gle)
            {
                gle = new DevGridLookUpEditList(edit);

                gle.AddColumn("sGoodsName", 50, "sGoodsName");
                gle.AddColumn("sGoodsId", 150, "sGoodsId");

                // Values are matched by sGoodsId while the editor shows sGoodsRelationCode, a
                // column that is not among the two grid columns added above.
                gle.ValueMember = "sGoodsId";
                gle.DisplayMember = "sGoodsRelationCode";
                gle.DisplayMember2 = "sGoodsId";

                gle.NullText = "输入编码 / 类别名称";

                gle.AllowInputNew = bAllowInputNew;
            }

            gle.SetDataSource(DataCRUD.GetOtherGoods());

            return gle;
        }

        public static DevGridLookUpEditList OtherGoodsQuery(GridLookUpEdit edit)
        {
            // Unlike the short GoodsQuery overload, this one allows typing new entries.
            return OtherGoodsQuery(edit, true, false);
        }

        /// <summary>
        /// 客户查询或厂商查询
        /// </summary>
        /// <param name="edit">目标编辑</param>
        /// <param name="bAllowInputNew">允许输入新商品</param>
        /// <param name="bAllowSaveNew">允许保存新客户</param>
        /// <param name="bRec">应收账款参考代码基准</param>
        /// <param name="bOnlyBatch">仅允许输入批发客户</param>
        public static DevGridLookUpEditList CompanyQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew, bool bRec, bool bOnlyBatch)
        {
            DevGridLookUpEditList gle = edit.Tag as DevGridLookUpEditList;

            if (null == gle)
            {
                gle = new DevGridLookUpEditList(edit);

                gle.AddColumn("简拼", 50, "简拼");
                gle.AddColumn("名称", 150, "名称");
                gle.AddColumn("编号", 100, "编号");

                gle.ValueMember = "ID";
                gle.DisplayMember = "名称";
                gle.DisplayMember2 = "名称";

                gle.NullText = "输入编码 / 名称";

                gle.AllowInputNew = bAllowInputNew;

                // bRec is kept on the list as its save argument, and it also chooses the customer
                // or supplier table below.
                gle.ObjArgSave = bRec;

                // The save handler is attached only during first configuration, so bAllowSaveNew
                // has no effect when a list is reused.
                if (bAllowSaveNew)
                    gle.SaveNewHandler = new DevGridLookUpEditList.DeleSaveNew(DevGridLookUpEditListSaver.SaveNewCustomer);
            }

            // When bRec is true, customers are loaded and filtered by bOnlyBatch; when it is
            // false, suppliers are loaded and bOnlyBatch is ignored.
            gle.SetDataSource(bRec ? DataCRUD.GetCustomerInfo(bOnlyBatch) : DataCRUD.GetSupplierInfo());

            return gle;
        }

        public static DevGridLookUpEditList CompanyQuery(GridLookUpEdit edit, bool bRec)
        {
            return CompanyQuery(edit, false, false, bRec, false);
        }

        /// <summary>
        /// 空查询
        /// </summary>
        /// <param name="edit">目标编辑</param>
        public static DevGridLookUpEditList NothingQuery(GridLookUpEdit edit)
        {
            // Unlike the other queries, this always builds a new list; a list already on the
            // editor is reset first, so its button and handlers are not added twice.
            if (edit.Tag is DevGridLookUpEditList)
                Reset(edit);
            DevGridLookUpEditList gle = new DevGridLookUpEditList(edit);

            gle.AddColumn("Name", 150, "Name");

            gle.ValueMember = "Id";
            gle.DisplayMember = "Name";
            gle.DisplayMember2 = "Name";

            gle.NullText = "输入值";

            // The table has the Id and Name columns that ValueMember and DisplayMember name, but
            // no rows, so the only values come from typed input, which is enabled below.
            DataTable dt = new DataTable();

            dt.Columns.Add("Id", typeof(string));
            dt.Columns.Add("Name", typeof(string));

            gle.SetDataSource(dt);

            gle.AllowInputNew = true;

            return gle;
        }

        /// <summary>
        /// The editor's Tag must hold a DevGridLookUpEditList; otherwise the as cast gives null and
        /// the call throws a NullReferenceException.
        /// </summary>
        public static void Reset(GridLookUpEdit edit)
        {
            (edit.Tag as DevGridLookUpEditList).Reset();
        }
    }
}
