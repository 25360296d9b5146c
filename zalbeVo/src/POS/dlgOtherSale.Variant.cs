/*
 * Runs a dialog for entering or editing an "other sale" (outbound) document. The user picks a
 * goods item, either by typing a code and pressing Enter or through the query dialog, and
 * ExtPayload copies it into the focused grid row and the amount, quantity and brand editors.
 * Discount and amount editors recompute each other when focus leaves them. Save writes the header
 * fields into baseInfo and stores it inside one DataMgr transaction. nOldCustomerID carries the
 * customer loaded at edit time into that save, and isProcessing stops goods lookups from
 * overlapping.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using zalbeVo.Temp;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.POS.Print;

namespace zalbeVo.POS
{
    public partial class dlgOtherSale : dlgBaseAddEdit
    {
        /// <summary>
        /// Header record for the document. HandleEditInfo replaces it with the stored record, and
        /// SaveOtherSale fills it from the editors before saving.
        /// </summary>
        SaleInfo baseInfo = new SaleInfo();
        /// <summary>
        /// Customer the document had when it was loaded, passed to SaveOtherSale alongside the new
        /// one. It stays 0 for a new document and is reset to 0 by CleanInput.
        /// </summary>
        long nOldCustomerID = 0;

        public dlgOtherSale()
        {
            InitializeComponent();
            // -1 marks no record loaded. checkEditIsAdd_CheckedChanged only acts when EditID is
            // exactly 0, and dlgSaleOther_Shown only locks fields when it is above 0.
            this.EditID = -1;
        }

        HelpManager hlp = HelpManager.Instance;
        /// <summary>
        /// Wires help, combo sources, lookup data sources and key handlers. Each call adds another
        /// subscription to the three events, so it should run once per dialog.
        /// </summary>
        private void InitInfo()
        {
            hlp.Add(this, HelpType.其他出库);

            ThisPublic.InitOtherSaleTypeComboInfo(txtType);
            ThisPublic.InitOtherSaleBrandComboInfo(txt品牌);

            txtCustomer.Properties.DataSource= TempInstance.DevGridLookUpEditListInstance.CompanyQuery(txtCustomer, true, true, false, false);
            txtGoods.Properties.DataSource = TempInstance.DevGridLookUpEditListInstance.OtherGoodsQuery(txtGoods);

            this.KeyDown += new System.Windows.Forms.KeyEventHandler(ThisKeyDown);
            this.txtGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(ThisTxtGoodsKeyDown);
            this.DoubleClick += new EventHandler(ThisDoubleClick);
        }
        Main theMainInstance = Main.Instance;
        private void ThisDoubleClick(object sender, EventArgs e)
        {
            theMainInstance.DoFreeze();
        }

        protected override void HandleEditInfo()
        {
            hlp.AddClick(btnSave, HelpType.保存出库单);
            hlp.AddClick(btnClearInput, HelpType.清空出库单);

            // Loads the stored document for EditID and pushes each field into its editor.
            baseInfo = zalbeVo.Data.DataCRUD.GetOtherSaleInfo(this.EditID);
            DevFunc.Round(txt折扣, 2);
            txtType.EditValue = baseInfo.操作类型;
            txt品牌.EditValue = baseInfo.品牌;
            txtCustomer.EditValue = baseInfo.客户ID;
            dtDate.EditValue = baseInfo.发生日期;
            txt票号.Text = baseInfo.流水号2;
            txtBillNo.Text = baseInfo.单据号;
            // Discount is stored as a whole number and shown as a fraction. For example, a stored
            // 85 displays as 0.85, and SaveOtherSale multiplies 0.85 by 100 to give 85 again.
            txt折扣.Value = (decimal)(baseInfo.折扣 / 100);
            txt备注.Text = baseInfo.备注;

            // Remembered so a later save knows which customer the document had before the user
            // changed it.
            nOldCustomerID = baseInfo.客户ID;
        }

        private void ThisKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.F5)
            {
                this.btnNext.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                
                this.txtGoods.Focus();
                // Passes null sender and args. txtGoods_ButtonClick reads only txtGoods.Text, so
                // F2 behaves exactly like the editor button.
                this.txtGoods_ButtonClick(null, null);//查询商品
                return;
            }

            if (e.KeyCode == Keys.F3)
            {
                DevFunc.TextEditMsgError(txt备注, DevFunc.InputAccumulationTag);
                return;
            }

            
        }

        /// <summary>
        /// Only checks that an operation type is chosen and that goods text is present. Customer,
        /// date and discount are not validated here.
        /// </summary>
        private bool CheckInput()
        {
            if (txtType.EditValue == null)
            {
                ZalneNex.Dev.PublicFunc.MsgWarning("请选择合适的操作类型");
                return false;
            }

            if (string.IsNullOrEmpty(txtGoods.Text))
            {
                ZalneNex.Dev.PublicFunc.MsgWarning("请录入合适的商品");
                return false;
            }

            return true;
        }

        private void ThisTxtGoodsKeyDown(object sender, KeyEventArgs e)
        {
            // F5 is ignored here so the goods editor does not start a lookup for it.
            if (e.KeyCode == Keys.F5)
                return;

            if (e.KeyCode == Keys.Enter)
            {
                ThisPayload(txtGoods.Text, ref isProcessing);
            }
        }

        private void txtGoods_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // When some goods code starts with the typed text, it is resolved directly. Otherwise
            // the query dialog opens, seeded with the text, and its result becomes the editor
            // value.
            if (Data.DataCRUD.IsGoodsExistStartAs(txtGoods.Text))
            {
                ThisPayload(txtGoods.Text, ref isProcessing);
            }
            else
            {
                txtGoods.EditValue = dlgGoodsQuery.Show(txtGoods.Text);
            }
        }

        private bool SaveOtherSale()
        {
            // Everything up to Commit, including SaveNewData on the customer lookup list, runs in
            // one transaction. A false result or any exception rolls all of it back.
            DataMgr.Instance.BeginTrans();
            try
            {
                baseInfo.单据类型 = zalbeVo.Data.PosType.其他出库;

                // A new flow number is taken on every save, including when an existing document is
                // edited.
                baseInfo.流水号 = DataCRUD.GetNewFlowNo();
                baseInfo.流水号2 = txt票号.Text;
                // When checked, the bill number is typed by hand. Otherwise it is generated from
                // the document type and the new flow number.
                if (checkEditIsAdd.Checked)
                    baseInfo.单据号 = txtBillNo.Text;
                else
                    baseInfo.单据号 = PosMain.GetBillNo(baseInfo.单据类型, baseInfo.流水号);

                baseInfo.操作类型 = txtType.Text;
                baseInfo.品牌 = ZalneNex.PublicFunc.IsNull(txt品牌.EditValue, "").ToString();

                DevGridLookUpEditList customerList = txtCustomer.Tag as DevGridLookUpEditList;
                if (null != customerList)
                    customerList.SaveNewData();

                baseInfo.客户 = txtCustomer.Text;
                // An empty customer selection becomes ID 0 through IsNull before parsing.
                baseInfo.客户ID = long.Parse(ZalneNex.PublicFunc.IsNull(txtCustomer.EditValue, 0).ToString());
                baseInfo.发生日期 = dtDate.DateTime.Date;

                baseInfo.折扣 = (double)(txt折扣.Value * 100);

                baseInfo.备注 = this.txt备注.Text;

                if (Data.DataCRUD.SaveOtherSaleInfo(baseInfo, nOldCustomerID))
                {
                    DataMgr.Instance.Commit();
                    // EditID is taken from baseInfo.ID after commit, so a following save of the
                    // same dialog works against the stored record.
                    this.EditID = baseInfo.ID;
                    ZalneNex.Dev.PublicFunc.MsgSuccess("保存零售单成功!");
                    Main.Instance.RefreshAllForm();


                    ///输出 小票
                    if (checkEditIsPrintSale.Checked)
                        PrinterHandler.DoPrintPOS(EditID, baseInfo.单据类型);

                    return true;
                }

                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgWarning("保存零售单失败,请联系管理员!");
                return false;
            }
            catch (Exception ex)
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存零售单失败," + ex.Message);
                return false;
            }
        }


        private bool isProcessing = false;
        /// <summary>
        /// isProcessing is passed by ref so the guard is the field itself. A second Enter or button
        /// press while a lookup is still running returns at once. Input that is empty after Trim
        /// also returns without a lookup.
        /// </summary>
        private void ThisPayload(string strGoodInfo, ref bool isProcessing)
        {
            strGoodInfo = strGoodInfo.Trim();

            if (isProcessing || strGoodInfo.Length.Equals(0))
                return;
            else
                isProcessing = true;

            //查询货号
            GoodsInfo gInfo = DataCRUD.GetGoodsInfo(strGoodInfo, ThisPublic.GetPosGoodsJiageID);

            if (null == gInfo)
            {
                //查无结果,则弹出查询窗口
                dlgGoodsQuery dlgQ = new dlgGoodsQuery(strGoodInfo, this);

                // When no goods record matches the code, any non-null result from the query dialog
                // ends the lookup here and clears the guard.
                if (null != dlgQ.ShowDialog())
                {
                    isProcessing = false;
                    return;
                }
            }

            txtGoodNo.Text = dlgOtherSale.ExtPayload(gInfo, gridViewSale, pictureBoxExt, txt金额, txt数量, txt品牌); ;

            isProcessing = false;
        }

        /// <summary>
        /// Static, so other dialogs can fill their own grid and editors the same way. It returns
        /// the goods code, which the caller shows in txtGoodNo.
        /// </summary>
        static public string ExtPayload(GoodsInfo gInfo, DevExpress.XtraGrid.Views.Grid.GridView gridPos, PictureBoxExt picGoods, DevExpress.XtraEditors.TextEdit txtSum, DevExpress.XtraEditors.TextEdit txtNum, DevExpress.XtraEditors.TextEdit txt品牌)
        {
            //假如替换不成功,则变成Empty
            string backGoodNo = null;
            // Only replaced records can supply backGoodNo. For any other record it stays null.
            if (gInfo.是替换过来的)
            {
                // The replaced code is kept only when it differs from the code built from the
                // replaced price.
                if (string.Format("C{0}F", gInfo.替换后的价格) != gInfo.替换后的货号)
                    backGoodNo = gInfo.替换后的货号;

            }


            picGoods.Image = gInfo.图片;
            picGoods.ImageLocation = gInfo.图片地址;

            gridPos.SetFocusedRowCellValue("F货号", gInfo.货号);
            gridPos.SetFocusedRowCellValue("F货名", gInfo.货名);

            gridPos.SetFocusedRowCellValue("F颜色", gInfo.颜色);
            gridPos.SetFocusedRowCellValue("F尺码", gInfo.尺码);
            gridPos.SetFocusedRowCellValue("F价格ID", gInfo.检测使用的价格ID
                );
            gridPos.SetFocusedRowCellValue("F备注", gInfo.备注);

            // With stock data, the row gets quantity 1, prices and the replacement code, and the
            // amount equals the sale price. Without stock data, quantity, prices and amount are 0
            // and the text fields are emptied.
            if (gInfo.有库存数据)
            {
                gridPos.SetFocusedRowCellValue("F数量", 1);
                gridPos.SetFocusedRowCellValue("F工厂价", gInfo.价格);
                gridPos.SetFocusedRowCellValue("F售价", gInfo.售价);
                gridPos.SetFocusedRowCellValue("F运费", gInfo.运费);
                gridPos.SetFocusedRowCellValue("F是赠品", gInfo.是赠品 ? 1 : 0);

                gridPos.SetFocusedRowCellValue("F原货号", gInfo.原货号);
                gridPos.SetFocusedRowCellValue("F原货名", gInfo.原货名);

                //同一个价格对象 显示不同的品牌
                //假如找过了再做替换
                if (!string.IsNullOrEmpty(backGoodNo))
                    gInfo.替换后的货号 = backGoodNo;

                gridPos.SetFocusedRowCellValue("F货号内容替换", gInfo.替换后的货号);
                gridPos.SetFocusedRowCellValue("F品牌", gInfo.品牌);
                gridPos.SetFocusedRowCellValue("F款号", gInfo.款号);

                gridPos.SetFocusedRowCellValue("F金额", gInfo.售价);
                gridPos.SetFocusedRowCellValue("F大类", gInfo.大类);

                txtSum.Text = gInfo.售价.ToString();
                // The tag keeps factory price, freight, gift flag and original code/name as one
                // formatted string next to the amount.
                txtSum.Tag = string.Format("工厂价:{0},运费:{1},是赠品:{2},原货号:{3},原货名:{4}", gInfo.价格, gInfo.运费, gInfo.是赠品 ? 1 : 0, gInfo.原货号, gInfo.原货名);
                txtNum.Text = "1";

                txt品牌.EditValue = gInfo.品牌;
            }
            else
            {
                gridPos.SetFocusedRowCellValue("F数量", 0);
                gridPos.SetFocusedRowCellValue("F工厂价", 0);
                gridPos.SetFocusedRowCellValue("F售价", 0);
                gridPos.SetFocusedRowCellValue("F运费", 0);

                gridPos.SetFocusedRowCellValue("F原货号", "");
                gridPos.SetFocusedRowCellValue("F原货名", "");
                // Here the replacement column gets backGoodNo directly, which is null unless the
                // record was replaced with a code different from its price-built form.
                gridPos.SetFocusedRowCellValue("F货号内容替换", backGoodNo);

                gridPos.SetFocusedRowCellValue("F品牌", "");
                gridPos.SetFocusedRowCellValue("F款号", "");

                gridPos.SetFocusedRowCellValue("F金额", 0);
                gridPos.SetFocusedRowCellValue("F大类", "");

                txtSum.Text = "0";
                txtSum.Tag = string.Format("工厂价:{0},运费:{1}", 0, 0);
                txtNum.Text = "0";

                txt品牌.EditValue = "";
            }

            return gInfo.货号;
        }

        private void dlgSaleOther_Shown(object sender, EventArgs e)
        {
            txtType.Select();
            //假如编辑,则设置为不可修协作
            if (checkEditIsAdd.Checked == false && EditID > 0)
            {
                checkEditIsAdd.Enabled = false;
                dtDate.Enabled = false;
            }
        }

        /// <summary>
        /// 收银
        /// </summary>
        static public void ExtCashier()
        {
            BoxHandler.OpenBox();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveOtherSale())
            {
                this.Close();
                // DialogResult is set after Close, so the caller sees OK only when the save
                // succeeded.
                DialogResult = DialogResult.OK;
            }
        }

        #region 辅助
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            if (SaveOtherSale())
                CleanInput();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkEditIsAdd_CheckedChanged(object sender, EventArgs e)
        {
            // The bill-number editor is toggled only while EditID is 0. Unchecking it also clears
            // any typed number.
            if (0 == this.EditID)
            {
                if (checkEditIsAdd.Checked)
                {
                    txtBillNo.Enabled = true;
                }
                else
                {
                    txtBillNo.Enabled = false;
                    txtBillNo.EditValue = null;
                }
            }
        }
        #endregion

        private void btnClearInput_Click(object sender, EventArgs e)
        {
            CleanInput();
        }

        private void CleanInput()
        {
            // Clears the header editors and resets nOldCustomerID so the next save is treated as a
            // document without a previous customer.
            SotpEdit();
            txtType.EditValue = null;
            txt品牌.EditValue = null;

            nOldCustomerID = 0;
            txtCustomer.EditValue = null;
            dtDate.EditValue = DateTime.Now;
            txt票号.Text = null;
            txtBillNo.Text = null;
            txt折扣.Value = 0;
            txt备注.Text = null;

            // Calls the delete handler five times to remove entered rows.
            for (int i = 0; i < 5; i++)
                this.btnDelete_Click(null, null);
        }

        private void txtSum_Leave(object sender, EventArgs e)
        {
            // Discount is derived as amount divided by the second amount. For example, 85 / 100
            // gives 0.85. A zero divisor leaves the discount unchanged.
            if (txt金额2.Value == 0)
                return;

            txt折扣.Value = DlMath.Round(
                txt金额.Value / txt金额2.Value);

        }

        private void txtCost_KeyDown(object sender, KeyEventArgs e)
        {
            // A jumps from this editor to the discount editor, and Q in the discount editor jumps
            // back to the amount.
            if (e.KeyCode == Keys.A)
            {
                txt折扣.Select();
                e.Handled = true;
            }
        }

        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            if (txt折扣.Value == 0)
                return;

            // The reverse of txtSum_Leave: 85 / 0.85 gives 100 for the second amount. A zero
            // discount skips the division.
            txt金额2.Value = DlMath.Round(txt金额.Value / txt折扣.Value);
        }

        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Q)
            {
                txt金额.Select();
                e.Handled = true;
            }
        }
    }
}
