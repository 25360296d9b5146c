using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using ZalneNex.Dev.TempInstance;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Basic
{
    /// <summary>
    /// Designer part of dlgGoodsIn_Batch (its designer file was missing): the header controls and the
    /// line-entry controls the code in dlgGoodsIn_Batch.cs names, the form's construction, Load and
    /// the static Show Main calls.
    /// </summary>
    public partial class dlgGoodsIn_Batch : zalbeVo.Temp.dlgBaseAddEdit
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlHead;
        private DevExpress.XtraEditors.PanelControl pnlLine;
        private DevExpress.XtraGrid.GridControl dgvList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmiPasteToLine;
        private DevExpress.XtraEditors.SimpleButton btnSaveBill;
        private DevExpress.XtraEditors.DateEdit m_deRQ;
        private DevExpress.XtraEditors.LabelControl m_lblDjbh;
        private DevExpress.XtraEditors.ComboBoxEdit m_cbxGYS;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.CalcEdit txtSPJE;
        private DevExpress.XtraEditors.CalcEdit txtDIJE;
        private DevExpress.XtraEditors.CalcEdit txtYFJE;
        private DevExpress.XtraEditors.CalcEdit txtFK;
        private DevExpress.XtraEditors.CalcEdit txtSQ;
        private DevExpress.XtraEditors.TextEdit txtBH;
        private DevExpress.XtraEditors.GridLookUpEdit m_lueGoods;
        private DevExpress.XtraEditors.TextEdit txtHH;
        private DevExpress.XtraEditors.TextEdit txtDW;
        private DevExpress.XtraEditors.TextEdit txtGG;
        private DevExpress.XtraEditors.TextEdit txtLB;
        private DevExpress.XtraEditors.TextEdit txtPP;
        private DevExpress.XtraEditors.CalcEdit txtJJ;
        private DevExpress.XtraEditors.CalcEdit txtLSJ;
        private DevExpress.XtraEditors.CalcEdit txtPFJ;
        private DevExpress.XtraEditors.CalcEdit txtSL;
        private DevExpress.XtraEditors.CalcEdit txtJE;
        private DevExpress.XtraEditors.CheckEdit chkBZQ;
        private DevExpress.XtraEditors.DateEdit deSCRQ;
        private DevExpress.XtraEditors.CalcEdit txtBZQ;
        private DevExpress.XtraEditors.DateEdit deDQRQ;
        private DevExpress.XtraEditors.TextEdit txtSCPH;
        private DevExpress.XtraEditors.LabelControl lblKCSL;
        private DevExpress.XtraEditors.CheckEdit chkKCBJ;
        private DevExpress.XtraEditors.CalcEdit txtKCBJ;
        private DevExpress.XtraEditors.SimpleButton btnAddLine;
        private DevExpress.XtraEditors.LabelControl lblB1;
        private DevExpress.XtraEditors.LabelControl lblB2;
        private DevExpress.XtraEditors.LabelControl lblB3;
        private DevExpress.XtraEditors.LabelControl lblB4;
        private DevExpress.XtraEditors.LabelControl lblB5;
        private DevExpress.XtraEditors.LabelControl lblB6;
        private DevExpress.XtraEditors.LabelControl lblB7;
        private DevExpress.XtraEditors.LabelControl lblB8;
        private DevExpress.XtraEditors.LabelControl lblB9;
        private DevExpress.XtraEditors.LabelControl lblB10;
        private DevExpress.XtraEditors.LabelControl lblB11;
        private DevExpress.XtraEditors.LabelControl lblB12;
        private DevExpress.XtraEditors.LabelControl lblB13;
        private DevExpress.XtraEditors.LabelControl lblB14;
        private DevExpress.XtraEditors.LabelControl lblB15;
        private DevExpress.XtraEditors.LabelControl lblB16;
        private DevExpress.XtraEditors.LabelControl lblB17;
        private DevExpress.XtraEditors.LabelControl lblB18;
        private DevExpress.XtraEditors.LabelControl lblB19;
        private DevExpress.XtraEditors.LabelControl lblB20;
        private DevExpress.XtraEditors.LabelControl lblB21;
        private DevExpress.XtraEditors.LabelControl lblB22;
        private DevExpress.XtraEditors.LabelControl lblB23;
        private DevExpress.XtraEditors.LabelControl lblB24;
        private DevExpress.XtraEditors.LabelControl lblB25;
        private DevExpress.XtraEditors.LabelControl lblB26;

        private GoodsInInfo m_oldInfo = new GoodsInInfo();
        private string m_sDjbh = "";
        private bool m_bLoaded = false;
        private bool m_bAutoFill = true;
        private bool m_bSyncDates = true;


        public dlgGoodsIn_Batch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 批量入库：nEditID 大于 0 时修改该入库单。
        /// </summary>
        public static bool Show(long nEditID)
        {
            dlgGoodsIn_Batch dlg = new dlgGoodsIn_Batch();
            if (nEditID > 0)
            {
                dlg.SetEditID(nEditID);
            }
            return dlg.ShowDialog() == DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlHead = new DevExpress.XtraEditors.PanelControl();
            this.pnlLine = new DevExpress.XtraEditors.PanelControl();
            this.dgvList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPasteToLine = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveBill = new DevExpress.XtraEditors.SimpleButton();
            this.m_deRQ = new DevExpress.XtraEditors.DateEdit();
            this.m_lblDjbh = new DevExpress.XtraEditors.LabelControl();
            this.m_cbxGYS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.txtSPJE = new DevExpress.XtraEditors.CalcEdit();
            this.txtDIJE = new DevExpress.XtraEditors.CalcEdit();
            this.txtYFJE = new DevExpress.XtraEditors.CalcEdit();
            this.txtFK = new DevExpress.XtraEditors.CalcEdit();
            this.txtSQ = new DevExpress.XtraEditors.CalcEdit();
            this.txtBH = new DevExpress.XtraEditors.TextEdit();
            this.m_lueGoods = new DevExpress.XtraEditors.GridLookUpEdit();
            this.txtHH = new DevExpress.XtraEditors.TextEdit();
            this.txtDW = new DevExpress.XtraEditors.TextEdit();
            this.txtGG = new DevExpress.XtraEditors.TextEdit();
            this.txtLB = new DevExpress.XtraEditors.TextEdit();
            this.txtPP = new DevExpress.XtraEditors.TextEdit();
            this.txtJJ = new DevExpress.XtraEditors.CalcEdit();
            this.txtLSJ = new DevExpress.XtraEditors.CalcEdit();
            this.txtPFJ = new DevExpress.XtraEditors.CalcEdit();
            this.txtSL = new DevExpress.XtraEditors.CalcEdit();
            this.txtJE = new DevExpress.XtraEditors.CalcEdit();
            this.chkBZQ = new DevExpress.XtraEditors.CheckEdit();
            this.deSCRQ = new DevExpress.XtraEditors.DateEdit();
            this.txtBZQ = new DevExpress.XtraEditors.CalcEdit();
            this.deDQRQ = new DevExpress.XtraEditors.DateEdit();
            this.txtSCPH = new DevExpress.XtraEditors.TextEdit();
            this.lblKCSL = new DevExpress.XtraEditors.LabelControl();
            this.chkKCBJ = new DevExpress.XtraEditors.CheckEdit();
            this.txtKCBJ = new DevExpress.XtraEditors.CalcEdit();
            this.btnAddLine = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.tsmiDelete, this.tsmiPaste, this.tsmiPasteToLine });
            this.tsmiDelete.Text = "删除";
            this.tsmiPaste.Text = "粘贴";
            this.tsmiPasteToLine.Text = "粘贴到行";
            this.pnlHead.Dock = DockStyle.Top;
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(760, 100);
            this.pnlLine.Dock = DockStyle.Top;
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(760, 205);
            this.lblB1 = new DevExpress.XtraEditors.LabelControl();
            this.lblB1.Location = new System.Drawing.Point(10, 13);
            this.lblB1.Name = "lblB1";
            this.lblB1.Text = "日期";
            this.pnlHead.Controls.Add(this.lblB1);
            this.m_deRQ.Location = new System.Drawing.Point(70, 10);
            this.m_deRQ.Name = "m_deRQ";
            this.m_deRQ.Size = new System.Drawing.Size(170, 20);
            this.m_deRQ.TabIndex = 0;
            this.pnlHead.Controls.Add(this.m_deRQ);
            this.m_lblDjbh.Location = new System.Drawing.Point(260, 10);
            this.m_lblDjbh.Name = "m_lblDjbh";
            this.m_lblDjbh.Size = new System.Drawing.Size(170, 20);
            this.m_lblDjbh.TabIndex = 1;
            this.pnlHead.Controls.Add(this.m_lblDjbh);
            this.lblB2 = new DevExpress.XtraEditors.LabelControl();
            this.lblB2.Location = new System.Drawing.Point(510, 13);
            this.lblB2.Name = "lblB2";
            this.lblB2.Text = "供应商";
            this.pnlHead.Controls.Add(this.lblB2);
            this.m_cbxGYS.Location = new System.Drawing.Point(570, 10);
            this.m_cbxGYS.Name = "m_cbxGYS";
            this.m_cbxGYS.Size = new System.Drawing.Size(170, 20);
            this.m_cbxGYS.TabIndex = 2;
            this.pnlHead.Controls.Add(this.m_cbxGYS);
            this.lblB3 = new DevExpress.XtraEditors.LabelControl();
            this.lblB3.Location = new System.Drawing.Point(10, 41);
            this.lblB3.Name = "lblB3";
            this.lblB3.Text = "备注";
            this.pnlHead.Controls.Add(this.lblB3);
            this.txtNote.Location = new System.Drawing.Point(70, 38);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(170, 20);
            this.txtNote.TabIndex = 3;
            this.pnlHead.Controls.Add(this.txtNote);
            this.lblB4 = new DevExpress.XtraEditors.LabelControl();
            this.lblB4.Location = new System.Drawing.Point(260, 41);
            this.lblB4.Name = "lblB4";
            this.lblB4.Text = "商品金额";
            this.pnlHead.Controls.Add(this.lblB4);
            this.txtSPJE.Location = new System.Drawing.Point(320, 38);
            this.txtSPJE.Name = "txtSPJE";
            this.txtSPJE.Size = new System.Drawing.Size(170, 20);
            this.txtSPJE.TabIndex = 4;
            this.pnlHead.Controls.Add(this.txtSPJE);
            this.lblB5 = new DevExpress.XtraEditors.LabelControl();
            this.lblB5.Location = new System.Drawing.Point(510, 41);
            this.lblB5.Name = "lblB5";
            this.lblB5.Text = "优惠金额";
            this.pnlHead.Controls.Add(this.lblB5);
            this.txtDIJE.Location = new System.Drawing.Point(570, 38);
            this.txtDIJE.Name = "txtDIJE";
            this.txtDIJE.Size = new System.Drawing.Size(170, 20);
            this.txtDIJE.TabIndex = 5;
            this.pnlHead.Controls.Add(this.txtDIJE);
            this.lblB6 = new DevExpress.XtraEditors.LabelControl();
            this.lblB6.Location = new System.Drawing.Point(10, 69);
            this.lblB6.Name = "lblB6";
            this.lblB6.Text = "应付";
            this.pnlHead.Controls.Add(this.lblB6);
            this.txtYFJE.Location = new System.Drawing.Point(70, 66);
            this.txtYFJE.Name = "txtYFJE";
            this.txtYFJE.Size = new System.Drawing.Size(170, 20);
            this.txtYFJE.TabIndex = 6;
            this.pnlHead.Controls.Add(this.txtYFJE);
            this.lblB7 = new DevExpress.XtraEditors.LabelControl();
            this.lblB7.Location = new System.Drawing.Point(260, 69);
            this.lblB7.Name = "lblB7";
            this.lblB7.Text = "付款";
            this.pnlHead.Controls.Add(this.lblB7);
            this.txtFK.Location = new System.Drawing.Point(320, 66);
            this.txtFK.Name = "txtFK";
            this.txtFK.Size = new System.Drawing.Size(170, 20);
            this.txtFK.TabIndex = 7;
            this.pnlHead.Controls.Add(this.txtFK);
            this.lblB8 = new DevExpress.XtraEditors.LabelControl();
            this.lblB8.Location = new System.Drawing.Point(510, 69);
            this.lblB8.Name = "lblB8";
            this.lblB8.Text = "尚欠";
            this.pnlHead.Controls.Add(this.lblB8);
            this.txtSQ.Location = new System.Drawing.Point(570, 66);
            this.txtSQ.Name = "txtSQ";
            this.txtSQ.Size = new System.Drawing.Size(170, 20);
            this.txtSQ.TabIndex = 8;
            this.pnlHead.Controls.Add(this.txtSQ);
            this.lblB9 = new DevExpress.XtraEditors.LabelControl();
            this.lblB9.Location = new System.Drawing.Point(10, 13);
            this.lblB9.Name = "lblB9";
            this.lblB9.Text = "编号";
            this.pnlLine.Controls.Add(this.lblB9);
            this.txtBH.Location = new System.Drawing.Point(70, 10);
            this.txtBH.Name = "txtBH";
            this.txtBH.Size = new System.Drawing.Size(170, 20);
            this.txtBH.TabIndex = 0;
            this.pnlLine.Controls.Add(this.txtBH);
            this.lblB10 = new DevExpress.XtraEditors.LabelControl();
            this.lblB10.Location = new System.Drawing.Point(260, 13);
            this.lblB10.Name = "lblB10";
            this.lblB10.Text = "品名";
            this.pnlLine.Controls.Add(this.lblB10);
            this.m_lueGoods.Location = new System.Drawing.Point(320, 10);
            this.m_lueGoods.Name = "m_lueGoods";
            this.m_lueGoods.Size = new System.Drawing.Size(170, 20);
            this.m_lueGoods.TabIndex = 1;
            this.pnlLine.Controls.Add(this.m_lueGoods);
            this.lblB11 = new DevExpress.XtraEditors.LabelControl();
            this.lblB11.Location = new System.Drawing.Point(510, 13);
            this.lblB11.Name = "lblB11";
            this.lblB11.Text = "货号";
            this.pnlLine.Controls.Add(this.lblB11);
            this.txtHH.Location = new System.Drawing.Point(570, 10);
            this.txtHH.Name = "txtHH";
            this.txtHH.Size = new System.Drawing.Size(170, 20);
            this.txtHH.TabIndex = 2;
            this.pnlLine.Controls.Add(this.txtHH);
            this.lblB12 = new DevExpress.XtraEditors.LabelControl();
            this.lblB12.Location = new System.Drawing.Point(10, 41);
            this.lblB12.Name = "lblB12";
            this.lblB12.Text = "单位";
            this.pnlLine.Controls.Add(this.lblB12);
            this.txtDW.Location = new System.Drawing.Point(70, 38);
            this.txtDW.Name = "txtDW";
            this.txtDW.Size = new System.Drawing.Size(170, 20);
            this.txtDW.TabIndex = 3;
            this.pnlLine.Controls.Add(this.txtDW);
            this.lblB13 = new DevExpress.XtraEditors.LabelControl();
            this.lblB13.Location = new System.Drawing.Point(260, 41);
            this.lblB13.Name = "lblB13";
            this.lblB13.Text = "规格";
            this.pnlLine.Controls.Add(this.lblB13);
            this.txtGG.Location = new System.Drawing.Point(320, 38);
            this.txtGG.Name = "txtGG";
            this.txtGG.Size = new System.Drawing.Size(170, 20);
            this.txtGG.TabIndex = 4;
            this.pnlLine.Controls.Add(this.txtGG);
            this.lblB14 = new DevExpress.XtraEditors.LabelControl();
            this.lblB14.Location = new System.Drawing.Point(510, 41);
            this.lblB14.Name = "lblB14";
            this.lblB14.Text = "类别";
            this.pnlLine.Controls.Add(this.lblB14);
            this.txtLB.Location = new System.Drawing.Point(570, 38);
            this.txtLB.Name = "txtLB";
            this.txtLB.Size = new System.Drawing.Size(170, 20);
            this.txtLB.TabIndex = 5;
            this.pnlLine.Controls.Add(this.txtLB);
            this.lblB15 = new DevExpress.XtraEditors.LabelControl();
            this.lblB15.Location = new System.Drawing.Point(10, 69);
            this.lblB15.Name = "lblB15";
            this.lblB15.Text = "品牌";
            this.pnlLine.Controls.Add(this.lblB15);
            this.txtPP.Location = new System.Drawing.Point(70, 66);
            this.txtPP.Name = "txtPP";
            this.txtPP.Size = new System.Drawing.Size(170, 20);
            this.txtPP.TabIndex = 6;
            this.pnlLine.Controls.Add(this.txtPP);
            this.lblB16 = new DevExpress.XtraEditors.LabelControl();
            this.lblB16.Location = new System.Drawing.Point(260, 69);
            this.lblB16.Name = "lblB16";
            this.lblB16.Text = "进价";
            this.pnlLine.Controls.Add(this.lblB16);
            this.txtJJ.Location = new System.Drawing.Point(320, 66);
            this.txtJJ.Name = "txtJJ";
            this.txtJJ.Size = new System.Drawing.Size(170, 20);
            this.txtJJ.TabIndex = 7;
            this.pnlLine.Controls.Add(this.txtJJ);
            this.lblB17 = new DevExpress.XtraEditors.LabelControl();
            this.lblB17.Location = new System.Drawing.Point(510, 69);
            this.lblB17.Name = "lblB17";
            this.lblB17.Text = "零售价";
            this.pnlLine.Controls.Add(this.lblB17);
            this.txtLSJ.Location = new System.Drawing.Point(570, 66);
            this.txtLSJ.Name = "txtLSJ";
            this.txtLSJ.Size = new System.Drawing.Size(170, 20);
            this.txtLSJ.TabIndex = 8;
            this.pnlLine.Controls.Add(this.txtLSJ);
            this.lblB18 = new DevExpress.XtraEditors.LabelControl();
            this.lblB18.Location = new System.Drawing.Point(10, 97);
            this.lblB18.Name = "lblB18";
            this.lblB18.Text = "批发价";
            this.pnlLine.Controls.Add(this.lblB18);
            this.txtPFJ.Location = new System.Drawing.Point(70, 94);
            this.txtPFJ.Name = "txtPFJ";
            this.txtPFJ.Size = new System.Drawing.Size(170, 20);
            this.txtPFJ.TabIndex = 9;
            this.pnlLine.Controls.Add(this.txtPFJ);
            this.lblB19 = new DevExpress.XtraEditors.LabelControl();
            this.lblB19.Location = new System.Drawing.Point(260, 97);
            this.lblB19.Name = "lblB19";
            this.lblB19.Text = "数量";
            this.pnlLine.Controls.Add(this.lblB19);
            this.txtSL.Location = new System.Drawing.Point(320, 94);
            this.txtSL.Name = "txtSL";
            this.txtSL.Size = new System.Drawing.Size(170, 20);
            this.txtSL.TabIndex = 10;
            this.pnlLine.Controls.Add(this.txtSL);
            this.lblB20 = new DevExpress.XtraEditors.LabelControl();
            this.lblB20.Location = new System.Drawing.Point(510, 97);
            this.lblB20.Name = "lblB20";
            this.lblB20.Text = "金额";
            this.pnlLine.Controls.Add(this.lblB20);
            this.txtJE.Location = new System.Drawing.Point(570, 94);
            this.txtJE.Name = "txtJE";
            this.txtJE.Size = new System.Drawing.Size(170, 20);
            this.txtJE.TabIndex = 11;
            this.pnlLine.Controls.Add(this.txtJE);
            this.chkBZQ.Location = new System.Drawing.Point(10, 122);
            this.chkBZQ.Name = "chkBZQ";
            this.chkBZQ.Size = new System.Drawing.Size(170, 20);
            this.chkBZQ.TabIndex = 12;
            this.pnlLine.Controls.Add(this.chkBZQ);
            this.lblB21 = new DevExpress.XtraEditors.LabelControl();
            this.lblB21.Location = new System.Drawing.Point(260, 125);
            this.lblB21.Name = "lblB21";
            this.lblB21.Text = "生产日期";
            this.pnlLine.Controls.Add(this.lblB21);
            this.deSCRQ.Location = new System.Drawing.Point(320, 122);
            this.deSCRQ.Name = "deSCRQ";
            this.deSCRQ.Size = new System.Drawing.Size(170, 20);
            this.deSCRQ.TabIndex = 13;
            this.pnlLine.Controls.Add(this.deSCRQ);
            this.lblB22 = new DevExpress.XtraEditors.LabelControl();
            this.lblB22.Location = new System.Drawing.Point(510, 125);
            this.lblB22.Name = "lblB22";
            this.lblB22.Text = "保质期";
            this.pnlLine.Controls.Add(this.lblB22);
            this.txtBZQ.Location = new System.Drawing.Point(570, 122);
            this.txtBZQ.Name = "txtBZQ";
            this.txtBZQ.Size = new System.Drawing.Size(170, 20);
            this.txtBZQ.TabIndex = 14;
            this.pnlLine.Controls.Add(this.txtBZQ);
            this.lblB23 = new DevExpress.XtraEditors.LabelControl();
            this.lblB23.Location = new System.Drawing.Point(10, 153);
            this.lblB23.Name = "lblB23";
            this.lblB23.Text = "到期日期";
            this.pnlLine.Controls.Add(this.lblB23);
            this.deDQRQ.Location = new System.Drawing.Point(70, 150);
            this.deDQRQ.Name = "deDQRQ";
            this.deDQRQ.Size = new System.Drawing.Size(170, 20);
            this.deDQRQ.TabIndex = 15;
            this.pnlLine.Controls.Add(this.deDQRQ);
            this.lblB24 = new DevExpress.XtraEditors.LabelControl();
            this.lblB24.Location = new System.Drawing.Point(260, 153);
            this.lblB24.Name = "lblB24";
            this.lblB24.Text = "生产批号";
            this.pnlLine.Controls.Add(this.lblB24);
            this.txtSCPH.Location = new System.Drawing.Point(320, 150);
            this.txtSCPH.Name = "txtSCPH";
            this.txtSCPH.Size = new System.Drawing.Size(170, 20);
            this.txtSCPH.TabIndex = 16;
            this.pnlLine.Controls.Add(this.txtSCPH);
            this.lblB25 = new DevExpress.XtraEditors.LabelControl();
            this.lblB25.Location = new System.Drawing.Point(510, 153);
            this.lblB25.Name = "lblB25";
            this.lblB25.Text = "库存";
            this.pnlLine.Controls.Add(this.lblB25);
            this.lblKCSL.Location = new System.Drawing.Point(570, 150);
            this.lblKCSL.Name = "lblKCSL";
            this.lblKCSL.Size = new System.Drawing.Size(170, 20);
            this.lblKCSL.TabIndex = 17;
            this.pnlLine.Controls.Add(this.lblKCSL);
            this.chkKCBJ.Location = new System.Drawing.Point(10, 178);
            this.chkKCBJ.Name = "chkKCBJ";
            this.chkKCBJ.Size = new System.Drawing.Size(170, 20);
            this.chkKCBJ.TabIndex = 18;
            this.pnlLine.Controls.Add(this.chkKCBJ);
            this.lblB26 = new DevExpress.XtraEditors.LabelControl();
            this.lblB26.Location = new System.Drawing.Point(260, 181);
            this.lblB26.Name = "lblB26";
            this.lblB26.Text = "库存报警";
            this.pnlLine.Controls.Add(this.lblB26);
            this.txtKCBJ.Location = new System.Drawing.Point(320, 178);
            this.txtKCBJ.Name = "txtKCBJ";
            this.txtKCBJ.Size = new System.Drawing.Size(170, 20);
            this.txtKCBJ.TabIndex = 19;
            this.pnlLine.Controls.Add(this.txtKCBJ);
            this.btnAddLine.Location = new System.Drawing.Point(510, 178);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(170, 20);
            this.btnAddLine.TabIndex = 20;
            this.pnlLine.Controls.Add(this.btnAddLine);
            this.m_lblDjbh.Size = new System.Drawing.Size(230, 20);
            this.chkBZQ.Properties.Caption = "使用保质期";
            this.chkKCBJ.Properties.Caption = "使用库存报警";
            this.btnAddLine.Text = "添加到列表";
            this.btnAddLine.Click += new EventHandler(this.btnAddLine_Click);
            this.m_lueGoods.Properties.View = new GridView();
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.MainView = this.gridView1;
            this.dgvList.Name = "dgvList";
            this.dgvList.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvList.ViewCollection.Add(this.gridView1);
            this.gridView1.GridControl = this.dgvList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.tpBase.Controls.Clear();
            this.tpBase.Controls.Add(this.dgvList);
            this.tpBase.Controls.Add(this.pnlLine);
            this.tpBase.Controls.Add(this.pnlHead);
            this.tpBase.Controls.Add(this.btnSaveBill);
            this.tpBase.Controls.Add(this.btnCancel);
            this.btnSaveBill.Dock = DockStyle.Bottom;
            this.btnSaveBill.Text = "保存";
            this.btnSaveBill.Click += new EventHandler(this.btnSaveBill_Click);
            this.btnCancel.Size = new System.Drawing.Size(120, 34);
            this.btnCancel.Dock = DockStyle.Bottom;
            this.txtBH.EditValueChanged += new EventHandler(this.txtBH_TextChanged);
            this.txtJJ.EditValueChanged += new EventHandler(this.txtJJ_ValueChanged);
            this.txtSL.EditValueChanged += new EventHandler(this.txtSL_ValueChanged);
            this.txtSPJE.EditValueChanged += new EventHandler(this.txtSPJE_ValueChanged);
            this.txtSPJE.EditValueChanged += new EventHandler(this.txtSPJE_EditValueChanged);
            this.txtYFJE.EditValueChanged += new EventHandler(this.txtYFJE_ValueChanged);
            this.txtDIJE.EditValueChanged += new EventHandler(this.txtDIJE_ValueChanged);
            this.txtFK.EditValueChanged += new EventHandler(this.txtFK_ValueChanged);
            this.m_deRQ.EditValueChanged += new EventHandler(this.m_deRQ_EditValueChanged);
            this.chkBZQ.CheckedChanged += new EventHandler(this.chkBZQ_CheckedChanged);
            this.chkKCBJ.CheckedChanged += new EventHandler(this.chkKCBJ_CheckedChanged);
            this.deSCRQ.EditValueChanged += new EventHandler(this.Date_EditValueChanged);
            this.deDQRQ.EditValueChanged += new EventHandler(this.Date_EditValueChanged);
            this.txtBZQ.EditValueChanged += new EventHandler(this.shelfLifeDays_EditValueChanged);
            this.ClientSize = new System.Drawing.Size(770, 560);
            this.Name = "dlgGoodsIn_Batch";
            this.Text = "批量入库";
            this.Load += new EventHandler(this.OnFormLoad);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            DataTable dt;
            long nSupplierID = -1;

            DevDateEdit.InitDateTime(m_deRQ);
            deSCRQ.EditValue = DateTime.Now;
            deDQRQ.EditValue = DateTime.Now;
            DevGridLookUpEditListInstance.GoodsQuery(m_lueGoods, true);
            if (m_bIsEdit)
            {
                m_oldInfo = DataCRUD.GetGoodsInInfo(m_nEditID);
                nSupplierID = m_oldInfo.SupplierID;
                m_deRQ.EditValue = m_oldInfo.日期;
                txtSPJE.Value = (decimal)m_oldInfo.商品金额;
                txtDIJE.Value = (decimal)m_oldInfo.优惠金额;
                txtYFJE.Value = (decimal)m_oldInfo.应付;
                txtFK.Value = (decimal)m_oldInfo.付款;
                txtSQ.Value = (decimal)m_oldInfo.尚欠;
                txtNote.Text = m_oldInfo.备注;
                dt = m_oldInfo.dtDetail;
            }
            else
            {
                dt = DataCRUD.GetGoodsInInfo_Detail(0);
            }
            dgvList.DataSource = dt;
            ThisPublic.InitSupplierInfo(m_cbxGYS, nSupplierID);
            ShowBillNo();
            UpdateShelfLifeState();
            InitPopMenu();
            m_bLoaded = true;
            txtBH.Focus();
        }

        /// <summary>
        /// The bill is saved by Edit(): DataCRUD.SaveGoodsIn inserts a bill whose ID is 0.
        /// </summary>
        protected override bool Add()
        {
            return Edit();
        }

        private void btnSaveBill_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            Exec();
        }

        private void enableGridPasteFromClipboard(GridControl grid, Form owner) { }

        private void enableGridPasteToLineFromClipboard(GridControl grid, Form owner) { }
    }
}
