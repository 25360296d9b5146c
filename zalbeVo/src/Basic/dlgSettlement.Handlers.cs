/*
 * Shows a settlement record (m_info) in three groups of text boxes and lets the user recompute,
 * save, export or delete it. Recomputing runs GetInfo only after the typed password, trimmed and
 * hashed, matches the current user's stored 密码. Saving runs SaveSettlement and SetLastOffDutyTime
 * in one transaction and commits only if the save succeeds. Export and delete need m_info to have
 * a positive ID, which means a record that has already been saved.
 */
using System;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Dev;

using DevExpress.XtraEditors;
using zalbeVo.Data;
using zalbeVo.Report;

namespace zalbeVo.Basic
{
    public partial class dlgSettlement : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Reads m_info with no null check, so m_info must be set first. Amounts use "F2", so 12.5
        /// shows as "12.50".
        /// </summary>
        public void SetInfoToUI()
        {           
            //入库  
            {
                this.txtA1.Text = this.m_info.入库_商品数量.ToString("F2");
                this.txtA2.Text = this.m_info.入库_商品金额.ToString("F2");
                this.txtA4.Text = this.m_info.入库_应付金额.ToString("F2");
                this.txtA6.Text = this.m_info.入库_尚欠金额.ToString("F2");
                this.txtA3.Text = this.m_info.入库_优惠金额.ToString("F2");
                this.txtA5.Text = this.m_info.入库_实付金额.ToString("F2");
            }
            //出库
            {

                this.txtB1.Text = this.m_info.出库_商品数量.ToString("F2");
                this.txtB2.Text = this.m_info.出库_商品金额.ToString("F2");
                this.txtB3.Text = this.m_info.出库_应收金额.ToString("F2");
                txtB5.Text = this.m_info.出库_尚欠金额.ToString("F2");
                txtB4.Text = this.m_info.出库_实收金额.ToString("F2");
            }
            //销售
            {
                // The receipt count has no format pattern, so it shows no forced decimals.
                txtC1.Text = this.m_info.销售_小票数量.ToString();
                txtC2.Text = this.m_info.销售_商品数量.ToString("F2");
                txtC3.Text = this.m_info.销售_零售金额.ToString("F2");
                txtC5.Text = this.m_info.销售_应收金额.ToString("F2");
                txtC4.Text = this.m_info.销售_优惠金额.ToString("F2");
                txtC6.Text = this.m_info.销售_实收金额.ToString("F2");
                txtC7.Text = this.m_info.销售_尚欠金额.ToString("F2");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Spaces before and after the password are trimmed away before hashing.
            if (zalbeVo.Data.DataUser.CurrentUser.密码 != (string)HashText(this.txtPassword.Text.Trim()))
            {
                // If the password does not match, the error shows on the password box and GetInfo
                // does not run.
                this.txtPassword.ErrorText = Str.Get(Str.HuanhuoUserPasswordError);
                return;
            }
            this.GetInfo();
            XtraMessageBox.Show("统计完成");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.m_info == null)
            {
                MessageBox.Show("没有可保存的数据");
                return;
            }

            // The memo is copied into m_info before saving so it is stored with the record.
            this.m_info.备注 = this.txtMemo.Text;

            // The save and the off-duty time are written in the same transaction.
            BeginTransaction(GetDataMgr());
            if (SaveSettlement(this.m_info))
            {
                // The cast needs dateEdit2 to hold a DateTime value.
                SetLastOffDutyTime((DateTime)this.dateEdit2.EditValue);
                CommitTransaction(GetDataMgr());
                Main.Instance.RefreshAllForm();
                // Turning these buttons off after the commit stops the same record from being
                // saved twice.
                this.btnOk.Enabled = false;
                this.simpleButton1.Enabled = false;
            }
            else
            {
                // Rolling back means neither the settlement nor the off-duty time is kept.
                RollbackTransaction(GetDataMgr());
                MessageBox.Show("保存失败");
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // An ID of zero or less means the record has not been saved yet.
            if (this.m_info == null || this.m_info.ID <= 0)
            {
                MessageBox.Show("请先保存交接班信息");
                return;
            }

            // If CanMainUse fails, the method returns without any message.
            if (!CanMainUse(GetMain())) return;

            string name = Str.Get(Str.JiaojiebanReportFileName, 
                this.m_info.收银员, DateTime.Now.ToString("yyyy-MM-dd"));

            string bn = this.m_info.ID+"";

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = name;
            dlg.Filter = "Excel文件(*.xls)|*.xls";

            if (dlg.ShowDialog() != DialogResult.OK) return;

            // The file content is built from the saved ID, not from what the dialog currently
            // shows.
            WriteRtfFile(dlg.FileName, GetSettlementText(this.m_info.ID));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.m_info == null || this.m_info.ID <= 0)
            {
                MessageBox.Show("没有可删除的记录");
                return;
            }
            // Only the stored record is deleted; m_info and the text boxes are left as they are.
            zalbeVo.Data.DataCRUD.DeleteSettlementInfo(this.m_info.ID);
        }

    }
}
