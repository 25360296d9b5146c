/*
 * Add-and-edit dialog for one goods record, built on the shared add/edit base dialog. Show creates
 * the dialog, prepares it with the record ID and displays it. On load the unit, spec, brand and
 * category lists are filled and the cost field is masked by permission; in edit mode the stored
 * record is then copied into the controls. OK runs CheckInput and then Exec. Add and Edit each
 * build a fresh GoodsInfo from the controls through GetInfo and save it inside a transaction. Both
 * then commit and refresh every open form, or roll back on failure.
 */
using zalbeVo.Data;
using zalbeVo.Data.Model;
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using ZalneNex.Utility;
using ZalneNex.Dev;

namespace zalbeVo.Basic
{
    public partial class dlgGoods : Temp.dlgBaseAddEdit
    {
        //保存进来的ID对应的数据
       private GoodsInfo m_info;
       //是否显示原始库存 
       private bool m_ViewStock = false;
       private string originalStockString;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtXingHao;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private DevExpress.XtraEditors.CalcEdit txtPrice;
        private DevExpress.XtraEditors.CalcEdit txtCost;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbModel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnQuit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSupplier;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labStock;
        private DevExpress.XtraEditors.CalcEdit txtWholesalePrice;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.CheckEdit chkUseStockAlarm;
        private DevExpress.XtraEditors.CalcEdit txtStockAlarm;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtProdNo;
        private DevExpress.XtraEditors.CheckEdit chkUseLife;
        private DevExpress.XtraEditors.DateEdit cmbExpiredDate;
        private DevExpress.XtraEditors.DateEdit cmbProdDate;
        private DevExpress.XtraEditors.CalcEdit originTxtLife;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBrand;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnit;

        public dlgGoods()
        {
            InitializeComponent();
        }

        public static void Show(long nID)
        {
            dlgGoods som = new dlgGoods();

            InitEdit(som, nID);

            ShowDlgAddEdit(som);
        }

        /// <summary>
        /// The four lists and the cost mask are set up before the add-mode return, so they apply
        /// when adding as well as when editing.
        /// </summary>
        private void dlgGoods_Load(object sender, EventArgs e)
        {
            //绑定帮助
            InitHelp();
            //绑定规格
            ThisPublic.InitGoodsPartInfo(cmbModel, GoodsPartInfo.规格);
            //绑定单位
            ThisPublic.InitGoodsPartInfo(cmbUnit, GoodsPartInfo.单位);
            //绑定品牌
            ThisPublic.InitGoodsPartInfo(cmbBrand, GoodsPartInfo.品牌);
            //绑定类别
            ThisPublic.InitGoodsPartInfo(cmbType, GoodsPartInfo.类别);

            //成本权限
            if (!DataUser.HasPower(PowerType.其他功能_查看成本) || !DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                txtCost.Properties.ReadOnly = true;
                txtCost.Properties.PasswordChar = '*';
            }

            if (!m_bIsEdit)
                return;

            //将信息绑定到界面
            m_info = DataCRUD.GetGoodsInfo("", m_nEditID);

            txtCode.Text = m_info.编号;
            txtName.Text = m_info.品名;
            txtXingHao.Text = m_info.货号;
            cmbUnit.Text = m_info.单位;

            //价格栏显示
            txtCost.Value = Convert.ToDecimal(m_info.进价);
            txtPrice.Value = Convert.ToDecimal(  m_info.零售价  );
            txtWholesalePrice.Value = Convert.ToDecimal(m_info.批发价);

            cmbType.Text = m_info.类别;
            cmbModel.Text = m_info.规格;
            cmbBrand.Text = m_info.品牌;
            // Any stored value above zero ticks the box. GetInfo writes back only 1 or 0, so a
            // stored 2 is saved as 1.
            chkUseLife.Checked = (m_info.使用保质期 > 0);
            cmbProdDate.EditValue = m_info.生产日期;
            originTxtLife.Value = m_info.保质期;
            cmbExpiredDate.EditValue = m_info.到期日期;
            txtProdNo.Text = m_info.生产批号;
            chkUseStockAlarm.Checked = (m_info.使用库存报警 > 0);
            txtStockAlarm.Value = Convert.ToDecimal(m_info.库存报警);
            txtRemark.Text = m_info.备注;

            // The stock count is only displayed here. GetInfo never sets 库存数量, so this dialog does
            // not write it back.
            labStock.Text = m_info.库存数量.ToString(ThisPublic.GetGoodsCountPattern());

            // The supplier is filled with its stored name. GetInfo reads a supplier ID only when a
            // list item is selected in this combo box.
            cmbSupplier.EditValue = m_info.供应商;

            m_ViewStock = true;
        }

        private void InitHelp()
        {
            //绑定帮助按钮
            HelpManager.Instance.Add(this, HelpType.商品浏览);
            HelpManager.Instance.AddClick(labelControl10, HelpType.商品浏览);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;

            Exec();
        }

        /// <summary>
        /// Resets only the code, name, item number and three price fields after a successful add,
        /// so the next goods can be typed in. Category, unit, dates and the other fields keep their
        /// values.
        /// </summary>
        private void ClearAll()
        {
            txtCode.Text = "";
            txtName.Text = "";
            txtXingHao.Text = "";
            txtCost.Value = 0;
            txtPrice.Value = 0;
            txtWholesalePrice.Value = 0;
        }

        /// <summary>
        /// Saves a new record in a transaction. On success it clears the main fields and focuses
        /// the code box so the dialog can stay open for the next entry. It does not set
        /// DialogResult.
        /// </summary>
        protected override bool Add()
        {
            GoodsInfo info = GetInfo();

            DataMgr.Instance.BeginTrans();

            if (DataCRUD.SaveGoodsInfo(info))
            {
                DataMgr.Instance.Commit();
                ClearAll();
                Main.Instance.RefreshAllForm();
                PublicFunc.MsgSuccess("");
                txtCode.Focus();

                return true;
            }
            else
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgError("");
                return false;
            }


        }

        /// <summary>
        /// Saves the edited record in a transaction, then sets DialogResult to OK, which closes a
        /// modal WinForms dialog. If the save fails, it rolls back and the dialog stays open.
        /// </summary>
        protected override bool Edit()
        {
            GoodsInfo info = GetInfo();

            DataMgr.Instance.BeginTrans();

            //没有选择供应商时按名称查找供应商
            if (info.SupplierID == 0 && (info.供应商 != ""))  //判断没有选择ID 有选择Text
            {
                info.SupplierID = DataCRUD.SaveSupplierInfo(info.供应商);
            }

            if (DataCRUD.SaveGoodsInfo(info))
            {
                DataMgr.Instance.Commit();
                Main.Instance.RefreshAllForm();
                PublicFunc.MsgSuccess("");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return true;
            }
            else
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgError("");
                return false;
            }


        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        protected  bool CheckInput()
        {
            //检查非为空项目
            if (DevFunc.TextEditMsgEmpty(txtCode, "")) return false;
            if (DevFunc.TextEditMsgEmpty(txtName, "")) return false;

            //检查编号是否重复
            if (IsCodeExist(m_nEditID, SqlString.WithQuote(txtCode.Text)))
            {
                DevFunc.TextEditMsgError(txtCode, "");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a new record from the current control values, with GoodsID taken from the edit
        /// ID. Every text field passes through SqlString.WithQuote.
        /// </summary>
        protected GoodsInfo GetInfo()
        {
            GoodsInfo info = new GoodsInfo();

            info.GoodsID = m_nEditID;
            info.编号 = SqlString.WithQuote(txtCode.Text);
            info.品名 = SqlString.WithQuote(txtName.Text);
            // The short pinyin code is computed from the same quoted name text that is stored in
            // 品名.
            info.简拼 = ZalneNex.PublicFunc.Get拼音简码(SqlString.WithQuote(txtName.Text));  //外写函数来代替转换简拼的功能
            info.货号 = SqlString.WithQuote(txtXingHao.Text);
            info.单位 = SqlString.WithQuote(cmbUnit.Text);
            info.规格 = SqlString.WithQuote(cmbModel.Text);
            info.品牌 = SqlString.WithQuote(cmbBrand.Text);
            info.类别 = SqlString.WithQuote(cmbType.Text);

            // Only the purchase price is rounded to two places, with midpoints away from zero:
            // 12.345 becomes 12.35 and 12.344 becomes 12.34. Retail and wholesale prices keep the
            // editor's full value.
            info.进价 = (double)Math.Round(txtCost.Value, 2, MidpointRounding.AwayFromZero);     //进价
            info.零售价 = (double)txtPrice.Value;
            info.批发价 = (double)txtWholesalePrice.Value;

            info.备注 = SqlString.WithQuote(txtRemark.Text);
            info.供应商 = SqlString.WithQuote(cmbSupplier.Text);
            info.使用保质期 = chkUseLife.Checked ? 1 : 0;
            // An empty production date editor yields DateTime.MinValue. The expiry date on the next
            // lines does the same.
            info.生产日期 = cmbProdDate.DateTime;
            info.保质期 = Convert.ToInt32(originTxtLife.Value);
            info.到期日期 = cmbExpiredDate.DateTime;
            info.生产批号 = SqlString.WithQuote(txtProdNo.Text);
            info.使用库存报警 = chkUseStockAlarm.Checked ? 1 : 0;
            info.库存报警 = (double)txtStockAlarm.Value;

            //需要从供应商中选择
            if (info.供应商 != "" && cmbSupplier.SelectedItem is ZalneNex.ItemKeyValue<long, string>)
            {
                ZalneNex.ItemKeyValue<long, string> kv = (ZalneNex.ItemKeyValue<long, string>)cmbSupplier.SelectedItem;
                info.SupplierID = kv.Key;
            }

            return info;
        }

        /// <summary>
        /// A wholesale price of 0 is replaced by the retail price. With retail at 25, clearing
        /// wholesale to 0 makes it 25. If retail is also 0, the field stays 0.
        /// </summary>
        private void txtWholesalePrice_EditValueChanged(object e, EventArgs m)
        {
            if (txtWholesalePrice.Value == 0)
                txtWholesalePrice.Value = txtPrice.Value;
        }

        private void chkUseLife_CheckedChanged(object e, EventArgs m)
        {
            checkLife();
        }

        /// <summary>
        /// Unticking shelf life makes the shelf-life and expiry-date fields read-only. Production
        /// date and batch number stay editable either way.
        /// </summary>
        private void checkLife()
        {
            originTxtLife.Properties.ReadOnly = !chkUseLife.Checked;
            cmbExpiredDate.Properties.ReadOnly = !chkUseLife.Checked;
        }
    }
}
