namespace zalbeVo.Temp
{
    partial class dlgBaseAddEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tbData = new DevExpress.XtraTab.XtraTabControl();
            this.tpBase = new DevExpress.XtraTab.XtraTabPage();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbData)).BeginInit();
            this.tbData.SuspendLayout();
            this.tpBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbData
            // 
            this.tbData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbData.Location = new System.Drawing.Point(0, 0);
            this.tbData.Name = "tbData";
            this.tbData.SelectedTabPage = this.tpBase;
            this.tbData.Size = new System.Drawing.Size(516, 287);
            this.tbData.TabIndex = 2;
            this.tbData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpBase});
            // 
            // tpBase
            // 
            this.tpBase.Controls.Add(this.btnCancel);
            this.tpBase.Controls.Add(this.btnSave);
            this.tpBase.Name = "tpBase";
            this.tpBase.Size = new System.Drawing.Size(510, 261);
            this.tpBase.Text = "infomation";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(344, 212);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 34);
            this.btnCancel.TabIndex = 103;
            this.btnCancel.Text = "取消退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(19, 212);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 34);
            this.btnSave.TabIndex = 102;
            this.btnSave.Text = "保存退出";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgBaseAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(516, 287);
            this.Controls.Add(this.tbData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBaseAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.dlgBaseAddEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbData)).EndInit();
            this.tbData.ResumeLayout(false);
            this.tpBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraTab.XtraTabControl tbData;
        protected DevExpress.XtraTab.XtraTabPage tpBase;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.SimpleButton btnSave;



    }
}
