/*
 * Lets the user choose between clearing only documents and clearing all data, asks for
 * confirmation, and then calls DataMgr.Instance.InitDb. A failed call shows an error and leaves
 * the dialog open; success closes it with OK.
 */
using System;
using System.Windows.Forms;
using ZalneNex.Utility;
using zalbeVo.Data;
using PublicFunc = ZalneNex.Dev.PublicFunc;

namespace zalbeVo.SysManage
{
    /// <summary>
    /// 数据库初始化 (初始化前自动备份)
    /// </summary>
    public class dlgInit : DevExpress.XtraEditors.XtraForm
    {
        public dlgInit()
        {
            InitializeComponent();
            HelpManager.Instance.Add(this, HelpType.数据库初始化);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // rbKeepStock starts checked, so the call passes false unless the user picks the
            // clear-all option.
            bool bInit = rbAll.Checked;
            if (!PublicFunc.MsgQuestion("初始化将删除数据（之前会自动备份到备份目录），确定要继续吗？"))
                return;
            if (!DataMgr.Instance.InitDb(bInit))
            {
                PublicFunc.MsgError("数据初始化失败！");
                return;
            }
            PublicFunc.MsgSuccess("数据初始化完成！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private RadioButton rbAll;
        private RadioButton rbKeepStock;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.rbKeepStock = new RadioButton();
            this.rbAll = new RadioButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblInfo.Location = new System.Drawing.Point(20, 18);
            this.lblInfo.Text = "请选择初始化方式:";
            this.rbKeepStock.Location = new System.Drawing.Point(30, 45);
            this.rbKeepStock.Size = new System.Drawing.Size(300, 22);
            this.rbKeepStock.Text = "清空单据, 保留商品资料和当前库存(&K)";
            this.rbKeepStock.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(30, 72);
            this.rbAll.Size = new System.Drawing.Size(300, 22);
            this.rbAll.Text = "清空全部数据(&A)";
            this.btnOk.Location = new System.Drawing.Point(150, 112);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "确  定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(240, 112);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取  消(&C)";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 150);
            this.Controls.AddRange(new Control[] { this.lblInfo, this.rbKeepStock, this.rbAll, this.btnOk, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgInit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "数据初始化";
            this.ResumeLayout(false);
        }
    }
}
