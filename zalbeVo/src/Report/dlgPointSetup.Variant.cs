/*
 * The dialog's constructor builds the designer controls and then configures them. Every gvPoint
 * column except PointDisp is locked, and PointDisp gets a summed total. Text and check editors in
 * the scrollable panel all report edits to one shared change handler. STOCK_CODE editing follows
 * the selStockOut check state. dlgPointSetupBll then sets up and loads records and receives the
 * price and amount calculator editors.
 */
using System;
using System.Windows.Forms;

namespace zalbeVo.Report
{
    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {
        public dlgPointSetup()
        {
            // InitializeComponent must run first, because IniForm reads the columns and controls
            // it creates.
            InitializeComponent();
            IniForm();
        }

        void IniForm()
        {
            #region gv1
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.gvPoint.Columns)
            {
                if (c.Name.CompareTo("PointDisp") == 0)
                    continue;
                // PointDisp keeps whatever edit setting the designer gave it; all other columns
                // become read-only.
                c.OptionsColumn.AllowEdit = false;
            }

            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.gvPoint.Columns)
            {
                if (c.Name.CompareTo("PointDisp") == 0)
                {
                    // The format shows the summed PointDisp values with no decimals.
                    c.SummaryItem.DisplayFormat = "合计：{0:0}个";
                    c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
            }
            #endregion

            #region xtraScrollableControl1

            foreach (Control c in this.xtraScrollableControl1.Controls)
            {
                c.DoubleClick += new EventHandler(c_DoubleClick);
                if (c is DevExpress.XtraEditors.TextEdit)
                {
                    (c as DevExpress.XtraEditors.TextEdit).EnterMoveNextControl = true;
                    // Every text editor in the panel needs a non-null Tag, because Tag.ToString()
                    // is called on it. A "num" Tag sets a single-space null text, so an empty
                    // value looks blank.
                    if (c.Tag.ToString() == "num")
                    {
                        (c as DevExpress.XtraEditors.TextEdit).Properties.NullText = " ";
                    }
                    (c as DevExpress.XtraEditors.TextEdit).EditValueChanged += new EventHandler(IFormChange_EditValueChanged);
                }
                else if (c is DevExpress.XtraEditors.CheckEdit)
                {
                    if (c.Tag.ToString() == "selStockOut")
                    {
                        (c as DevExpress.XtraEditors.CheckEdit).Properties.Caption = "出库";
                    }
                    else if (c.Tag.ToString() == "selStockIn")
                    {
                        (c as DevExpress.XtraEditors.CheckEdit).Properties.Caption = "入库";
                    }
                    // Check boxes are left out of Tab order, while text editors move on with
                    // Enter.
                    c.TabStop = false;
                    (c as DevExpress.XtraEditors.CheckEdit).CheckedChanged += new EventHandler(IFormChange_EditValueChanged);
                }
            }
            // Find matches by control Name among direct children only. cs[0] requires that such a
            // control exists.
            Control[] cs = this.xtraScrollableControl1.Controls.Find("selStockOut", false);
            if ((cs[0] as DevExpress.XtraEditors.CheckEdit).Checked == false)
            {
                // The check state is read only once, here at load.
                this.gridView1.Columns["STOCK_CODE"].OptionsColumn.AllowEdit = false;
            }
            #endregion

            EngineCore.DefaultGridLayoutStorer1.Add(this.Name + "." + this.gridView1.Name, this.gridView1);
            // IniFormGv runs before LoadRecord, so grid setup comes before the data.
            dlgPointSetupBll.IniFormGv();
            dlgPointSetupBll.LoadRecord();

            #region glSample
            this.glSample.Properties.KeepMenuPosition = false;

            this.gridView2.Columns["POINTER_NAME"].OptionsColumn.AllowEdit = false;
            this.gridView2.Columns["POINTER_CLASS"].OptionsColumn.AllowEdit = false;

            this.gridView2.Columns["POINTER_ADDR"].OptionsColumn.AllowEdit = false;
            this.gridView2.Columns["POINTER_QTY"].OptionsColumn.AllowEdit = false;
            #endregion

            #region RepositoryItem
            DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            // Price and amount editors share the same precision setting.
            repPrice.Precision = Defines.DefaultAmtPrecision;
            dlgPointSetupBll.repPrice = repPrice;

            DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repAmt = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repAmt.Precision = Defines.DefaultAmtPrecision;
            dlgPointSetupBll.repAmt = repAmt;

            this.selPointer.ActionButtonIndex = 1;
            this.selPointer.Properties.NullValuePrompt = "[EditValue is null]";
            #endregion
        }

        /// <summary>
        /// Every panel control is wired to this handler, and it does nothing.
        /// </summary>
        void c_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
