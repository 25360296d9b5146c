/*
 * Fills the system settings controls from three sources: the application config, user-operation
 * logging status and the newest cash register record. It also copies seven display flags from Vars
 * into their checkboxes.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;

namespace zalbeVo
{
    public partial class frmSysConfig : ZalneNex.DevHelper.dlgBase
    {
        void InitOther()
        {
            // The box is ticked whenever the returned value is zero or greater.
            ceNoPowerQuit.Checked = (ZalneNex.AppConfig.GetValueBool("没有权限不允许登录")>=0);
            ceUserOptInfo.Checked = (Basic.bllUserOperationInfo.GetOptInfo() >= 0);
            //获取收银信息
            string strSql = "SELECT * FROM tb_PosInfo WHERE ID = (SELECT MAX(ID) from tb_PosInfo WHERE DeleteState = 0 ); ";
            DataTable dtTab = ZalneNex.DbManager.GetDataTable(strSql);
            if (dtTab != null && dtTab.Rows.Count > 0)
            {
                ceWatchPos.Checked = true;
                ddlPos.SelectedIndex = Convert.ToInt32(dtTab.Rows[0]["Pos"]) - 1;
                txtPosCash.Text = Convert.ToDouble(dtTab.Rows[0]["BroughtCash"]).ToString(ZalneNex.DevHelper.bllCurData.DotStringForCash);
                lblCurPos.Text = "当前收银信息(最新):线路" + (Convert.ToInt32(dtTab.Rows[0]["Pos"]) ).ToString() + "  " + "携带现金:" + Convert.ToDouble(dtTab.Rows[0]["BroughtCash"]).ToString(ZalneNex.DevHelper.bllCurData.DotStringForCash);

            }
            else
            { 
                lblCurPos.Text = "当前收银信息(最新):未设置";
            }


            ceBrokenSale.Checked = Vars.CheckBrokenSaleView;
            ceBrokenReport.Checked = Vars.CheckBrokenReportView;
            ceBrokenOpt.Checked = Vars.CheckBrokenOptInfo;
            ceBrokenPurchase.Checked = Vars.CheckBrokenPurchaseView;
            ceBrokenPurchaseReturn.Checked = Vars.CheckBrokenPurchaseReturnView;
            ceBrokenSaleReturn.Checked = Vars.CheckBrokenSaleReturnView;       
            ceBrokenCost.Checked = Vars.CheckBrokenCostView;

        }
         
    }
}
