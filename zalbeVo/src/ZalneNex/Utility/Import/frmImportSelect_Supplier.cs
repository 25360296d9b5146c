/*
 * Runs an Excel import through an ImportFromExcelEx object and shows its progress in a small
 * dialog. The public constructor sets up a supplier importer. The protected constructor lets the
 * other import windows reuse this layout with their own importer, help topic and text. Load
 * registers help, subscribes to the importer's messages and lists the columns the file must have.
 * Clicking import checks the file, asks for confirmation and backs up the data, then calls Init
 * and Start. Messages coming back update the progress bar and status text and lock or unlock the
 * buttons, and closing is refused while they are locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Dev;
using zalbeVo.Data;

namespace ZalneNex.Utility.Import
{
    /// <summary>
    /// 导入供应商信息
    /// </summary>
    public class frmImportSelect_Supplier : XtraForm
    {
        /// <summary>
        /// Given by the constructor; Load subscribes to its messages, so the import button relies on
        /// Load having run before it is clicked.
        /// </summary>
        private ImportFromExcelEx import;
        /// <summary>
        /// 帮助主题（供应商、商品、客户、盘点各自的导入窗口）
        /// </summary>
        private HelpType m_helpType;
        /// <summary>
        /// Row total carried by the start message, which also becomes the progress bar's maximum.
        /// </summary>
        private int perCount;

        private IContainer components = null;
        private ProgressBar pbImport;
        private SimpleButton btnImport;
        private SimpleButton btnClose;
        private GroupControl gcExplain;
        private LabelControl labExplain;
        private GroupControl gcFile;
        private LabelControl labFile;
        private TextEdit txtFile;
        private SimpleButton btnOpenExcel;
        private GroupControl gcProgress;
        private LabelControl labProgress;
        private LabelControl labInfo;
        private LabelControl labInfoCaption;
        private LabelControl labCaption1;
        private LabelControl labNote1;
        private LabelControl labCaption2;
        private LabelControl labState;
        private HyperLinkEdit linkLabel_Open;
        private LabelControl labHelp;

        #region ==================================  构造和析构 ============================================

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public frmImportSelect_Supplier()
            : this(new ImportFromExcel_Supplier(), HelpType.导入供应商信息, "导入供应商信息", "请选择符合格式要求的Excel文件导入供应商信息。")
        { 
        }

        /// <summary>
        /// 其他导入窗口（商品、客户、盘点）：导入对象、帮助主题、标题和说明文字
        /// </summary>
        protected frmImportSelect_Supplier(ImportFromExcelEx importer, HelpType helpType, string strCaption, string strExplain)
        {
            // This must run first because it creates labExplain and sets the supplier defaults,
            // which the next lines then override with the given caption and explanation.
            InitializeComponent();
            import = importer;
            m_helpType = helpType;
            this.Text = strCaption;
            this.labExplain.Text = strExplain;
        }

        /// <summary>
        /// 窗体的析构函数
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region ==================================  事件 ============================================

        /// <summary>
        /// 窗口加载时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmImportSelect_Load(object sender, EventArgs e)
        {
            // Registers m_helpType for both the form and the footer help label.
            Init();

            import.PostMessageHandler += new ImportFromExcelEx.PostMessage(import_PostMessage);

            // Clears the designer placeholder "[列名]" so the loop below starts from empty.
            labState.Text = "";

            List<string> columns = import.ShowColumns(false);

            foreach (string str in columns)
            {
                // Each column is wrapped in brackets and appended, so columns A and B display as
                // "[A][B]".
                labState.Text += string.Format("[{0}]", str);
            }
        }

        /// <summary>
        /// 当线程传回消息后,触发该方法
        /// </summary>
        /// <param name="msgType"></param>
        /// <param name="msgObj"></param>
        /// <param name="msg"></param>
        private void import_PostMessage(ImportFromExcelEx.MsgType msgType, object msgObj, string msg)
        {
            // Every message type, including unknown ones, ends by writing msg to the status label
            // below the switch.
            switch (msgType)
            {
                case ImportFromExcelEx.MsgType.start:
                    // msgObj is unboxed as an int here, so a start message must carry the total.
                    // Disabling both buttons is what makes FormClosing refuse to close during the
                    // import.
                    perCount = (int)msgObj;
                    pbImport.Maximum = perCount;
                    btnImport.Enabled = false;
                    btnClose.Enabled = false;
                    break;
                case ImportFromExcelEx.MsgType.progress:
                    int perValue = (int)msgObj;
                    // Values above the maximum are skipped, because setting ProgressBar.Value past
                    // Maximum throws ArgumentOutOfRangeException.
                    if (perValue <= pbImport.Maximum)
                    {
                        pbImport.Value = perValue;
                    }
                    break;
                // Re-enabling the import button also lets the form close again.
                case ImportFromExcelEx.MsgType.complete:
                    btnImport.Enabled = true;
                    btnClose.Enabled = true;
                    ZalneNex.PublicFunc.PlayOKSound();
                    break;
                case ImportFromExcelEx.MsgType.stop:
                    btnImport.Enabled = true;
                    btnClose.Enabled = true;
                    ZalneNex.PublicFunc.PlayOKSound();
                    break;
                // After a data error the buttons are unlocked so the user can pick another file
                // and retry.
                case ImportFromExcelEx.MsgType.errorData:
                    ZalneNex.Dev.PublicFunc.MsgError(msg);
                    btnImport.Enabled = true;
                    btnClose.Enabled = true;
                    break;
                case ImportFromExcelEx.MsgType.question:
                    // The importer waits on a decision about invalid rows. The table is shown in
                    // frmInvalidData and the user's choice is passed back through AnsweQuestion.
                    DataTable dt = msgObj as DataTable;
                    import.AnsweQuestion(frmInvalidData.Show(dt));
                    break;
                default:
                    break;
            }

            labInfo.Text = msg;
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenExcel_Click(object sender, EventArgs e)
        {
            //打开文件选择框   
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.FileName = "";
            openFile.Filter = PublicFunc.GetExcelFilter();
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                // txtFile is read-only, so this dialog is the only way a path gets into it.
                txtFile.Text = openFile.FileName;
            }
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // 请先选择文件
            if (DevFunc.TextEditMsgEmpty(txtFile, "请先选择文件")) return;

            // The checks run from cheapest to costliest: empty path, missing file, confirmation,
            // then backup. Any failure returns before Init and Start are called.
            string fileName = txtFile.Text;

            // 选定的文件是否存在
            if (!File.Exists(fileName))
            {
                DevFunc.TextEditMsgError(txtFile, "选定的文件不存在");
                return;
            }

            // 是否要执行导入操作
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("是否要执行导入操作？")) return;

            // 备份数据
            if (!DataMgr.Instance.Backup_BeforeImport())
            {
                // No import happens without a successful backup, which matches the note shown to
                // the user.
                ZalneNex.Dev.PublicFunc.MsgError("数据备份失败，无法导入！");
                return;
            }

            // 开始导入
            import.Init(fileName);
            import.Start();
        }

        /// <summary>
        /// 关闭窗口时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmImportSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Import is disabled only between a start message and a complete, stop or error
            // message. Closing through the close button or Esc (set as CancelButton) is cancelled
            // during that time.
            if (btnImport.Enabled == false)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region ==================================  初始化控件及其它 ============================================

        /// <summary>
        /// 注册帮助信息。
        /// </summary>
        private void Init()
        {
            HelpManager.Instance.Add(this, m_helpType);
            #region 页脚帮助
            HelpManager.Instance.AddClick(labHelp, m_helpType); 
            #endregion
        }

        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitializeComponent()
        {
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImportSelect_Supplier));
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            this.pbImport = new ProgressBar();
            this.btnImport = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.gcExplain = new GroupControl();
            this.labHelp = new LabelControl();
            this.linkLabel_Open = new HyperLinkEdit();
            this.labCaption2 = new LabelControl();
            this.labCaption1 = new LabelControl();
            this.labState = new LabelControl();
            this.labNote1 = new LabelControl();
            this.labExplain = new LabelControl();
            this.gcFile = new GroupControl();
            this.txtFile = new TextEdit();
            this.labFile = new LabelControl();
            this.btnOpenExcel = new SimpleButton();
            this.gcProgress = new GroupControl();
            this.labProgress = new LabelControl();
            this.labInfo = new LabelControl();
            this.labInfoCaption = new LabelControl();
            ((ISupportInitialize)(this.gcExplain)).BeginInit();
            this.gcExplain.SuspendLayout();
            ((ISupportInitialize)(this.linkLabel_Open.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcFile)).BeginInit();
            this.gcFile.SuspendLayout();
            ((ISupportInitialize)(this.txtFile.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcProgress)).BeginInit();
            this.gcProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbImport
            // 
            this.pbImport.Location = new Point(93, 45);
            this.pbImport.Name = "pbImport";
            this.pbImport.Size = new Size(417, 17);
            this.pbImport.Style = ProgressBarStyle.Continuous;
            this.pbImport.TabIndex = 3;
            // 
            // btnImport
            // 
            this.btnImport.Location = new Point(345, 307);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(75, 23);
            toolTipItem1.Text = "开始导入数据";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnImport.SuperTip = superToolTip1;
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "导入(&I)";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(447, 307);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            toolTipItem2.Text = "关闭窗口";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnClose.SuperTip = superToolTip2;
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭(&C)";
            // 
            // gcExplain
            // 
            this.gcExplain.Controls.Add(this.labHelp);
            this.gcExplain.Controls.Add(this.linkLabel_Open);
            this.gcExplain.Controls.Add(this.labCaption2);
            this.gcExplain.Controls.Add(this.labCaption1);
            this.gcExplain.Controls.Add(this.labState);
            this.gcExplain.Controls.Add(this.labNote1);
            this.gcExplain.Controls.Add(this.labExplain);
            this.gcExplain.Location = new Point(12, 12);
            this.gcExplain.Name = "gcExplain";
            this.gcExplain.Size = new Size(519, 154);
            this.gcExplain.TabIndex = 0;
            this.gcExplain.Text = "导入说明";
            // 
            // labHelp
            // 
            this.labHelp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labHelp.Appearance.Image = zalbeVo.Properties.Resources.help;
            this.labHelp.Appearance.Options.UseImage = true;
            this.labHelp.AutoSizeMode = LabelAutoSizeMode.None;
            this.labHelp.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labHelp.Location = new Point(470, 0);
            this.labHelp.Name = "labHelp";
            this.labHelp.Size = new Size(49, 22);
            toolTipItem3.Text = "查看帮助";
            superToolTip3.Items.Add(toolTipItem3);
            this.labHelp.SuperTip = superToolTip3;
            this.labHelp.TabIndex = 26;
            this.labHelp.Text = "帮助";
            // 
            // linkLabel_Open
            // 
            this.linkLabel_Open.EditValue = "查看导入模板";
            this.linkLabel_Open.Location = new Point(360, 26);
            this.linkLabel_Open.Name = "linkLabel_Open";
            this.linkLabel_Open.Properties.Appearance.BackColor = Color.Transparent;
            this.linkLabel_Open.Properties.Appearance.Options.UseBackColor = true;
            this.linkLabel_Open.Properties.BorderStyle = BorderStyles.NoBorder;
            this.linkLabel_Open.Properties.Caption = "查看导入模板";
            this.linkLabel_Open.Size = new Size(150, 19);
            toolTipItem4.Text = "查看导入模板";
            superToolTip4.Items.Add(toolTipItem4);
            this.linkLabel_Open.SuperTip = superToolTip4;
            this.linkLabel_Open.TabIndex = 5;
            // 
            // labCaption2
            // 
            this.labCaption2.Appearance.ForeColor = Color.FromArgb(0, 0, 192);
            this.labCaption2.Appearance.Options.UseForeColor = true;
            this.labCaption2.Location = new Point(10, 98);
            this.labCaption2.Name = "labCaption2";
            this.labCaption2.Size = new Size(136, 14);
            this.labCaption2.TabIndex = 4;
            this.labCaption2.Text = "Excel文件必须包含的列:";
            // 
            // labCaption1
            // 
            this.labCaption1.Appearance.ForeColor = Color.FromArgb(0, 0, 192);
            this.labCaption1.Appearance.Options.UseForeColor = true;
            this.labCaption1.Location = new Point(10, 51);
            this.labCaption1.Name = "labCaption1";
            this.labCaption1.Size = new Size(52, 14);
            this.labCaption1.TabIndex = 4;
            this.labCaption1.Text = "注意事项:";
            // 
            // labState
            // 
            this.labState.AllowHtmlString = true;
            this.labState.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.labState.Appearance.Options.UseFont = true;
            this.labState.AutoSizeMode = LabelAutoSizeMode.None;
            this.labState.Location = new Point(35, 118);
            this.labState.Name = "labState";
            this.labState.Size = new Size(475, 30);
            this.labState.TabIndex = 1;
            this.labState.Text = "[列名]";
            // 
            // labNote1
            // 
            this.labNote1.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.labNote1.Appearance.Options.UseFont = true;
            this.labNote1.Location = new Point(35, 71);
            this.labNote1.Name = "labNote1";
            this.labNote1.Size = new Size(285, 14);
            this.labNote1.TabIndex = 1;
            this.labNote1.Text = "导入前系统会自动备份当前数据。";
            // 
            // labExplain
            // 
            this.labExplain.Location = new Point(10, 26);
            this.labExplain.Name = "labExplain";
            this.labExplain.Size = new Size(340, 14);
            this.labExplain.TabIndex = 1;
            this.labExplain.Text = "请选择符合格式要求的Excel文件导入供应商信息。";
            // 
            // gcFile
            // 
            this.gcFile.Controls.Add(this.txtFile);
            this.gcFile.Controls.Add(this.labFile);
            this.gcFile.Controls.Add(this.btnOpenExcel);
            this.gcFile.Location = new Point(12, 172);
            this.gcFile.Name = "gcFile";
            this.gcFile.Size = new Size(519, 54);
            this.gcFile.TabIndex = 1;
            this.gcFile.Text = "选择文件";
            // 
            // txtFile
            // 
            this.txtFile.Location = new Point(78, 27);
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.ReadOnly = true;
            this.txtFile.Size = new Size(336, 21);
            this.txtFile.TabIndex = 1;
            // 
            // labFile
            // 
            this.labFile.Appearance.Options.UseTextOptions = true;
            this.labFile.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.labFile.Location = new Point(16, 30);
            this.labFile.Name = "labFile";
            this.labFile.Size = new Size(56, 14);
            this.labFile.TabIndex = 0;
            this.labFile.Text = "Excel文件:";
            // 
            // btnOpenExcel
            // 
            this.btnOpenExcel.Location = new Point(435, 26);
            this.btnOpenExcel.Name = "btnOpenExcel";
            this.btnOpenExcel.Size = new Size(75, 23);
            toolTipItem5.Text = "选择要导入的Excel文件";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnOpenExcel.SuperTip = superToolTip5;
            this.btnOpenExcel.TabIndex = 2;
            this.btnOpenExcel.Text = "浏览...";
            this.btnOpenExcel.Click += new EventHandler(this.btnOpenExcel_Click);
            // 
            // gcProgress
            // 
            this.gcProgress.Controls.Add(this.pbImport);
            this.gcProgress.Controls.Add(this.labProgress);
            this.gcProgress.Controls.Add(this.labInfo);
            this.gcProgress.Controls.Add(this.labInfoCaption);
            this.gcProgress.Location = new Point(12, 233);
            this.gcProgress.Name = "gcProgress";
            this.gcProgress.Size = new Size(519, 68);
            this.gcProgress.TabIndex = 2;
            this.gcProgress.Text = "导入进度";
            // 
            // labProgress
            // 
            this.labProgress.Appearance.Options.UseTextOptions = true;
            this.labProgress.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.labProgress.Location = new Point(16, 48);
            this.labProgress.Name = "labProgress";
            this.labProgress.Size = new Size(52, 14);
            this.labProgress.TabIndex = 2;
            this.labProgress.Text = "导入进度:";
            // 
            // labInfo
            // 
            this.labInfo.Appearance.ForeColor = Color.Blue;
            this.labInfo.Appearance.Options.UseForeColor = true;
            this.labInfo.Appearance.Options.UseTextOptions = true;
            this.labInfo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labInfo.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.labInfo.AutoSizeMode = LabelAutoSizeMode.None;
            this.labInfo.Location = new Point(85, 29);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new Size(411, 14);
            this.labInfo.TabIndex = 1;
            this.labInfo.Text = "就绪";
            // 
            // labInfoCaption
            // 
            this.labInfoCaption.Appearance.Options.UseTextOptions = true;
            this.labInfoCaption.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.labInfoCaption.Location = new Point(16, 29);
            this.labInfoCaption.Name = "labInfoCaption";
            this.labInfoCaption.Size = new Size(52, 14);
            this.labInfoCaption.TabIndex = 0;
            this.labInfoCaption.Text = "当前状态:";
            // 
            // frmImportSelect_Supplier
            // 
            this.Appearance.BackColor = Color.FromArgb(247, 245, 241);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(544, 338);
            this.Controls.Add(this.gcProgress);
            this.Controls.Add(this.gcFile);
            this.Controls.Add(this.gcExplain);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnImport);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportSelect_Supplier";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "导入供应商信息";
            this.FormClosing += new FormClosingEventHandler(this.frmImportSelect_FormClosing);
            this.Load += new EventHandler(this.frmImportSelect_Load);
            ((ISupportInitialize)(this.gcExplain)).EndInit();
            this.gcExplain.ResumeLayout(false);
            this.gcExplain.PerformLayout();
            ((ISupportInitialize)(this.linkLabel_Open.Properties)).EndInit();
            ((ISupportInitialize)(this.gcFile)).EndInit();
            this.gcFile.ResumeLayout(false);
            this.gcFile.PerformLayout();
            ((ISupportInitialize)(this.txtFile.Properties)).EndInit();
            ((ISupportInitialize)(this.gcProgress)).EndInit();
            this.gcProgress.ResumeLayout(false);
            this.gcProgress.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
