/*
 * Shows a goods lookup dialog and returns the 编号 of the chosen row. The whole goods table is
 * loaded into the grid once. Each search then only sets the RowFilter of that table's DefaultView,
 * so no further queries run. The static Show passes in the starting text, runs the dialog modally,
 * and reads back the code that okb_Click stored. m_bLoaded keeps the filter methods idle until
 * Load has bound a DataSource.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace zalbeVo.POS
{
	/// <summary>
	/// 商品查询对话框。
	/// </summary>
	public partial class dlgGoodsQuery : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Stays "" unless okb_Click runs, so Show returns "" when the dialog is closed without
        /// confirming.
        /// </summary>
        public string m_strSelectedNo = "";
        public string m_strQueryText;
        private bool m_bLoaded;

        
        /// <summary>
        /// Blocks until the dialog closes; any text in strQuery is applied as the first code filter
        /// during Load.
        /// </summary>
        public static string Show(string strQuery)
        {
            dlgGoodsQuery dlg = new dlgGoodsQuery();
            dlg.m_strQueryText = strQuery;
            dlg.ShowDialog();
            return dlg.m_strSelectedNo;
        }


		public dlgGoodsQuery()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            m_strQueryText = "";
		}

		private void FormQuery_Load(object sender, System.EventArgs e)
		{
            ZalneNex.Dev.DevFunc.InitGrid(this.gridView1);
            this.gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);

            InitHelp();

            this.qyb.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(qyb_ButtonClick);
            // Setting Text raises EditValueChanged, but Filter returns early here because
            // m_bLoaded is still false.
            this.qyb.Text = m_strQueryText;
            // Must be set before RefreshTheData, which does nothing while the flag is false.
            m_bLoaded = true;

            RefreshTheData();
            this.qyb.Select();
        }


        private void gridView1_DoubleClick(object sender, System.EventArgs e)
        {
            this.okb.PerformClick();
        }


        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.单品销售);
            ZalneNex.Utility.HelpManager.Instance.AddClick(this.dl1, ZalneNex.Utility.HelpType.单品销售);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this.dl1);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this.qyb);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this.okb);
        }


        public void RefreshTheData()
        {
            // Guards against calls that arrive before Load has run.
            if (!m_bLoaded)
                return;

            string strSql = string.Format("select * from goods");
            DataTable dt = Data.DataMgr.Instance.ExecuteForTable(strSql);

            this.gridControl1.DataSource = dt;

            // Reapplies the current code-box text to the freshly bound table.
            Filter();
        }


        protected void Filter()
        {
            if (!m_bLoaded)
                return;

            string strSql = "";

            // An empty box leaves strSql as "", and an empty RowFilter shows every row.
            if (this.qyb.Text.Trim() != "")
                strSql = string.Format("[编号] like '%{0}%' or [货号] like '%{0}%' or [简拼] like '%{0}%'",
                    this.qyb.Text.Trim().Replace("'", "''"));

            // Doubling quotes keeps typed text inside the DataView string literal, so O'Neil
            // becomes 'O''Neil'. The same RowFilter is overwritten by Filter2, so only the last
            // box searched is in effect.
            try
            {
                (this.gridControl1.DataSource as DataTable).DefaultView.RowFilter = strSql;
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodInfo.GetCurrentMethod(), strSql);
            }
        }


        protected void Filter2()
        {
            if (!m_bLoaded)
                return;

            string strSql = "";

            // Matches unit, pinyin initials or name, where Filter matches code, item number or
            // pinyin initials.
            if (this.edName.Text.Trim() != "")
                strSql = string.Format("[单位] like '%{0}%' or [简拼] like '%{0}%' or [品名] like '%{0}%'",
                    this.edName.Text.Trim().Replace("'", "''"));

            try
            {
                (this.gridControl1.DataSource as DataTable).DefaultView.RowFilter = strSql;
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodInfo.GetCurrentMethod(), strSql);
            }
        }


        /// <summary>
        /// KeyPreview is on, so these keys reach the form even when a child control has focus.
        /// </summary>
        private void FormQuery_KeyDown(object sender, KeyEventArgs e)
        {
            Console.WriteLine(e.KeyCode);

            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the grid moves focus to the OK button rather than confirming. A second
                // Enter then clicks it.
                if (this.gridControl1.Focused)
                    this.okb.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Up and Down only jump from a search box into the grid. Inside the grid they are
                // left to move between rows.
                if (this.gridControl1.Focused)
                    return;
                this.gridControl1.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (this.gridControl1.Focused)
                    return;
                this.gridControl1.Select();
            }
            else if (e.KeyCode == Keys.F2)
            {
                this.qyb.Select();
                this.qyb.SelectAll();
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.edName.Select();
                this.edName.SelectAll();
            }
            else if (e.KeyCode == Keys.F4)
                this.okb.PerformClick();
            else if (e.KeyCode == Keys.F6)
                this.gridControl1.Select();
        }

        private void okb_Click(object sender, System.EventArgs e)
        {
            // A null row means the filter left nothing focused, so the dialog stays open after the
            // error sound.
            DataRow row = this.gridView1.GetFocusedDataRow();
            if (row == null) 
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            
           
            Main.Instance.DoFreeze();
            m_strSelectedNo = row["编号"].ToString();

            // Setting DialogResult closes the modal dialog, which lets Show return.
            this.DialogResult = DialogResult.OK ;
        }

        private void qyb_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
             FilterEx() ;
        }

        private void qyb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                FilterEx();
        }

        protected void FilterEx()
        {
            this.Filter();

            // When nothing matches, focus stays in the search box so the user can retype.
            if (this.gridView1.RowCount <= 0)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            this.gridControl1.Select();
            // Row handle 0 is the first row after filtering, so the user can then confirm it with
            // Enter.
            this.gridView1.SelectRow(0);
        }


        private void qyb_TextChanged(object sender, System.EventArgs e)
        {
            // With this setting on, the grid narrows on every keystroke. Otherwise it only filters
            // on Enter or the button.
            if (Data.SysCfg.m_bPosQueryImediately)
                Filter();
           
        }

        private void edName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FilterEx2();
        }

        private void edName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                FilterEx2();
        }

        protected void FilterEx2()
        {
            this.Filter2();

            if (this.gridView1.RowCount <= 0)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            this.gridControl1.Select();
            this.gridView1.SelectRow(0);
        }

        private void edName_TextChanged(object sender, System.EventArgs e)
        {
            if (Data.SysCfg.m_bPosQueryImediately)
                Filter2();
        }

    }
}
