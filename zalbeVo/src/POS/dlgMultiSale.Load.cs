/*
 * Sets up and drives a dialog for entering a sale with several goods lines, either new or loaded
 * from a stored sale. Show builds the dialog, passes an edit ID when one is given, and runs it
 * modally. On Load, the editors and grid are wired, and an empty detail table is bound to the
 * grid. In edit mode, that table is swapped for the stored sale's details, and the amounts are
 * restored. The fields _due, _paid, _lineTotal and _discountTotal are shared between the
 * calculation helpers and the keyboard shortcuts. _loaded marks when that setup is over.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalbeVo.Temp;
using zalbeVo.Data;
using ZalneNex.Utility;
using ZalneNex;
using DevExpress.XtraGrid.Views.Base;
using zalbeVo.Data.Model;

namespace zalbeVo.POS
{
    public partial class dlgMultiSale : dlgBaseAddEdit
    {
        /// <summary>
        /// An ID of zero or less opens the dialog for a new sale. The result is true only when the
        /// dialog closes with DialogResult.OK.
        /// </summary>
        public static bool Show(long nEditID)
        {
            dlgMultiSale dlg = new dlgMultiSale();
            if (nEditID > 0)
                dlg.SetEditID(nEditID);

            bool bOK = (dlg.ShowDialog() == DialogResult.OK);
            return bOK;
        }
        /// <summary>
        /// Order matters here. Handlers are attached before any data is bound. The detail table is
        /// bound before the edit branch, which may replace it. Column configuration is applied only
        /// once the final data source is in place.
        /// </summary>
        private void dlgMultiSale_Load(object sender, EventArgs e)
        {
            QueryGoods(this.goodsLookUp);
            this.goodsLookUp.EditValueChanged += new EventHandler(goodsLookUp_EditValueChanged);
            this.goodsLookUp.KeyDown += new KeyEventHandler(goodsLookUp_KeyDown);
            QueryCompany(this.lueCustomer, true, true, true, false);
            this.lueCustomer.EditValueChanged += new EventHandler(lueCustomer_EditValueChanged);

            zalbeVo.Data.ThisPublic.InitGoodsCountPattern(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCount });
            this.InitHelp();

            this.KeyDown += new KeyEventHandler(dlgMultiSale_KeyDown);

            InitGridView(this.gridView);
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;

            //绑定事件-不管修改还是增加
            this.gridView.CellValueChanged += new CellValueChangedEventHandler(gridView_CellValueChanged);
            this.gridView.KeyDown += new KeyEventHandler(gridView_KeyDown);
            this.txtDue.EditValueChanged += new EventHandler(txtDue_EditValueChanged);
            this.payEdit.EditValueChanged += new EventHandler(payEdit_EditValueChanged);
            this.numEdit.KeyDown += new KeyEventHandler(OnEnterAddGoodsRow);
            this.chkWholesale.KeyDown += new KeyEventHandler(chkWholesale_KeyDown);
            this.txtChange.KeyDown += new KeyEventHandler(txtChange_KeyDown);
            this.btnDebt.Click += new EventHandler(btnDebt_Click);
            this.txtQuery.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtQuery_ButtonClick);
            this.lblSerialNo.DoubleClick += new EventHandler(OnSelectDateClick);

            // The column names are the keys that other code reads and writes. For example,
            // AddCounter uses "ID", "编号" and "销售数量". Renaming a column here breaks those lookups.
            DataTable t = new DataTable();
            t.Columns.Add("ID", System.Type.GetType("System.Int64"));
            t.Columns.Add("编号", System.Type.GetType("System.String"));
            t.Columns.Add("品名", System.Type.GetType("System.String"));
            t.Columns.Add("规格", System.Type.GetType("System.String"));
            t.Columns.Add("批发价", System.Type.GetType("System.Double"));
            t.Columns.Add("零售价", System.Type.GetType("System.Double"));
            t.Columns.Add("进价", System.Type.GetType("System.Double"));
            t.Columns.Add("库存均价", System.Type.GetType("System.Double"));
            t.Columns.Add("销售数量", System.Type.GetType("System.Double"));
            t.Columns.Add("销售额", System.Type.GetType("System.Double"));
            t.Columns.Add("优惠额", System.Type.GetType("System.Double"));
            t.Columns.Add("备注", System.Type.GetType("System.String"));
            this.gridControl.DataSource = t;

            this.InitPopMenu();
            this.ShowSerialNo();
            // The totals and change are first computed from the empty grid. In a new sale, they
            // show their starting values before any line is added.
            this.CalcTotal();
            this.CalcChange();

            if (m_bIsEdit)
            {
                this.btnSaveSale.Text = "";
                this._editSale = (zalbeVo.Data.Model.SaleInfo)GetSaleInfo(this.m_nEditID);
                this.lblSerialNo.Text = this._editSale.流水号;
                this.payEdit.Text = this._editSale.收款额.ToString("0.00");
                this.txtChange.Text = this._editSale.尚欠额.ToString("0.00");
                this.lueCustomer.EditValue = this._editSale.CustomerID;
                this.txtMemo.Text = this._editSale.备注;
                // The stored detail lines replace the empty table bound above. CalcTotal is called
                // again so that _lineTotal reflects these lines before the stored due amount is
                // applied.
                this.gridControl.DataSource = this._editSale.DataPosDetail;
                this.CalcTotal();

                _due = _editSale.应收额;
                // In edit mode the stored due amount replaces the value the detail grid computed;
                // the difference from _lineTotal is kept in _discountTotal.
                _discountTotal = _lineTotal - _due;
                this.txtDue.Text = _due.ToString("0.00");
                // The payment text is written again from _paid after the due amount is reset.
                // CalcChange then works from the stored payment.
                _paid = _editSale.收款额;
                this.payEdit.Text = _paid.ToString("0.00");
                this.CalcChange();
                this.ShowTotals();
            }

            InitGridColumnConfig((ZalneNex.Dev.DevColumnConfig)GetColumnConfig(), this.gridView, this.popMenu, this.Name);
            // Set last, so handlers that check _loaded can tell the loading is over.
            this._loaded = true;
        }
        /// <summary>
        /// Return is turned into a Tab, so the wholesale checkbox passes focus on like the other
        /// fields. Marking the key handled keeps Return from reaching other handlers.
        /// </summary>
        private void chkWholesale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.批量销售);
            HelpManager.Instance.AddClick(this.lblHelp, ZalneNex.Utility.HelpType.批量销售);
            HelpManager.Instance.AddClick(this.lblHelpTip, ZalneNex.Utility.HelpType.批量销售);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this.lblHelp);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this.txtQuery);
        }
        /// <summary>
        /// Clears both the text query and the lookup selection, then puts focus back on the query
        /// box, ready for the next item.
        /// </summary>
        public void ClearInput()
        {
            this.txtQuery.Text = "";
            this.goodsLookUp.EditValue = null;
            this.SelectInput();
        }
        public void SelectInput()
        {
            this.txtQuery.Focus();
        }
        /// <summary>
        /// Does nothing when no row is focused. The row is removed only after the user confirms,
        /// and the total is then recalculated.
        /// </summary>
        private void DeleteFocusedRow()
        {
            DataRow dr = this.gridView.GetFocusedDataRow();
            if (null == dr)
            {
                return;
            }
            if (ZalneNex.Dev.PublicFunc.MsgQuestion(""))
            {
                (this.gridControl.DataSource as DataTable).Rows.Remove(dr);
                this.CalcTotal();
            }
        }
        /// <summary>
        /// count may be negative, to reduce the quantity. The sum is rounded to three decimals so
        /// repeated floating-point additions do not leave tiny remainders. For example, 2.5 plus
        /// -0.5 stores 2.0. A result of zero or less shows an error, and the row is left unchanged.
        /// For example, 1 plus -1 gives 0.
        /// </summary>
        private void AddCounter(DataRow row, double count)
        {
            double counter = Convert.ToDouble(row["销售数量"]);
            counter += count;
            counter = Math.Round(counter, 3);
            if (counter <= 0.0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }
            row["销售数量"] = counter;
            CalcRowAmount(row, true);
            // Runs only after the new quantity has been stored and the row recalculated by
            // CalcRowAmount.
            ShowLibNegMsg(Convert.ToInt64(row["ID"])
                , row["编号"] as string, counter);
        }
        private void dlgMultiSale_KeyDown(object sender, KeyEventArgs e)
        {
            Console.WriteLine(e.KeyCode);
            Keys keyCode = e.KeyCode;
            switch (keyCode)
            {
                // In full screen the form has no border, so Escape first leaves full screen.
                // Escape closes the dialog only when the form is already windowed.
                case Keys.Escape:
                    if (this.FormBorderStyle == FormBorderStyle.None)
                    {
                        this.SetFullScreen(false);
                    }
                    else
                    {
                        this.Close();
                    }
                    break;
                case Keys.Delete:
                    e.Handled = true;
                    this.DeleteFocusedRow();
                    break;
                case Keys.B:
                    if (e.Control)
                    {
                        this.chkWholesale.Checked = !this.chkWholesale.Checked;
                    }
                    break;
                case Keys.F2:
                    this.txtQuery.Focus();
                    break;
                // Fills the payment with the exact due amount and focuses it, so the sale can be
                // settled without typing.
                case Keys.F3:
                    this.payEdit.Text = _due.ToString("0.00");
                    this.payEdit.Focus();
                    break;
                case Keys.F4:
                    this.btnSaveSale.PerformClick();
                    break;
                case Keys.F6:
                    this.gridControl.Focus();
                    break;
                case Keys.F8:
                    zalbeVo.POS.Print.BoxHandler.OpenBox();
                    break;
                case Keys.F9:
                    this.Print();
                    break;
                case Keys.F11:
                    // Full screen is detected by the missing border, so this toggles between the
                    // two states.
                    this.SetFullScreen(!(this.FormBorderStyle == FormBorderStyle.None));
                    break;
            }
        }
    }
}
