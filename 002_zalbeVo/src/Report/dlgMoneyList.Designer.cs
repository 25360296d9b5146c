using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
	public partial class dlgMoneyList : XtraForm, IRefresh, IPrint, IExport
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private IContainer components;

		private GridColumn gridColumn1;

		private GridColumn gridColumn2;

		private GridColumn gridColumn3;

		private GridColumn gridColumn4;

		private GridControl gridControl1;

		private GridView gridView1;

		private GridColumn gridColumn5;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem toolStripMenuItem4;

		private ToolStripMenuItem toolStripMenuItem5;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem toolStripMenuItem6;

		private ToolStripMenuItem toolStripMenuItem7;

		private GridColumn gridColumn6;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private ComboBoxEdit comboBoxEdit1;

		private LabelControl labelControl4;

		private SimpleButton simpleButton1;

		private SimpleButton simpleButton2;

		private SimpleButton simpleButton3;

		private SimpleButton simpleButton4;

		private SimpleButton simpleButton5;

		private SimpleButton simpleButton6;

		private GroupControl groupControl1;

		private CalcEdit calcEdit1;

		private CheckEdit checkEdit1;

		private LabelControl labelControl5;

		private TextEdit textEdit1;

		private CalcEdit calcEdit2;

		private CheckEdit checkEdit2;

		private GridColumn gridColumn7;

		private ComboBoxEdit comboBoxEdit2;

		private LabelControl labelControl6;

		private CheckedComboBoxEdit checkedComboBoxEdit1;

		private LabelControl labelControl7;

		private ComboBoxEdit comboBoxEdit3;

		private DateEdit dateEdit1;

		private DateEdit dateEdit2;

		private LabelControl labelControl8;

		private GridColumn gridColumn8;

		private bool isLoaded;

		private GridControl QdcmUWaPvR;

		private GridView LagmRdV5SG;

		private GridColumn qsakzT9Urp;

		private ContextMenuStrip SrWmacrLAA;

		private ToolStripMenuItem z4RmbcqVn1;

		private ToolStripMenuItem X5pmvZolSa;

		private ToolStripMenuItem KUZmom5dxP;

		private ToolStripMenuItem dY8mGDeQfH;

		private ToolStripMenuItem A3nmnQ0E0C;

		private ToolStripMenuItem u6rmCZPLn8;

		private ComboBoxEdit Vicm6xAIEV;

		private DateEdit uYxmYEBbrw;

		private DateEdit x9UmOQwPj7;

		private CheckedComboBoxEdit DTCm0Wu4p3;

		private ComboBoxEdit Y5xmJmny7S;

		private ComboBoxEdit MaIm7sDwTu;

		private TextEdit iYZmtnufGK;

		private CheckEdit NOAmqmu7GH;

		private CalcEdit n81m3OPrQH;

		private CheckEdit sBtmZO2QuJ;

		private CalcEdit ce6mSoRjNT;

		private SimpleButton xdfmlyfvsJ;

		private SimpleButton btnReset;

		private LabelControl I4WmjlJFDp;

		private SimpleButton of8mgV2mId;

		private bool msWmNfyd0s;

		private void InitializeComponent()
		{
			this.components = new Container();
			this.groupControl1 = new GroupControl();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.labelControl5 = new LabelControl();
			this.Vicm6xAIEV = new ComboBoxEdit();
			this.uYxmYEBbrw = new DateEdit();
			this.x9UmOQwPj7 = new DateEdit();
			this.DTCm0Wu4p3 = new CheckedComboBoxEdit();
			this.Y5xmJmny7S = new ComboBoxEdit();
			this.MaIm7sDwTu = new ComboBoxEdit();
			this.iYZmtnufGK = new TextEdit();
			this.NOAmqmu7GH = new CheckEdit();
			this.n81m3OPrQH = new CalcEdit();
			this.sBtmZO2QuJ = new CheckEdit();
			this.ce6mSoRjNT = new CalcEdit();
			this.xdfmlyfvsJ = new SimpleButton();
			this.btnReset = new SimpleButton();
			this.I4WmjlJFDp = new LabelControl();
			this.of8mgV2mId = new SimpleButton();
			this.QdcmUWaPvR = new GridControl();
			this.LagmRdV5SG = new GridView();
			this.qsakzT9Urp = new GridColumn();
			this.gridColumn1 = new GridColumn();
			this.gridColumn2 = new GridColumn();
			this.gridColumn3 = new GridColumn();
			this.gridColumn4 = new GridColumn();
			this.gridColumn5 = new GridColumn();
			this.gridColumn6 = new GridColumn();
			this.SrWmacrLAA = new ContextMenuStrip(this.components);
			this.z4RmbcqVn1 = new ToolStripMenuItem();
			this.X5pmvZolSa = new ToolStripMenuItem();
			this.KUZmom5dxP = new ToolStripMenuItem();
			this.dY8mGDeQfH = new ToolStripMenuItem();
			this.A3nmnQ0E0C = new ToolStripMenuItem();
			this.u6rmCZPLn8 = new ToolStripMenuItem();
			((ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((ISupportInitialize)(this.QdcmUWaPvR)).BeginInit();
			((ISupportInitialize)(this.LagmRdV5SG)).BeginInit();
			this.SrWmacrLAA.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.Vicm6xAIEV);
			this.groupControl1.Controls.Add(this.uYxmYEBbrw);
			this.groupControl1.Controls.Add(this.x9UmOQwPj7);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.DTCm0Wu4p3);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.Y5xmJmny7S);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.MaIm7sDwTu);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.iYZmtnufGK);
			this.groupControl1.Controls.Add(this.NOAmqmu7GH);
			this.groupControl1.Controls.Add(this.n81m3OPrQH);
			this.groupControl1.Controls.Add(this.sBtmZO2QuJ);
			this.groupControl1.Controls.Add(this.ce6mSoRjNT);
			this.groupControl1.Controls.Add(this.xdfmlyfvsJ);
			this.groupControl1.Controls.Add(this.btnReset);
			this.groupControl1.Controls.Add(this.of8mgV2mId);
			this.groupControl1.Controls.Add(this.I4WmjlJFDp);
			this.groupControl1.Dock = DockStyle.Top;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(900, 100);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "查询条件";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(10, 30);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(50, 20);
			this.labelControl1.Text = "日期";
			// 
			// Vicm6xAIEV
			// 
			this.Vicm6xAIEV.Location = new System.Drawing.Point(60, 27);
			this.Vicm6xAIEV.Name = "Vicm6xAIEV";
			this.Vicm6xAIEV.Size = new System.Drawing.Size(90, 20);
			this.Vicm6xAIEV.TabIndex = 1;
			// 
			// uYxmYEBbrw
			// 
			this.uYxmYEBbrw.Location = new System.Drawing.Point(155, 27);
			this.uYxmYEBbrw.Name = "uYxmYEBbrw";
			this.uYxmYEBbrw.Size = new System.Drawing.Size(100, 20);
			this.uYxmYEBbrw.TabIndex = 2;
			// 
			// x9UmOQwPj7
			// 
			this.x9UmOQwPj7.Location = new System.Drawing.Point(260, 27);
			this.x9UmOQwPj7.Name = "x9UmOQwPj7";
			this.x9UmOQwPj7.Size = new System.Drawing.Size(100, 20);
			this.x9UmOQwPj7.TabIndex = 3;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(370, 30);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(50, 20);
			this.labelControl2.Text = "类型";
			// 
			// DTCm0Wu4p3
			// 
			this.DTCm0Wu4p3.Location = new System.Drawing.Point(420, 27);
			this.DTCm0Wu4p3.Name = "DTCm0Wu4p3";
			this.DTCm0Wu4p3.Size = new System.Drawing.Size(150, 20);
			this.DTCm0Wu4p3.TabIndex = 4;
			this.DTCm0Wu4p3.EditValueChanged += new System.EventHandler(this.SearchEdit_Triggered);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(580, 30);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(50, 20);
			this.labelControl3.Text = "类别";
			// 
			// Y5xmJmny7S
			// 
			this.Y5xmJmny7S.Location = new System.Drawing.Point(630, 27);
			this.Y5xmJmny7S.Name = "Y5xmJmny7S";
			this.Y5xmJmny7S.Size = new System.Drawing.Size(100, 20);
			this.Y5xmJmny7S.TabIndex = 5;
			this.Y5xmJmny7S.EditValueChanged += new System.EventHandler(this.Edit_Changed);
			this.Y5xmJmny7S.Validated += new System.EventHandler(this.Edit_Validated);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(10, 62);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(50, 20);
			this.labelControl4.Text = "收银员";
			// 
			// MaIm7sDwTu
			// 
			this.MaIm7sDwTu.Location = new System.Drawing.Point(60, 59);
			this.MaIm7sDwTu.Name = "MaIm7sDwTu";
			this.MaIm7sDwTu.Size = new System.Drawing.Size(90, 20);
			this.MaIm7sDwTu.TabIndex = 6;
			this.MaIm7sDwTu.EditValueChanged += new System.EventHandler(this.Edit_Changed);
			this.MaIm7sDwTu.Validated += new System.EventHandler(this.Edit_Validated);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(155, 62);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(40, 20);
			this.labelControl5.Text = "备注";
			// 
			// iYZmtnufGK
			// 
			this.iYZmtnufGK.Location = new System.Drawing.Point(195, 59);
			this.iYZmtnufGK.Name = "iYZmtnufGK";
			this.iYZmtnufGK.Size = new System.Drawing.Size(120, 20);
			this.iYZmtnufGK.TabIndex = 7;
			this.iYZmtnufGK.EditValueChanged += new System.EventHandler(this.Edit_Changed);
			this.iYZmtnufGK.Validated += new System.EventHandler(this.Edit_Validated);
			// 
			// NOAmqmu7GH
			// 
			this.NOAmqmu7GH.Location = new System.Drawing.Point(325, 59);
			this.NOAmqmu7GH.Name = "NOAmqmu7GH";
			this.NOAmqmu7GH.Properties.Caption = "金额从";
			this.NOAmqmu7GH.Size = new System.Drawing.Size(70, 20);
			this.NOAmqmu7GH.TabIndex = 8;
			this.NOAmqmu7GH.CheckedChanged += new System.EventHandler(this.checkAmountFrom_CheckedChanged);
			// 
			// n81m3OPrQH
			// 
			this.n81m3OPrQH.Enabled = false;
			this.n81m3OPrQH.Location = new System.Drawing.Point(395, 59);
			this.n81m3OPrQH.Name = "n81m3OPrQH";
			this.n81m3OPrQH.Size = new System.Drawing.Size(80, 20);
			this.n81m3OPrQH.TabIndex = 9;
			// 
			// sBtmZO2QuJ
			// 
			this.sBtmZO2QuJ.Location = new System.Drawing.Point(480, 59);
			this.sBtmZO2QuJ.Name = "sBtmZO2QuJ";
			this.sBtmZO2QuJ.Properties.Caption = "到";
			this.sBtmZO2QuJ.Size = new System.Drawing.Size(40, 20);
			this.sBtmZO2QuJ.TabIndex = 10;
			this.sBtmZO2QuJ.CheckedChanged += new System.EventHandler(this.checkAmountTo_CheckedChanged);
			// 
			// ce6mSoRjNT
			// 
			this.ce6mSoRjNT.Enabled = false;
			this.ce6mSoRjNT.Location = new System.Drawing.Point(520, 59);
			this.ce6mSoRjNT.Name = "ce6mSoRjNT";
			this.ce6mSoRjNT.Size = new System.Drawing.Size(80, 20);
			this.ce6mSoRjNT.TabIndex = 11;
			// 
			// xdfmlyfvsJ
			// 
			this.xdfmlyfvsJ.Location = new System.Drawing.Point(620, 57);
			this.xdfmlyfvsJ.Name = "xdfmlyfvsJ";
			this.xdfmlyfvsJ.Size = new System.Drawing.Size(70, 24);
			this.xdfmlyfvsJ.TabIndex = 12;
			this.xdfmlyfvsJ.Text = "查询";
			this.xdfmlyfvsJ.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(695, 57);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(70, 24);
			this.btnReset.TabIndex = 13;
			this.btnReset.Text = "重置";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// of8mgV2mId
			// 
			this.of8mgV2mId.Location = new System.Drawing.Point(770, 57);
			this.of8mgV2mId.Name = "of8mgV2mId";
			this.of8mgV2mId.Size = new System.Drawing.Size(70, 24);
			this.of8mgV2mId.TabIndex = 14;
			this.of8mgV2mId.Text = "帮助";
			// 
			// I4WmjlJFDp
			// 
			this.I4WmjlJFDp.Location = new System.Drawing.Point(740, 30);
			this.I4WmjlJFDp.Name = "I4WmjlJFDp";
			this.I4WmjlJFDp.Size = new System.Drawing.Size(100, 20);
			this.I4WmjlJFDp.Text = "帮助";
			// 
			// QdcmUWaPvR
			// 
			this.QdcmUWaPvR.ContextMenuStrip = this.SrWmacrLAA;
			this.QdcmUWaPvR.Dock = DockStyle.Fill;
			this.QdcmUWaPvR.MainView = this.LagmRdV5SG;
			this.QdcmUWaPvR.Name = "QdcmUWaPvR";
			this.QdcmUWaPvR.TabIndex = 1;
			this.QdcmUWaPvR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.LagmRdV5SG});
			// 
			// LagmRdV5SG
			// 
			this.LagmRdV5SG.Columns.AddRange(new GridColumn[] {
            this.qsakzT9Urp,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
			this.LagmRdV5SG.GridControl = this.QdcmUWaPvR;
			this.LagmRdV5SG.Name = "LagmRdV5SG";
			this.LagmRdV5SG.OptionsSelection.MultiSelect = true;
			this.LagmRdV5SG.OptionsView.ShowGroupPanel = false;
			// 
			// qsakzT9Urp
			// 
			this.qsakzT9Urp.Caption = "日期";
			this.qsakzT9Urp.FieldName = "日期";
			this.qsakzT9Urp.Name = "qsakzT9Urp";
			this.qsakzT9Urp.Visible = true;
			this.qsakzT9Urp.VisibleIndex = 0;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "单据编号";
			this.gridColumn1.FieldName = "单据编号";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 1;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "类别";
			this.gridColumn2.FieldName = "类别";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "收支类别";
			this.gridColumn3.FieldName = "收支类别";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "金额";
			this.gridColumn4.FieldName = "金额";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 4;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "收银员";
			this.gridColumn5.FieldName = "收银员";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 5;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "备注";
			this.gridColumn6.FieldName = "备注";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 6;
			// 
			// SrWmacrLAA
			// 
			this.SrWmacrLAA.Items.AddRange(new ToolStripItem[] {
            this.z4RmbcqVn1,
            this.X5pmvZolSa,
            this.KUZmom5dxP,
            this.dY8mGDeQfH,
            this.A3nmnQ0E0C,
            this.u6rmCZPLn8});
			this.SrWmacrLAA.Name = "SrWmacrLAA";
			// 
			// z4RmbcqVn1
			// 
			this.z4RmbcqVn1.Name = "z4RmbcqVn1";
			this.z4RmbcqVn1.Text = "现金收入";
			// 
			// X5pmvZolSa
			// 
			this.X5pmvZolSa.Name = "X5pmvZolSa";
			this.X5pmvZolSa.Text = "现金支出";
			// 
			// KUZmom5dxP
			// 
			this.KUZmom5dxP.Name = "KUZmom5dxP";
			this.KUZmom5dxP.Text = "修改";
			// 
			// dY8mGDeQfH
			// 
			this.dY8mGDeQfH.Name = "dY8mGDeQfH";
			this.dY8mGDeQfH.Text = "删除";
			// 
			// A3nmnQ0E0C
			// 
			this.A3nmnQ0E0C.Name = "A3nmnQ0E0C";
			this.A3nmnQ0E0C.Text = "打印";
			// 
			// u6rmCZPLn8
			// 
			this.u6rmCZPLn8.Name = "u6rmCZPLn8";
			this.u6rmCZPLn8.Text = "导出";
			// 
			// dlgMoneyList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 500);
			this.Controls.Add(this.QdcmUWaPvR);
			this.Controls.Add(this.groupControl1);
			this.Name = "dlgMoneyList";
			this.Text = "收支统计";
			this.Load += new System.EventHandler(this.InitField);
			((ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((ISupportInitialize)(this.QdcmUWaPvR)).EndInit();
			((ISupportInitialize)(this.LagmRdV5SG)).EndInit();
			this.SrWmacrLAA.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

