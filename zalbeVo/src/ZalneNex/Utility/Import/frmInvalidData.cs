/*
 * Modal dialog that lists the rows rejected during an import in a read-only grid and asks whether
 * to go on with the rest. Show binds the given table, opens the dialog and returns true only when
 * the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalneNex.Utility.Import
{
    /// <summary>
    /// 显示导入时发现的无效数据（这些行不会导入），询问是否继续导入其余数据。
    /// </summary>
    public class frmInvalidData : XtraForm
    {
        private IContainer components = null;
        private LabelControl labInfo;
        private GridControl gridInvalid;
        private GridView gvInvalid;
        private SimpleButton btnContinue;
        private SimpleButton btnCancel;

        /// <summary>
        /// 显示无效数据；选“继续导入”返回 true。
        /// </summary>
        public static bool Show(DataTable dt)
        {
            using (frmInvalidData dlg = new frmInvalidData())
            {
                // The table is bound before ShowDialog, so the rows are already in the grid when
                // the dialog opens.
                dlg.gridInvalid.DataSource = dt;
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }

        public frmInvalidData()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnContinue returns OK and is also the AcceptButton, so Enter continues; btnCancel, Esc
        /// or closing the window gives Cancel and a false result.
        /// </summary>
        private void InitializeComponent()
        {
            this.labInfo = new LabelControl();
            this.gridInvalid = new GridControl();
            this.gvInvalid = new GridView();
            this.btnContinue = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize)(this.gridInvalid)).BeginInit();
            ((ISupportInitialize)(this.gvInvalid)).BeginInit();
            this.SuspendLayout();
            // 
            // labInfo
            // 
            this.labInfo.Location = new Point(12, 12);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new Size(360, 14);
            this.labInfo.TabIndex = 0;
            this.labInfo.Text = "以下数据无效，不会被导入。是否继续导入其余的数据？";
            // 
            // gridInvalid
            // 
            this.gridInvalid.Location = new Point(12, 32);
            this.gridInvalid.MainView = this.gvInvalid;
            this.gridInvalid.Name = "gridInvalid";
            this.gridInvalid.Size = new Size(520, 260);
            this.gridInvalid.TabIndex = 1;
            this.gridInvalid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvInvalid });
            // 
            // gvInvalid
            // 
            this.gvInvalid.GridControl = this.gridInvalid;
            this.gvInvalid.Name = "gvInvalid";
            this.gvInvalid.OptionsBehavior.Editable = false;
            this.gvInvalid.OptionsView.ShowGroupPanel = false;
            // 
            // btnContinue
            // 
            this.btnContinue.DialogResult = DialogResult.OK;
            this.btnContinue.Location = new Point(345, 300);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(90, 23);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "继续导入(&O)";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(447, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消导入(&C)";
            // 
            // frmInvalidData
            // 
            this.AcceptButton = this.btnContinue;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(544, 333);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.gridInvalid);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInvalidData";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "无效数据";
            ((ISupportInitialize)(this.gridInvalid)).EndInit();
            ((ISupportInitialize)(this.gvInvalid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
