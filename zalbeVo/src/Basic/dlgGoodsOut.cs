/*
 * Records a goods-out (stock issue) entry in a modal dialog, either as a new record or as an edit
 * of a stored one. The static Show and Show2 methods open the dialog for adding, editing or
 * starting from a preselected goods ID, and the Load handler fills the lists, masks money fields
 * by permission and copies an edited record into the controls. Add and Edit save inside one
 * transaction, creating a supplier from typed text when no supplier ID is set. The autoGetSupplier
 * flag is cleared around every LoadGoods call so the goods lookup change handler does not run
 * again while controls are being filled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using zalbeVo.Data;
using ZalneNex.Dev;
using ZalneNex.Dev.TempInstance;
using ZalneNex.Utility;
using zalbeVo.Data.Model;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsOut : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// 列表页用Show显示的窗体。
        /// </summary> 
        public static void Show(long nEditID)
        {
            #region Show
            // Only a positive nEditID switches the dialog to edit mode through SetEditID; zero or
            // a negative value opens a blank add form.
            dlgGoodsOut dlg = new dlgGoodsOut();
            if (nEditID > 0)
            {
                dlg.SetEditID(nEditID);
            }
            dlg.ShowDialog();
            #endregion
        }
        public static void Show2(long nPrepareID)
        {
            #region Show
            dlgGoodsOut dlg = new dlgGoodsOut();
            // The ID is only stored here; Load applies it at its very end by selecting it in the
            // goods lookup and calling LoadGoods(true).
            dlg.m_nPrepareID = nPrepareID;
            dlg.ShowDialog();
            #endregion
        }
        #region 数据成员

        /// <summary>
        /// Record read in edit mode and never set in add mode; Edit compares its SupplierID with
        /// the saved one to find the previous supplier.
        /// </summary>
        GoodsOutInfo version;
        /// <summary>
        /// Set to true only at the end of Load, after all controls have been initialised.
        /// </summary>
        bool disOkDialogClick = false;
        long m_nPrepareID;
        /// <summary>
        /// While false, lookupGoods_EditValueChanged returns at once; the Load edit branch and the
        /// handler itself switch it off during LoadGoods and back on afterwards.
        /// </summary>
        bool autoGetSupplier = false;
        string preSupplierStr = "";
        #endregion

        #region 控件

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtHuohao;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbType;
        private DevExpress.XtraEditors.CalcEdit calcCount;
        private DevExpress.XtraEditors.CalcEdit calcOutPrice;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbRules;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cbSupplier;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lbHelp;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit cbOutType;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit calcStockPrice;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit calcProfit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CalcEdit calcPay;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit calcCostTotal;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GridLookUpEdit lookupGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpView;
        private DevExpress.XtraEditors.MemoEdit memoRemark;
        private DevExpress.XtraEditors.LabelControl lbStock;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        #endregion

        #region 数据重载
        /// <summary>
        /// 数据增加
        /// </summary>
        protected override bool Add()
        {
            #region Add
            // The transaction starts before any supplier is created, so a new supplier row and the
            // goods-out row are committed or rolled back together.
            GoodsOutInfo info = GetInfo() as GoodsOutInfo;
            DataMgr.Instance.BeginTrans();
            // SupplierID 0 with a non-empty name means the user typed a supplier that is not in
            // the list; it is saved first and the combo is rebuilt with the new ID selected so
            // later entries can pick it.
            if (info.SupplierID == 0L && info.供应商 != "")
            {
                info.SupplierID = DataCRUD.SaveSupplierInfo(info.供应商);
                ThisPublic.InitSupplierInfo(cbSupplier, info.SupplierID);
            }
            if (!DataCRUD.SaveGoodsOut(info))
            {
                // Rolling back also removes any supplier created above in this transaction.
                DataMgr.Instance.Rollback();
                ZalneNex.PublicFunc.MsgError("Save failed.");
                return false;
            }
            DataMgr.Instance.Commit();
            Main.Instance.RefreshAllForm();
            ZalneNex.PublicFunc.MsgSuccess("Saved.");
            // After a successful add the dialog stays open and only the per-entry fields are
            // cleared, so several issues can be entered in a row.
            ClearInput();
            return true;
            #endregion
        }
        /// <summary>
        /// 数据修改
        /// </summary>
        protected override bool Edit()
        {
            #region Edit 
            GoodsOutInfo info = GetInfo() as GoodsOutInfo;
            DataMgr.Instance.BeginTrans();
            // Unlike Add, the supplier combo is not rebuilt here because the dialog closes after a
            // successful edit.
            if (info.SupplierID == 0L && info.供应商 != "")
            {
                info.SupplierID = DataCRUD.SaveSupplierInfo(info.供应商);
            }
            if (!DataCRUD.SaveGoodsOut(info))
            {
                DataMgr.Instance.Rollback();
                ZalneNex.PublicFunc.MsgError("Save failed.");
                return false;
            }
            // When the record moved away from an existing supplier, that previous supplier is
            // recalculated inside the same transaction; a record that had no supplier (ID 0) skips
            // this.
            if (version.SupplierID > 0 && info.SupplierID != version.SupplierID)
            {
                DataCRUD.RecalcSupplier(version.SupplierID);
            }
            DataMgr.Instance.Commit();
            ZalneNex.PublicFunc.MsgSuccess("Saved.");
            // The dialog is closed with OK before other open forms are refreshed.
            DlgCloseAuto(DialogResult.OK);
            Main.Instance.RefreshAllForm();
            return true;
            #endregion
        }
        #endregion

        #region 事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void dlgGoodsOut_Load(object sender, EventArgs e)
        {
            #region Load
            DevDateEdit.InitDateTime(date);
            DevGridLookUpEditListInstance.GoodsQuery(lookupGoods);
            lookupGoods.EditValueChanged += new EventHandler(lookupGoods_EditValueChanged);
            SetupHelp();
            ThisPublic.InitGoodsPartInfo(cbRules, GoodsPartInfo.规格);
            ThisPublic.InitGoodsPartInfo(cbType, GoodsPartInfo.类别);
            ThisPublic.InitOutTypeInfo(cbOutType);
            txtHuohao.Properties.ReadOnly = true;
            cbRules.Properties.ReadOnly = true;
            cbType.Properties.ReadOnly = true;
            calcStockPrice.Properties.ReadOnly = true;
            // Missing either the cost or the profit permission is enough to mask all five money
            // fields with '*' and make them read-only; a user with cost rights but no profit
            // rights still sees only asterisks.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本) || !DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                calcStockPrice.Properties.ReadOnly = true;
                calcStockPrice.Properties.PasswordChar = '*';
                calcOutPrice.Properties.ReadOnly = true;
                calcOutPrice.Properties.PasswordChar = '*';
                calcCostTotal.Properties.ReadOnly = true;
                calcCostTotal.Properties.PasswordChar = '*';
                calcPay.Properties.ReadOnly = true;
                calcPay.Properties.PasswordChar = '*';
                calcProfit.Properties.ReadOnly = true;
                calcProfit.Properties.PasswordChar = '*';
            }
            // Stays -1 in add mode, so InitSupplierInfo is called without a stored supplier to
            // select.
            long supplierID = -1L;
            if (m_bIsEdit)
            {
                version = (GoodsOutInfo)DataCRUD.GetGoodsOutInfo(m_nEditID);
                lookupGoods.EditValue = version.GoodsID;
                supplierID = version.SupplierID;
                txtCode.Text = version.编号;
                // The flag is off while LoadGoods(false) runs so the goods change handler does not
                // also react to the EditValue set just above.
                autoGetSupplier = false;
                LoadGoods(
false);
                autoGetSupplier = true;
                date.EditValue = version.日期;
                txtHuohao.Text = version.货号;
                calcStockPrice.Value = Convert.ToDecimal(version.库存价);
                calcOutPrice.Value = Convert.ToDecimal(version.出库价);
                // Stored stock plus this record's quantity, i.e. the stock as it was before this
                // issue; with 8 left after issuing 2, the tag holds 10.
                lbStock.Tag = version.库存数量 + version.数量;
                calcCount.Value = Convert.ToDecimal(version.数量);
                cbType.Text = version.类别;
                cbRules.Text = version.规格;
                cbOutType.Text = version.出库类别;
                calcPay.Value = Convert.ToDecimal(version.付款);
                memoRemark.Text = version.备注;
                // Code and goods are locked in edit mode, so an edit can only change the other
                // fields of the same goods.
                txtCode.Properties.ReadOnly = true;
                lookupGoods.Properties.ReadOnly = true;
                RecalcCount();
                btnAdd.Text = "Save(F2)";
            }
            ThisPublic.InitSupplierInfo(cbSupplier, supplierID);
            InitInput();
            disOkDialogClick = true;
            // The prepared goods ID is applied last, after InitInput, and with LoadGoods(true)
            // instead of the false used elsewhere.
            if (m_nPrepareID > 0)
            {
                lookupGoods.EditValue = m_nPrepareID;
                LoadGoods(
true);
            }
            txtCode.Focus();
            #endregion
        }
        private void SetupHelp()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.商品出库);
            HelpManager.Instance.Add(lbHelp, ZalneNex.Utility.HelpType.商品出库);
        }
        /// <summary>
        /// 商品变化检测
        /// </summary>
        private void lookupGoods_EditValueChanged(object sender, EventArgs e)
        {
            #region ValueChanged
            // Three guards: the flag is off, nothing is selected, or the value is not a long ID.
            if (autoGetSupplier == false)
                return;
            if (lookupGoods.EditValue == null)
                return;
            if (!(lookupGoods.EditValue is long))
                return;
            // Cleared so value changes made inside LoadGoods do not re-enter this handler.
            autoGetSupplier = false;
            // The typed code is captured before LoadGoods so it can be put back below.
            string code = txtCode.Text.Trim();
            LoadGoods(
false);
            // A negative lookup value together with a typed code that matches no goods record puts
            // the typed code back into txtCode.
            if (code != "" && (long)lookupGoods.EditValue < 0L)
            {
                GoodsInfo goods = (GoodsInfo)DataCRUD.GetGoodsInfo(code, 0L);
                if (goods == null)
                {
                    txtCode.Text = code;
                }
            }
            autoGetSupplier = true;
            #endregion
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When validation fails, nothing is saved and the dialog stays as it is.
            if (!CheckInput())
                return;
            Exec();
        }
        /// <summary>
        /// 清空输入
        /// </summary>
        private void ClearInput()
        {
            txtCode.Text = "";
            calcStockPrice.Value = 0m;
            txtHuohao.Text = "";
            calcOutPrice.Value = 0m;
            calcCount.Value = 0m;
            cbSupplier.Text = "";
            txtCode.Focus();
        }
        #endregion



    }
}
