/*
 * Drives a goods add/edit dialog by overriding the bool-returning hooks of dlgBaseAddEdit.
 * ShowDialog(long) stores the record id in EditID, and FillEditControls uses it: it fills the
 * three lookup combos, applies permission-based locking, and for a positive id loads a GoodsInfo
 * from DataCRUD into the controls. On save, InspectionEditControls validates the input and
 * FillControlDataToEditInfo copies the controls into the shared m_EditInfo object.
 * SaveModifyToDatabase writes that object inside a Sqlite transaction, and BackRefresh refreshes
 * the main window. EditID and m_EditInfo are the state these hooks share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.Properties;
using zalbeVo.Temp;
using DevExpress.XtraBars;

namespace zalbeVo.Basic
{
    public partial class dlgGoods : dlgBaseAddEdit
    {
        public dlgGoods()
        {
            InitializeComponent();

            // The parameterless path leaves EditID at EditType.New; ShowDialog(long) replaces it
            // with a real record id.
            EditID = EditType.New;
        }

        //入参=编辑的ID
        public DialogResult ShowDialog(long nID)
        {
            // EditID is assigned before the modal show, so any hook that reads it while the form
            // loads sees the requested record.
            EditID = nID;
            
            return ShowDialog();
        }

        //Title改成“商品资料”
        protected override bool SetControlText()
        {
            Text = "商品资料";

            return true;
        }

        //如果当前编辑的id是0,则是新增,如果不为0,则显示编辑界面
        protected override bool FillEditControls()
        {
            // The lookup lists are filled before the early return for new records, so they are
            // available in both modes and exist before the SelectedItem assignments further down.
            ThisPublic.InitGoodsPartInfo(comTypeName, GoodsPartInfo.GoodsType);
            ThisPublic.InitGoodsPartInfo(comUnitName, GoodsPartInfo.GoodsUnit);
            ThisPublic.InitGoodsPartInfo(comModelName, GoodsPartInfo.GoodsModel);
            
            // The date mask and stock-limit locking apply only to users without
            // enumP_GoodsProvider. For them, PowerWarning decides whether the high and low limits
            // can be edited and read: without it both are read-only and shown as '*', and with it
            // '\0' turns masking off.
            if (!DataUser.HasPower(PowerType.enumP_GoodsProvider))
            {
                (dtProductDate.Properties as RepositoryItemDateEdit).VistaTimeProperties.Mask.EditMask =
                    @"yyyy-MM-dd HH:mm";
                (textNumberHigh.Properties as RepositoryItemTextEdit).ReadOnly =
                    !DataUser.HasPower(PowerType.PowerWarning);
                (textNumberHigh.Properties as RepositoryItemTextEdit).PasswordChar =
                    DataUser.HasPower(PowerType.PowerWarning) ? '\0' : '*';
                textNumberLow.Properties.ReadOnly = !DataUser.HasPower(PowerType.PowerWarning);
                textNumberLow.Properties.PasswordChar = DataUser.HasPower(PowerType.PowerWarning) ? '\0' : '*';
            }

            //判断(EditID是否为零)
            if ((long)EditID <= 0)
                return true;

            // The edit path starts here, for ids above zero. A missing record returns false, and
            // the controls keep their defaults.
            GoodsInfo xinfo = DataCRUD.GetGoodsInfo("goods", EditID) as GoodsInfo;
            if (xinfo == null)
                return false;

            textName.Text = xinfo.StrGoodsName;
            textCode.Text = xinfo.StrGoodsCode;
            textBarCode.Text = xinfo.StrBarCode;
            checkControlVisable.Checked = xinfo.IsControlVisable;
            dtProductDate.EditValue = xinfo.DateProductEdit;
            // Both limits are shown rounded to 3 decimals, the same precision
            // FillControlDataToEditInfo rounds to when saving.
            textNumberLow.Text = DevFunc.RoundStr(xinfo.nNumberLow, 3);
            textNumberHigh.Text = DevFunc.RoundStr(xinfo.nNumberHigh, 3);
            chkIsWarning.Checked = xinfo.IsWarning;
            textMemo.Text = xinfo.StrMemo;
            textProvider.EditValue = xinfo.NProviderID;
            // Stored doubles are cast to decimal for the spin editors. A double outside decimal's
            // range would throw OverflowException on this cast.
            sTax.Value = (decimal)xinfo.nTaxRate;
            textServiceDay.Value = xinfo.NServiceDay;
            checkServiceDay.Checked = xinfo.IsUseServiceDay;
            checkDonotZero.Checked = xinfo.IsDonotZero;
            checkMultPrice.Checked = xinfo.IsMultPrice;
            checkEditBuyPrice.Checked = xinfo.IsEditBuyPrice;
            checkEditSalePrice.Checked = xinfo.IsEditPrice;
            comTypeName.SelectedItem = xinfo.StrTypeName;
            comModelName.SelectedItem = xinfo.StrModelName;
            comUnitName.SelectedItem = xinfo.StrUnitName;
            highDis.Value = (decimal)xinfo.NHighDis;
            lowDis.Value = (decimal)xinfo.NLowDis;
            sBulk.Value = (decimal)xinfo.NBulk;
            return true;
        }

        protected override bool SetButtonEvent()
        {
            // Clicking the pinyin box fills it from the current name (see TextPinyingClick).
            textPinying.Click += TextPinyingClick;

            return true;
        }

        protected override bool SetTabstopForControls()
        {
            // Registers the controls in two bands in the listed order: the descriptive fields in
            // the first band, then the provider and the two buttons in the second.
            SetControlOrder
                (
                    controlBandOne, textName, textCode, textBarCode, textMemo, comTypeName, comModelName, comUnitName,
                    checkControlVisable, dtProductDate,
                    textNumberLow, textNumberHigh, chkIsWarning
                );
            SetControlOrder(controlBandTwo, textProvider, btnSave, btnClose);

            return true;
        }

        protected override bool InitAcceptButton()
        {
            // With Enter mapped to btnSave, pressing Enter goes through the same path as clicking
            // save.
            AcceptButton = btnSave;

            return true;
        }

        protected override bool InitCancelButton()
        {
            // Esc acts as a click on btnClose.
            CancelButton = btnClose;

            return true;
        }

        protected override bool SetFormHelp()
        {
            // HelpManager is a shared singleton. The tab control is registered with
            // HelpType.PageDown and each edit control with HelpType.Logic, while the buttons are
            // registered through AddClick.
            HelpManager hm = HelpManager.Instance;

            hm.Add(tabControlMain, HelpType.PageDown);
            hm.Add(textName, HelpType.Logic);
            hm.Add(textCode, HelpType.Logic);
            hm.Add(textProvider, HelpType.Logic);
            hm.Add(textBarCode, HelpType.Logic);
            hm.Add(checkControlVisable, HelpType.Logic);
            hm.Add(dtProductDate, HelpType.Logic);
            hm.Add(textNumberHigh, HelpType.Logic);
            hm.Add(textNumberLow, HelpType.Logic);
            hm.Add(chkIsWarning, HelpType.Logic);
            hm.Add(textMemo, HelpType.Logic);
            hm.Add(checkServiceDay, HelpType.Logic);
            hm.Add(textServiceDay, HelpType.Logic);
            hm.Add(sTax, HelpType.Logic);
            hm.Add(checkDonotZero, HelpType.Logic);
            hm.Add(checkMultPrice, HelpType.Logic);
            hm.Add(checkEditBuyPrice, HelpType.Logic);
            hm.Add(checkEditSalePrice, HelpType.Logic);
            hm.Add(comTypeName, HelpType.Logic);
            hm.Add(comModelName, HelpType.Logic);
            hm.Add(comUnitName, HelpType.Logic);
            hm.Add(checkControlVisable, HelpType.Logic);
            hm.Add(dtProductDate, HelpType.Logic);

            hm.AddClick(btnClose, HelpType.Logic);
            hm.AddClick(btnSave, HelpType.Logic);

            return true;
        }

        protected override bool SetControlInSuperToolTip()
        {
            // Each control gets a fresh SuperToolTip holding one item. Because of this, a later
            // assignment to the same control replaces the earlier tip: checkControlVisable and
            // dtProductDate end up with the texts set at the bottom.
            textName.SuperTip = new SuperToolTip();
            textName.SuperTip.Items.Add(new ToolTipItem() { Text = "只允1~40个字符" });
            textCode.SuperTip = new SuperToolTip();
            textCode.SuperTip.Items.Add(new ToolTipItem() { Text = "商品编码,系统级的商品索引" });
            textProvider.SuperTip = new SuperToolTip();
            textProvider.SuperTip.Items.Add(new ToolTipItem() { Text = "商品供应商,和主栏位关联" });
            textBarCode.SuperTip = new SuperToolTip();
            textBarCode.SuperTip.Items.Add(new ToolTipItem() { Text = "允许为空,不为空则必须不重复" });
            checkControlVisable.SuperTip = new SuperToolTip();
            checkControlVisable.SuperTip.Items.Add(new ToolTipItem() { Text = "在前台是否可见" });
            dtProductDate.SuperTip = new SuperToolTip();
            dtProductDate.SuperTip.Items.Add(new ToolTipItem() { Text = "保质期起市日期" });
            textNumberHigh.SuperTip = new SuperToolTip();
            textNumberHigh.SuperTip.Items.Add(new ToolTipItem() { Text = "库存上限,该商品库存超出上限系统默认警报" });
            textNumberLow.SuperTip = new SuperToolTip();
            textNumberLow.SuperTip.Items.Add(new ToolTipItem() { Text = "库存下限,该商品库存小于下限,系统默认警报" });
            chkIsWarning.SuperTip = new SuperToolTip();
            chkIsWarning.SuperTip.Items.Add(new ToolTipItem() { Text = "是否警报,前台专业人员" });
            textMemo.SuperTip = new SuperToolTip();
            textMemo.SuperTip.Items.Add(new ToolTipItem() { Text = "卖点描述" });
            checkServiceDay.SuperTip = new SuperToolTip();
            checkServiceDay.SuperTip.Items.Add(new ToolTipItem() { Text = "是否考虑保质期,换货期提前换货" });
            textServiceDay.SuperTip = new SuperToolTip();
            textServiceDay.SuperTip.Items.Add(new ToolTipItem() { Text = "如考虑,保质期时间长度,天为单位" });
            sTax.SuperTip = new SuperToolTip();
            sTax.SuperTip.Items.Add(new ToolTipItem() { Text = "商品销售，采购当前的税率" });
            checkDonotZero.SuperTip = new SuperToolTip();
            checkDonotZero.SuperTip.Items.Add(new ToolTipItem() { Text = "销售，采购时如允许库存负库存或库存不够。由专业人员判定" });
            checkMultPrice.SuperTip = new SuperToolTip();
            checkMultPrice.SuperTip.Items.Add(new ToolTipItem() { Text = "该商品是否允许变价销售" });
            checkEditBuyPrice.SuperTip = new SuperToolTip();
            checkEditBuyPrice.SuperTip.Items.Add(new ToolTipItem() { Text = "前台采购人员是否允许修改采购进价" });
            checkEditSalePrice.SuperTip = new SuperToolTip();
            checkEditSalePrice.SuperTip.Items.Add(new ToolTipItem() { Text = "前台销售人员是否允许修改销售价格,如禁止则价格通过后台价格调整人员修改价格并审核生效" });
            comTypeName.SuperTip = new SuperToolTip();
            comTypeName.SuperTip.Items.Add(new ToolTipItem() { Text = "商品类别,父级节点存商品的小类别,叶子节点存总类别,需建立商品所属类别关系。可按类别统计销售情况" });
            comModelName.SuperTip = new SuperToolTip();
            comModelName.SuperTip.Items.Add(new ToolTipItem() { Text = "商品系列,如手机为商品,则苹果6,苹果5s为商品系列" });
            comUnitName.SuperTip = new SuperToolTip();
            comUnitName.SuperTip.Items.Add(new ToolTipItem() { Text = "商品的单位,默认为个" });
            checkControlVisable.SuperTip = new SuperToolTip();
            checkControlVisable.SuperTip.Items.Add(new ToolTipItem() { Text = "商品是否可见" });
            dtProductDate.SuperTip = new SuperToolTip();
            dtProductDate.SuperTip.Items.Add(new ToolTipItem() { Text = "保质期起市日期" });

            return true;
        }

        protected override bool FillControlDataToEditInfo()
        {
            //调用base.FillControlDataToEditInfo();
            base.FillControlDataToEditInfo();
            // The base call runs first and its return value is ignored. If m_EditInfo is not a
            // GoodsInfo, the as-cast yields null and the method stops with false.
            GoodsInfo xinfo = (m_EditInfo as GoodsInfo);

            //退出
            if (xinfo == null)
                return false;
            
            //商品编号
            xinfo.StrGoodsCode = textCode.Text.Trim();
            xinfo.StrGoodsName = textName.Text.Trim();
            // The search key is derived from the trimmed name with the same function the pinyin
            // button uses, so the button previews the value that gets stored.
            xinfo.StrSearchKey = ZalneNex.PublicFunc.Get拼音简码(xinfo.StrGoodsName);
            // Unboxing EditValue to long requires the provider editor to hold a boxed long. A null
            // value or another type throws here.
            xinfo.NProviderID = (long) textProvider.EditValue;
            xinfo.StrBarCode = textBarCode.Text.Trim();
            xinfo.IsControlVisable = checkControlVisable.Checked;
            // An empty date editor gives DateTime.MinValue.
            xinfo.DateProductEdit = dtProductDate.DateTime;
            // AwayFromZero rounding on the decimal value: 2.0005 becomes 2.001, whereas the
            // default banker's rounding would give 2.000. The result is then widened to double.
            xinfo.nNumberHigh = (double)Math.Round(textNumberHigh.Value, 3, MidpointRounding.AwayFromZero);
            xinfo.nNumberLow = (double)Math.Round(textNumberLow.Value, 3, MidpointRounding.AwayFromZero);
            xinfo.IsWarning = chkIsWarning.Checked;
            // The decimal-to-long cast truncates toward zero, so 7.9 days is stored as 7.
            xinfo.NServiceDay = (long)textServiceDay.Value;
            xinfo.IsUseServiceDay = checkServiceDay.Checked;
            xinfo.StrMemo = textMemo.Text.Trim();
            xinfo.nTaxRate = (double)sTax.Value;
            xinfo.IsDonotZero = checkDonotZero.Checked;
            xinfo.NTypeID = (long) comTypeName.SelectedItem;
            xinfo.NModelID = (long) comModelName.SelectedItem;
            xinfo.NUnitID = (long) comUnitName.SelectedItem;
            xinfo.NHighDis = (double) highDis.Value;
            xinfo.NLowDis = (double) lowDis.Value;
            xinfo.NBulk = (double) sBulk.Value;
            xinfo.IsMultPrice = checkMultPrice.Checked;
            xinfo.IsEditBuyPrice = checkEditBuyPrice.Checked;
            xinfo.IsEditPrice = checkEditSalePrice.Checked;

            return true;
        }

        /// <summary>
        /// 检验控件录入
        /// 不能为空
        /// 不能重复
        /// </summary>
        /// <returns></returns>
        protected override bool InspectionEditControls()
        {
            // Checks run in order, and the first failure shows its message on the offending
            // control and returns false. A name made only of whitespace counts as empty.
            if (string.IsNullOrWhiteSpace(textName.Text))
            {
                DevFunc.TextEditMsgError(textName, "名称不能为空");
                return false;
            }

            if (string.IsNullOrWhiteSpace(textCode.Text))
            {
                DevFunc.TextEditMsgError(textCode, "编号不能为空");
                return false;
            }

            // Equal limits pass. A high limit of 5 with a low limit of 10 fails.
            if (textNumberHigh.Value < textNumberLow.Value)
            {
                XtraMessageBox.Show("报警数量的上限不能小于下限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return false;
            }

            // The duplicate check runs last because it queries the database. It receives the
            // current id along with the name, trimmed the same way as when the name is saved.
            if (DataCRUD.IsExistsGoodsToEdit((long)EditID, textName.Text.Trim()))
            {
                DevFunc.TextEditMsgError(textName, "商品名重复");
                return false;
            }

            return true;
        }

        protected override bool SaveModifyToDatabase()
        {
            // The goods write runs inside one transaction. A false result from SaveGoodsInfo rolls
            // it back and reports failure, and only a true result commits.
            Sqlite dbSqlite = DataMgr.Instance.DbSqlite;
            dbSqlite.BeginTrans();

            if (!DataCRUD.SaveGoodsInfo(m_EditInfo as GoodsInfo))
            {
                dbSqlite.Rollback();
                return false;
            }

            dbSqlite.Commit();

            return true;
        }

        protected override bool BackRefresh()
        {
            // Main is a singleton. All open forms are refreshed so they show the saved goods
            // before the success message appears.
            Main mainUI = Main.Instance;

            //调用Main界面的
            mainUI.RefreshAllForm();
            PublicFunc.MsgSuccess("保存成功");

            return true;
        }

        #region 控件event
        
        private void TextPinyingClick(object sender, EventArgs e)
        {
            // The code is computed from the trimmed current name. Select() then moves focus to the
            // box so the result can be checked or edited.
            textPinying.Text = ZalneNex.PublicFunc.Get拼音简码(textName.Text.Trim());
            textPinying.Select();
        }

        #endregion
    }
}
