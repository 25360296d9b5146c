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
        public void SetInfoToUI()
        {           
            //入库  
            {
                this.DVJvvYEatb.Text = this.D8gbhukGee.入库_商品数量.ToString("F2");
                this.QZ6vahfqKM.Text = this.D8gbhukGee.入库_商品金额.ToString("F2");
                this.xE9v4EYQJL.Text = this.D8gbhukGee.入库_应付金额.ToString("F2");
                this.FcpvcmoMa5.Text = this.D8gbhukGee.入库_尚欠金额.ToString("F2");
                this.QEwvpUIEqR.Text = this.D8gbhukGee.入库_优惠金额.ToString("F2");
                this.BwuvmKFJQP.Text = this.D8gbhukGee.入库_实付金额.ToString("F2");
            }
            //出库
            {

                this.d3fveMAdMY.Text = this.D8gbhukGee.出库_商品数量.ToString("F2");
                this.oCbvDc6tsB.Text = this.D8gbhukGee.出库_商品金额.ToString("F2");
                this.pBCvoSHm5M.Text = this.D8gbhukGee.出库_应收金额.ToString("F2");
                txMvPOSKwJ.Text = this.D8gbhukGee.出库_尚欠金额.ToString("F2");
                r5hvn2Wqfw.Text = this.D8gbhukGee.出库_实收金额.ToString("F2");
            }
            //销售
            {
                zfSvL4nN4A.Text = this.D8gbhukGee.销售_小票数量.ToString();
                tUsvZ4AdmE.Text = this.D8gbhukGee.销售_商品数量.ToString("F2");
                JRIv1RYyQq.Text = this.D8gbhukGee.销售_零售金额.ToString("F2");
                rcdvQaJlua.Text = this.D8gbhukGee.销售_应收金额.ToString("F2");
                atyvTNa4dK.Text = this.D8gbhukGee.销售_优惠金额.ToString("F2");
                Dn0vJnx3Ql.Text = this.D8gbhukGee.销售_实收金额.ToString("F2");
                kVavxRvIDw.Text = this.D8gbhukGee.销售_尚欠金额.ToString("F2");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (zalbeVo.Data.DataUser.CurrentUser.密码 != (string)HashText(this.MunbKSbBd0.Text.Trim()))
            {
                this.MunbKSbBd0.ErrorText = Str.Get(Str.HuanhuoUserPasswordError);
                return;
            }
            this.GetInfo();
            XtraMessageBox.Show("统计完成");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.D8gbhukGee == null)
            {
                MessageBox.Show("没有可保存的数据");
                return;
            }

            this.D8gbhukGee.备注 = this.stgvtPoiVa.Text;

            BeginTransaction(GetDataMgr());
            if (SaveSettlement(this.D8gbhukGee))
            {
                SetLastOffDutyTime((DateTime)this.vBGv39yZaq.EditValue);
                CommitTransaction(GetDataMgr());
                Main.Instance.RefreshAllForm();
                this.jtPvUFahAA.Enabled = false;
                this.Cg8vrKbTS7.Enabled = false;
            }
            else
            {
                RollbackTransaction(GetDataMgr());
                MessageBox.Show("保存失败");
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.D8gbhukGee == null || this.D8gbhukGee.ID <= 0)
            {
                MessageBox.Show("请先保存交接班信息");
                return;
            }

            if (!CanMainUse(GetMain())) return;

            string name = Str.Get(Str.JiaojiebanReportFileName, 
                this.D8gbhukGee.收银员, DateTime.Now.ToString("yyyy-MM-dd"));

            string bn = this.D8gbhukGee.ID+"";

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = name;
            dlg.Filter = "Excel文件(*.xls)|*.xls";

            if (dlg.ShowDialog() != DialogResult.OK) return;

            WriteRtfFile(dlg.FileName, GetSettlementText(this.D8gbhukGee.ID));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.pLub8Oefrv != null))
            {
                this.pLub8Oefrv.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.D8gbhukGee == null || this.D8gbhukGee.ID <= 0)
            {
                MessageBox.Show("没有可删除的记录");
                return;
            }
            zalbeVo.Data.DataCRUD.DeleteSettlementInfo(this.D8gbhukGee.ID);
        }

    }
}
