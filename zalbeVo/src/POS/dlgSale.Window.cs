/*
 * Sizes and positions the sale dialog, binds its goods and company lookups and sets up the grid
 * when the dialog is built. When shown, it docks itself to the right edge of the main window, and
 * each activation moves focus to the goods lookup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using zalbeVo.Data;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Dev.Help;
using zalbeVo.Data.Model;
using zalbeVo.POS.Print;

using ZalneNex;


namespace zalbeVo.POS
{
    public partial class dlgSale : zalbeVo.Temp.dlgBaseAddEdit
    {
        protected override void WindowShown()
        {
            this.Width = Main.Instance.Width / 4;
            this.Height = Main.Instance.Height - 60;

            // The x position is main width minus dialog width, so its right edge meets the main
            // window's; with a 1600-pixel main window the dialog is 400 wide at x 1200.
            this.Location = new Point(Main.Instance.Width - this.Width, 0);

            // The base runs after this override has set the size and position.
            base.WindowShown();
        }

        public dlgSale()
        {
            InitializeComponent();

            // WindowShown later replaces these sizes with a quarter of the main width and its
            // height minus 60.
            this.Width = Main.Instance.Width / 5;
            this.Height = Main.Instance.Height - 180;

            ZalneNex.Dev.TempInstance.DevGridLookUpEditListInstance.GoodsQuery(glkGoods);
            ZalneNex.Dev.TempInstance.DevGridLookUpEditListInstance.CompanyQuery(glkCompany, true, true, false, true);

            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "SaleQuery";
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;

            gridView1.Name = "QueryDetail";

            tabControl1.TabStop = false;
            lableLastDebt.Appearance.ForeColor = System.Drawing.Color.Red;//上次欠款
            // The label keeps its width and grows downward, so long debt text wraps.
            lableLastDebt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        }



        protected override void WindowActived()
        {
            IniUomBtns();
            // Each activation returns focus here, ready for the next goods entry.
            this.glkGoods.Focus();
        }

        private void dlgSale_Load_1(object sender, System.EventArgs e)
        {
        }

        #region 解决修复问题

        SaleInfo mSaleInfo = new SaleInfo();//缓存当前单的各种变量，防止变化导致上次单据被修改的问题。
#endregion

        // The single-sale form has no unit-of-measure buttons to rebuild.
        private void IniUomBtns()
        {
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
        }
    }
}
