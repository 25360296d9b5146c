/*
 * Shows a fixed-size dialog that queries receivables statistics for a date range and lists the
 * result in a grid. On load, the shared sParam gets default begin and end dates. Each query copies
 * the date editors back into sParam before calling RBll.RReport.GenRecPayStatRep. The other
 * buttons call Print and Export or close the dialog.
 */
using System;
using System.Windows.Forms;
using System.Data;

using HwSkinsHelper;
using HModules;
using HControls;

using log4net;

using RModule;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Dev;
using ZalneNex.Crypt;

namespace zalbeVo.Report
{
    /// <summary>
    /// 应收统计查询
    /// </summary>
    public partial class dlgRecPayStat : DevExpress.XtraEditors.XtraForm,IRefresh,IPrint,IExport
    {
        public dlgRecPayStat()
        {
            InitializeComponent();
        }

        private void dlgRecPayStat_Load(object sender, EventArgs e)
        {
            // Setting the maximum and minimum to the current size stops the user from resizing the
            // form.
            this.MaximumSize = new System.Drawing.Size(this.Width, this.Height);
            this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);

            // The defaults run from January 1 of the current year to today, matching the date
            // editors set below. s3 and s4 are cleared.
            sParam.s1 = DateTime.Now.Year.ToString() + "-01-01";
            sParam.s2 = DateTime.Now.Date.ToShortDateString();
            sParam.s3 = "";
            sParam.s4 = "";

            FrmUtil.CreateContorlInTable(tableLayoutPanel1, "genCbMsType", "无");

            this.dtEnd.EditValue = DateTime.Now;
            this.dtBegin.EditValue = new DateTime(DateTime.Now.Year,1,1);
            this.cbUnit.EditValue = SingletonUser.UserInfo.UnitName;
        }

        private void RefreshReport()
        {
            Cursor.Current = Cursors.WaitCursor;
            try {
            
                // The dates are read again on every query so edits take effect; .Date drops any
                // time of day.
                sParam.s1 = this.dtBegin.DateTime.Date.ToShortDateString();
                sParam.s2 = this.dtEnd.DateTime.Date.ToShortDateString();

                // The grid is cleared first, so a failed query leaves it empty rather than showing
                // stale rows.
                this.gridControl1.DataSource = null;

                string sErr;
                DataSet ds = RBll.RReport.GenRecPayStatRep(sParam, out sErr);
                // A null DataSet means failure, and sErr carries the reason shown to the user.
                if (ds == null) {
                    MessageDialog.ShowErrorMessage("查询数据失败！原因:" + sErr);
                } else {
                    this.gridControl1.DataSource = ds.Tables[0];
                }
            } finally {
                // The finally block restores the cursor even if the report call throws.
                Cursor.Current = Cursors.Default;
            }
        }

        private void BtnClick(object sender, EventArgs e)
        {
            if (sender == this.btnQuery) { //查询			
                this.RefreshReport();		
 		
             }else if (sender == this.btnPrint) { //打印			
                this.Print();		
 		
             }else if (sender == this.btnExport) { //导出			
                this.Export();		
 		 
 		
             }else if (sender == this.btnClose) { //关闭			
                 this.DialogResult = DialogResult.OK; 		
             }

        }
    }
}
