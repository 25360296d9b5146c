/*
 * Dialog that sets a goods item's stock to a typed value by booking the difference as a stock-in
 * or stock-out record inside one transaction. Show loads the item, Load fills the labels and
 * editor from it, and the OK handler writes the difference; Show returns true only after a commit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using ZalneNex.Utility;

namespace zalbeVo.Basic
{
    /// <summary>
    /// 调整库存：按商品编号修改商品的库存数量（由商品浏览的右键菜单打开）
    /// </summary>
    public class dlgAdjustInventory : XtraForm
    {
        private GoodsInfo m_info;

        public dlgAdjustInventory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开调整库存窗口，保存后返回true
        /// </summary>
        public static bool Show(string strGoodsNo)
        {
            dlgAdjustInventory dlg = new dlgAdjustInventory();
            // m_info must be set before ShowDialog because Load reads it; if no item is found, no
            // window opens and the result is false.
            dlg.m_info = DataCRUD.GetGoodsInfo(strGoodsNo, 0);
            if (dlg.m_info == null)
            {
                return false;
            }

            return dlg.ShowDialog() == DialogResult.OK;
        }

        private void dlgAdjustInventory_Load(object sender, EventArgs e)
        {
            HelpManager.Instance.Add(this, HelpType.调整库存);

            lblGoods.Text = m_info.编号 + "  " + m_info.品名;
            lblStock.Text = m_info.库存数量.ToString(ThisPublic.GetGoodsCountPattern());
            calcStock.Value = Convert.ToDecimal(m_info.库存数量);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double dbStock = (double)calcStock.Value;
            // 差额按库存修正记为入库或出库（同库存盘点），下次重算库存时调整仍然有效
            double dbQty = Math.Round(dbStock - m_info.库存数量, 3);
            // Rounding to three decimals first means that stock 5 with new value 5.0004 gives 0,
            // so the dialog closes as Cancel and nothing is written.
            if (dbQty == 0)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            string strNo = dbQty > 0 ? DataCRUD.GetNewFlowNo_GoodsIn(DateTime.Now) : DataCRUD.GetNewFlowNo_GoodsOut(DateTime.Now);
            bool bl;
            DataMgr.Instance.BeginTrans();
            // A stock-out gets -dbQty so its quantity is positive; for example, stock 10 set to 7
            // gives dbQty -3 and a stock-out of 3.
            if (dbQty > 0)
                bl = DataCRUD.AddLibIn(strNo, m_info, dbQty, String.Format("库存修正【{0}】", strNo), false, true);
            else
                bl = DataCRUD.AddLibOut(strNo, m_info, -dbQty, String.Format("库存修正【{0}】", strNo), true);
            // On failure DialogResult stays unset, so the dialog remains open after the rollback.
            if (bl)
            {
                DataMgr.Instance.Commit();
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
            }
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblStockCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblStock = new DevExpress.XtraEditors.LabelControl();
            this.lblNewStock = new DevExpress.XtraEditors.LabelControl();
            this.calcStock = new DevExpress.XtraEditors.CalcEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblGoods
            // 
            this.lblGoods.Location = new System.Drawing.Point(15, 15);
            this.lblGoods.Name = "lblGoods";
            // 
            // lblStockCaption
            // 
            this.lblStockCaption.Location = new System.Drawing.Point(15, 45);
            this.lblStockCaption.Name = "lblStockCaption";
            this.lblStockCaption.Text = "当前库存";
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(100, 45);
            this.lblStock.Name = "lblStock";
            // 
            // lblNewStock
            // 
            this.lblNewStock.Location = new System.Drawing.Point(15, 75);
            this.lblNewStock.Name = "lblNewStock";
            this.lblNewStock.Text = "调整后库存";
            // 
            // calcStock
            // 
            this.calcStock.Location = new System.Drawing.Point(100, 72);
            this.calcStock.Name = "calcStock";
            this.calcStock.Size = new System.Drawing.Size(150, 21);
            this.calcStock.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(80, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            // 
            // dlgAdjustInventory
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 150);
            this.Controls.Add(this.lblGoods);
            this.Controls.Add(this.lblStockCaption);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.lblNewStock);
            this.Controls.Add(this.calcStock);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAdjustInventory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "调整库存";
            this.Load += new System.EventHandler(this.dlgAdjustInventory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblStockCaption;
        private DevExpress.XtraEditors.LabelControl lblStock;
        private DevExpress.XtraEditors.LabelControl lblNewStock;
        private DevExpress.XtraEditors.CalcEdit calcStock;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
