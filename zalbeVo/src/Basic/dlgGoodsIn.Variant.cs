/*
 * Builds the goods-in dialog on top of the base add/edit form. The base Load handler calls
 * SetControl, which hooks key handling, the goods lookup and the checkbox handler. On save,
 * btnSave_Click validates through CheckData and then writes the supplier, the goods info and the
 * goods-in record inside one database transaction. After a commit the ID, the entry fields and the
 * focus are reset for another entry. chkGoodsInfoState decides both whether the area, unit and
 * category editors may be blank and whether SetGoodsInfo runs on save.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;
using zalbeVo.Data;
using System.Drawing;
using DevExpress.Utils;
using System.Windows.Forms;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsIn : zalbeVo.Temp.dlgBaseAddEdit
    {
        #region SetControl
        /// <summary>
        /// Runs from the base dialog's Load handler. KeyPreview lets the form see keys before the
        /// focused control, and the same handler is attached to both buttons so Escape and Enter
        /// behave the same when a button has focus.
        /// </summary>
        protected override void SetControl()
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime(dtOper);

            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(dlgGoodsIn_KeyDown);
            btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(dlgGoodsIn_KeyDown);
            btnCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(dlgGoodsIn_KeyDown);

            // Supplier setup runs before goods setup, and both only attach handlers and styling.
            INIT_SUPPLIER();
            INIT_GOODS();
        }
        #endregion

        #region INIT_SUPPLIER
        protected void INIT_SUPPLIER()
        {
        }
        #endregion

        #region INIT_GOODS
        /// <summary>
        /// Styles the goods lookup's popup grid, the empty-goods warning label and the three
        /// dropdowns, then hooks the lookup-change and checkbox-change handlers.
        /// </summary>
        protected void INIT_GOODS()
        {
            gdGoodsList.EditValueChanged += new EventHandler(gdGoodsList_EditValueChanged);

            gdGoodsListView.Appearance.Row.Font = DevControl.TempFontGridControl;
            gdGoodsListView.Appearance.Row.Options.UseFont = true;
            gdGoodsList.Properties.View = gdGoodsListView;
            gdGoodsListView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gdGoodsListView.Name = "gdGoodsListView";

            gdGoodsListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gdGoodsListView.OptionsView.ShowGroupPanel = false;

            lbGoodsEmpty.Appearance.Font = DevControl.TempNoteFont;
            lbGoodsEmpty.Appearance.Image = zalbeVo.Properties.Resources.warnning;
            lbGoodsEmpty.Appearance.Options.UseFont = true;
            lbGoodsEmpty.Appearance.Options.UseImage = true;
            lbGoodsEmpty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lbGoodsEmpty.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;

            rpicbPartInfo.DropDownRows = 30;
            rpicbUnit.DropDownRows = 30;
            rpicbArea.DropDownRows = 30;

            chkComboState.Properties.Caption = string.Empty;
            tbOrderCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            // res_CheckedChanged reads chkGoodsInfoState rather than its sender, so this event
            // only triggers a refresh of the blank-allowed state.
            chkComboState.CheckedChanged += new EventHandler(res_CheckedChanged);
        }
        #endregion

        #region gdGoodsList_EditValueChanged - 查询值改变
        /// <summary>
        /// Only acts while the save button's DialogResult is OK, which the designer sets and
        /// btnSave_Click sets again after a commit. A positive ID from GetGoodsInfo sends focus to
        /// the price; zero or below sends it to the area editor.
        /// </summary>
        private void gdGoodsList_EditValueChanged(object sender, EventArgs e)
        {
            if (btnSave.DialogResult == DialogResult.OK)
            {
                long nTempID = DataCRUD.GetGoodsInfo(gdGoodsList.Text, -1);
                CheckGoodsEmpty(nTempID);
                if (nTempID > 0)
                {
                    txtPrice.Focus();
                }
                else
                {
                    rpicbArea.Focus();
                }
            }
        }
        #endregion

        #region CheckGoodsEmpty - 检查商品信息是否为空
        private void CheckGoodsEmpty(long nTempID)
        {
        }
        #endregion

        #region res_CheckedChanged - 完善基本信息Check改变事件
        /// <summary>
        /// emptyControl is False when chkGoodsInfoState is checked, which also hides the warning
        /// label; otherwise it is True and page 0 is selected. The same value feeds each editor's
        /// NullText through TrimEmptyString and its AllowNullInput through an integer offset into
        /// DefaultBoolean.
        /// </summary>
        private void res_CheckedChanged(object sender, EventArgs e)
        {
            // The current page is saved here and restored at the end, so the visible tab is
            // unchanged after the editors are updated.
            int nSelectedIndex = tbGoodsInfoSetting.SelectedTabPageIndex;

            CheckControl emptyControl = CheckControl.True;

            if (chkGoodsInfoState.Checked == true)
            {
                emptyControl = CheckControl.False;
                lbGoodsEmpty.Visible = false;
            }
            else
            {
                emptyControl = CheckControl.True;
                tbGoodsInfoSetting.SelectedTabPageIndex = 0;
            }

            rpicbArea.NullText = StrFunc.TrimEmptyString(emptyControl, "***区位***");
            rpicbArea.AllowNullInput = (DefaultBoolean)((int)emptyControl - 1);

            rpicbUnit.NullText = StrFunc.TrimEmptyString(emptyControl, "***单位***");
            rpicbUnit.AllowNullInput = (DefaultBoolean)((int)emptyControl - 1);

            rpicbPartInfo.NullText = StrFunc.TrimEmptyString(emptyControl, "***大类***");
            rpicbPartInfo.AllowNullInput = (DefaultBoolean)((int)emptyControl - 1);

            tbGoodsInfoSetting.SelectedTabPageIndex = nSelectedIndex;
        }
        #endregion

        #region dlgGoodsIn_KeyDown
        /// <summary>
        /// Escape is ignored while the goods lookup editor is active, so it stays with that editor.
        /// Enter is matched by page caption text, so renaming a tab page disables its Enter
        /// shortcut.
        /// </summary>
        private void dlgGoodsIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !gdGoodsList.IsEditorActive)
            {
                // Marking the key handled and suppressed stops the same Escape from also reaching
                // the focused control.
                e.Handled = e.SuppressKeyPress = true;
                tbGoodsInfoSetting.SelectedTabPageIndex = 0;
                btnCancel.PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // SelectedTabPageIndex is -1 when no page is selected, and TabPages cannot be
                // indexed then.
                if (-1 < tbGoodsInfoSetting.SelectedTabPageIndex)
                {
                    int nPageIndex = tbGoodsInfoSetting.SelectedTabPageIndex;
                    string strPageText = tbGoodsInfoSetting.TabPages[nPageIndex].Text;

                    switch (strPageText)
                    {
                        case "商品基本信息设置":
                            e.Handled = e.SuppressKeyPress = true;
                            btnSaveGoodsInfo.PerformClick();
                            break;

                        case "库存盘点":
                            e.Handled = e.SuppressKeyPress = true;
                            btnCheckingInv.PerformClick();
                            break;

                        // On any other page Enter is left to the focused control.
                        default:
                            break;
                    }
                }
            }
        }
        #endregion

        #region btnSave_Click - 保存事件
        /// <summary>
        /// Nothing is written unless CheckData passes. Every write shares one transaction that
        /// commits only when SaveGoodsIn returns true. An exception from any step rolls back and
        /// shows its message with the add or update label.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // The label is chosen before saving because m_EditID is set to -1 after a commit.
            string strAddorEdit = m_EditID > 0 ? "更新" : "新增";

            if (CheckData())
            {
                DataMgr.Instance.dbopr.BeginTrans();
                try
                {
                    //保存入库明细
                    long nTempSupplierID = 0;
                    // A supplier is inserted only when CommBox_InsertSupplierInfo is set. A
                    // positive returned ID then reselects that name in the supplier combo.
                    if (CommBox_InsertSupplierInfo)
                    {
                        nTempSupplierID = DataCRUD.SaveSupplierInfo(txtSupplier.Text);
                    }
                    if (nTempSupplierID > 0)
                    {
                        cbboxSupplierInfo.SelectedIndex = cbboxSupplierInfo.FindString(txtSupplier.Text);
                    }

                    bool bIsSetGoodsInfo = false;
                    if (chkGoodsInfoState.Checked == true)
                    {
                        // An empty editor makes its int cast throw, and the catch turns that into
                        // a rollback and an error message.
                        bIsSetGoodsInfo = DataCRUD.SetGoodsInfo((int)rpicbArea.EditValue, (int)rpicbUnit.EditValue,
                                                                (int)rpicbPartInfo.EditValue, tbMemCode.Text.Trim());
                    }

                    if (DataCRUD.SaveGoodsIn(GetGoodsInInfo()))
                    {
                        DataMgr.Instance.dbopr.Commit();
                        // Setting the ID to -1 returns the dialog to add mode for the next entry.
                        m_EditID = -1;
                        btnSave.DialogResult = DialogResult.OK;
                        ((Main)Main.Instance).RefreshAllForm();

                        dtOper.EditValue = DateTime.Now;
                        #region EditRow
                        // Clears the entry fields and amounts for the next record while keeping
                        // the supplier selected in the combo.
                        DevControl.ResetData(this, control1);
                        txtPrice.Value = 0;
                        txtFreight.Value = 0;
                        txtOil.Value = 0;
                        lbAmount.ResetText();
                        cboxPayType.SelectedIndex = -1;

                        string strSupplier = cbboxSupplierInfo.Text.Trim();

                        cbboxSupplierInfo.SelectedIndex = cbboxSupplierInfo.FindString(strSupplier);

                        // True when the supplier combo still has text. In that case the free-text
                        // supplier box is disabled, the supplier's phone is reselected and focus
                        // goes to the goods lookup; otherwise focus goes to the supplier box.
                        bool bEmptySupplier = !StrFunc.IsEmpty(cbboxSupplierInfo.Text.Trim());

                        // Category and memory code are cleared only when the goods description is
                        // already empty.
                        if (ZalneNex.Utility.StrFunc.IsEmpty(controlGoodsDesc.Text.Trim()))
                        {
                            cbboxPartInfo.SelectedIndex = -1;
                            tbMemCode.Text = string.Empty;
                            controlGoodsDesc.ResetText();

                            DevControl.ResetDate(controlGoodsDesc);
                        }

                        tbData.SelectedTabPage = tpGoodsIn;

                        txtSupplier.Enabled = !bEmptySupplier;

                        if (bEmptySupplier == false)
                        {
                            txtSupplier.Focus();
                        }
                        else
                        {
                            cbboxSupplierPhone.SelectedIndex = cbboxSupplierPhone.FindString(DataCRUD.GetSupplierPhoneInfo(StrFunc.TrimEmptyString(cbboxSupplierInfo.Text)));

                            DevControl.ResetGoodsData(controlGoodsDesc);

                            tbMemCode.ResetText();

                            gridLookUpEdit1.Focus();
                        }

                        PublicFunc.MsgSuccess(strAddorEdit + "成功！");
                        #endregion
                    }
                    else
                    {
                        // A false result rolls back without a message, which also undoes any
                        // supplier or goods info written earlier in this transaction.
                        DataMgr.Instance.dbopr.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    DataMgr.Instance.dbopr.Rollback();
                    PublicFunc.MsgError(strAddorEdit + "失败：" + ex.Message);
                }
            }
        }
        #endregion

        #region CheckData - 检查和校验输入的数据
        /// <summary>
        /// Returns false at the first blocking problem: an empty supplier, empty goods, or no
        /// category while chkGoodsInfoState is checked. The high-price prompt appears only when the
        /// main form's SaveConfirm_Out is on.
        /// </summary>
        private bool CheckData()
        {
            if (!DevFunc.TextEditMsgEmpty(txtSupplier, "供应商不能为空"))
            {
                return false;
            }
            if (!DevFunc.GridLookUpEditMsgEmpty(gridLookUpEdit1, "商品不能为空"))
            {
                return false;
            }

            if (DevFunc.GridLookUpEditMsgEmpty(gridLookUpEdit1, "商品不能为空"))
            {
                // Sets the duplicate error text when IsExistToAdd reports the name in the goods
                // table, otherwise an empty error. This marks the editor but does not stop the
                // save.
                DevFunc.GridLookUpEditMsgError(gridLookUpEdit1,
                    Sqlite.IsExistToAdd(DataCRUD.FIELD_GOODS_NAME, DataCRUD.TABLE_GOODS, gridLookUpEdit1.Text) ? "商品有重复" : "");
            }

            if (chkGoodsInfoState.Checked == true && cbboxPartInfo.SelectedIndex == -1)
            {
                cbboxPartInfo.ErrorText = "商品大类不能为空";
                return false;
            }

            if (DevFunc.TextEditMsgEmpty(tbOrderCode, "订单号不能为空"))
            {
                tbOrderCode.ErrorText = string.Empty;
            }

            if (Main.Instance != null && ((Main)Main.Instance).SaveConfirm_Out)
            {
                // A price of 300 passes with no prompt, while 300.01 asks for confirmation.
                // Declining selects and focuses the price box and blocks the save.
                if (Convert.ToDecimal(txtPrice.Value) > 300)
                {
                    if (!DevFunc.DialogResult("单价太高，是否确定保存"))
                    {
                        txtPrice.SelectAll();
                        txtPrice.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
