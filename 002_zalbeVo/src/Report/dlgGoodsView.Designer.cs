namespace zalbeVo.Report
{
    partial class dlgGoodsView
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.oZbuLbWY1G = new DevExpress.XtraEditors.ComboBoxEdit();
            this.U4luQy9XYg = new DevExpress.XtraEditors.DateEdit();
            this.duquj9Q0Tx = new DevExpress.XtraEditors.DateEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.UiBpuHfk3W = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSpec = new DevExpress.XtraEditors.LabelControl();
            this.B0PpYxkF6N = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.LHHp9bBUbF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.VHBuTq5rSF = new DevExpress.XtraEditors.TextEdit();
            this.lblPinyin = new DevExpress.XtraEditors.LabelControl();
            this.Terp56hggA = new DevExpress.XtraEditors.TextEdit();
            this.lblNo = new DevExpress.XtraEditors.LabelControl();
            this.WGEpNXpbJS = new DevExpress.XtraEditors.TextEdit();
            this.lblModel = new DevExpress.XtraEditors.LabelControl();
            this.hLCpPVcEfQ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Ujtpij7LD7 = new DevExpress.XtraEditors.CheckEdit();
            this.i3iuIUpA5D = new DevExpress.XtraEditors.CheckEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.M4Upj0pbXf = new DevExpress.XtraGrid.GridControl();
            this.TM9pQTT1Dy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CJOpy7WNa4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tBAp7V918k = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSpec = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.g4up0nUdBT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OPPptAaSXZ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWholesale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.swauOhji8S = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.VYnuyRIrp3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.YpHuew4XHe = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ltCprkeck3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.wiBp3VxX2j = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.YIBpqORFG3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.uXnuSQTC9Z = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.aDWpOkXwPq = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AYEpsAkFOR = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DOSu1u1gv4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExpire = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P6ppzWDFnZ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aB9uUNP6De = new System.Windows.Forms.ToolStripMenuItem();
            this.aTHuRfoDEf = new System.Windows.Forms.ToolStripMenuItem();
            this.alNuavDJyr = new System.Windows.Forms.ToolStripMenuItem();
            this.Gy0ubdPhfK = new System.Windows.Forms.ToolStripMenuItem();
            this.jMYuBa5qWX = new System.Windows.Forms.ToolStripMenuItem();
            this.dkauHiaWu6 = new System.Windows.Forms.ToolStripMenuItem();
            this.dOnuvFOQri = new System.Windows.Forms.ToolStripMenuItem();
            this.rGtuDAM3au = new System.Windows.Forms.ToolStripMenuItem();
            this.eJxuVHrwB5 = new System.Windows.Forms.ToolStripMenuItem();
            this.DZNunmDc0i = new System.Windows.Forms.ToolStripMenuItem();
            this.qJiumCbgKJ = new System.Windows.Forms.ToolStripMenuItem();
            this.SRhucyQdum = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(8, 8);
            this.lblPeriod.Size = new System.Drawing.Size(45, 21);
            this.lblPeriod.Text = "时间段";
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.TabIndex = 0;
            // 
            // oZbuLbWY1G
            // 
            this.oZbuLbWY1G.Location = new System.Drawing.Point(59, 8);
            this.oZbuLbWY1G.Size = new System.Drawing.Size(90, 21);
            this.oZbuLbWY1G.Name = "oZbuLbWY1G";
            this.oZbuLbWY1G.TabIndex = 1;
            // 
            // U4luQy9XYg
            // 
            this.U4luQy9XYg.Location = new System.Drawing.Point(155, 8);
            this.U4luQy9XYg.Size = new System.Drawing.Size(100, 21);
            this.U4luQy9XYg.Name = "U4luQy9XYg";
            this.U4luQy9XYg.TabIndex = 2;
            // 
            // duquj9Q0Tx
            // 
            this.duquj9Q0Tx.Location = new System.Drawing.Point(261, 8);
            this.duquj9Q0Tx.Size = new System.Drawing.Size(100, 21);
            this.duquj9Q0Tx.Name = "duquj9Q0Tx";
            this.duquj9Q0Tx.TabIndex = 3;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(367, 8);
            this.lblType.Size = new System.Drawing.Size(30, 21);
            this.lblType.Text = "类别";
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 4;
            // 
            // UiBpuHfk3W
            // 
            this.UiBpuHfk3W.Location = new System.Drawing.Point(403, 8);
            this.UiBpuHfk3W.Size = new System.Drawing.Size(90, 21);
            this.UiBpuHfk3W.Name = "UiBpuHfk3W";
            this.UiBpuHfk3W.TabIndex = 5;
            // 
            // lblSpec
            // 
            this.lblSpec.Location = new System.Drawing.Point(499, 8);
            this.lblSpec.Size = new System.Drawing.Size(30, 21);
            this.lblSpec.Text = "规格";
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.TabIndex = 6;
            // 
            // B0PpYxkF6N
            // 
            this.B0PpYxkF6N.Location = new System.Drawing.Point(535, 8);
            this.B0PpYxkF6N.Size = new System.Drawing.Size(90, 21);
            this.B0PpYxkF6N.Name = "B0PpYxkF6N";
            this.B0PpYxkF6N.TabIndex = 7;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(631, 8);
            this.lblSupplier.Size = new System.Drawing.Size(45, 21);
            this.lblSupplier.Text = "供应商";
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.TabIndex = 8;
            // 
            // LHHp9bBUbF
            // 
            this.LHHp9bBUbF.Location = new System.Drawing.Point(682, 8);
            this.LHHp9bBUbF.Size = new System.Drawing.Size(110, 21);
            this.LHHp9bBUbF.Name = "LHHp9bBUbF";
            this.LHHp9bBUbF.TabIndex = 9;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(798, 8);
            this.lblName.Size = new System.Drawing.Size(30, 21);
            this.lblName.Text = "名称";
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 10;
            // 
            // VHBuTq5rSF
            // 
            this.VHBuTq5rSF.Location = new System.Drawing.Point(8, 36);
            this.VHBuTq5rSF.Size = new System.Drawing.Size(100, 21);
            this.VHBuTq5rSF.Name = "VHBuTq5rSF";
            this.VHBuTq5rSF.TabIndex = 11;
            // 
            // lblPinyin
            // 
            this.lblPinyin.Location = new System.Drawing.Point(114, 36);
            this.lblPinyin.Size = new System.Drawing.Size(30, 21);
            this.lblPinyin.Text = "简拼";
            this.lblPinyin.Name = "lblPinyin";
            this.lblPinyin.TabIndex = 12;
            // 
            // Terp56hggA
            // 
            this.Terp56hggA.Location = new System.Drawing.Point(150, 36);
            this.Terp56hggA.Size = new System.Drawing.Size(80, 21);
            this.Terp56hggA.Name = "Terp56hggA";
            this.Terp56hggA.TabIndex = 13;
            // 
            // lblNo
            // 
            this.lblNo.Location = new System.Drawing.Point(236, 36);
            this.lblNo.Size = new System.Drawing.Size(30, 21);
            this.lblNo.Text = "货号";
            this.lblNo.Name = "lblNo";
            this.lblNo.TabIndex = 14;
            // 
            // WGEpNXpbJS
            // 
            this.WGEpNXpbJS.Location = new System.Drawing.Point(272, 36);
            this.WGEpNXpbJS.Size = new System.Drawing.Size(80, 21);
            this.WGEpNXpbJS.Name = "WGEpNXpbJS";
            this.WGEpNXpbJS.TabIndex = 15;
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(358, 36);
            this.lblModel.Size = new System.Drawing.Size(40, 21);
            this.lblModel.Text = "规格2";
            this.lblModel.Name = "lblModel";
            this.lblModel.TabIndex = 16;
            // 
            // hLCpPVcEfQ
            // 
            this.hLCpPVcEfQ.Location = new System.Drawing.Point(404, 36);
            this.hLCpPVcEfQ.Size = new System.Drawing.Size(80, 21);
            this.hLCpPVcEfQ.Name = "hLCpPVcEfQ";
            this.hLCpPVcEfQ.TabIndex = 17;
            // 
            // Ujtpij7LD7
            // 
            this.Ujtpij7LD7.Location = new System.Drawing.Point(490, 36);
            this.Ujtpij7LD7.Size = new System.Drawing.Size(90, 21);
            this.Ujtpij7LD7.Properties.Caption = "库存报警";
            this.Ujtpij7LD7.Name = "Ujtpij7LD7";
            this.Ujtpij7LD7.TabIndex = 18;
            // 
            // i3iuIUpA5D
            // 
            this.i3iuIUpA5D.Location = new System.Drawing.Point(586, 36);
            this.i3iuIUpA5D.Size = new System.Drawing.Size(90, 21);
            this.i3iuIUpA5D.Properties.Caption = "表头着色";
            this.i3iuIUpA5D.Name = "i3iuIUpA5D";
            this.i3iuIUpA5D.TabIndex = 19;
            this.i3iuIUpA5D.CheckedChanged += new System.EventHandler(this.GkcpTLQheT);
            // 
            // btnFilter
            // 
            this.btnFilter.Location = new System.Drawing.Point(682, 36);
            this.btnFilter.Size = new System.Drawing.Size(60, 21);
            this.btnFilter.Text = "过滤";
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.TabIndex = 20;
            this.btnFilter.Click += new System.EventHandler(this.OnFilterClick);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(748, 36);
            this.btnReset.Size = new System.Drawing.Size(60, 21);
            this.btnReset.Text = "重置";
            this.btnReset.Name = "btnReset";
            this.btnReset.TabIndex = 21;
            this.btnReset.Click += new System.EventHandler(this.OnResetClick);
            // 
            // M4Upj0pbXf
            // 
            this.M4Upj0pbXf.MainView = this.TM9pQTT1Dy;
            this.M4Upj0pbXf.Name = "M4Upj0pbXf";
            // 
            // TM9pQTT1Dy
            // 
            this.TM9pQTT1Dy.GridControl = this.M4Upj0pbXf;
            this.TM9pQTT1Dy.Name = "TM9pQTT1Dy";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "商品";
            // 
            // CJOpy7WNa4
            // 
            this.CJOpy7WNa4.Caption = "编号";
            this.CJOpy7WNa4.FieldName = "编号";
            this.CJOpy7WNa4.Visible = true;
            // 
            // tBAp7V918k
            // 
            this.tBAp7V918k.Caption = "名称";
            this.tBAp7V918k.FieldName = "名称";
            this.tBAp7V918k.Visible = true;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "规格";
            this.colSpec.Visible = true;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "单位";
            this.colUnit.Visible = true;
            // 
            // colType
            // 
            this.colType.Caption = "类别";
            this.colType.FieldName = "TypeFlag";
            this.colType.Visible = true;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "供应商";
            this.colSupplier.FieldName = "类型代码";
            this.colSupplier.Visible = true;
            // 
            // g4up0nUdBT
            // 
            this.g4up0nUdBT.Caption = "库存数量";
            this.g4up0nUdBT.FieldName = "库存数量";
            this.g4up0nUdBT.Visible = true;
            // 
            // OPPptAaSXZ
            // 
            this.OPPptAaSXZ.Caption = "报警数量";
            this.OPPptAaSXZ.FieldName = "最小库存";
            this.OPPptAaSXZ.Visible = true;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.FieldName = "零售价";
            this.colPrice.Visible = true;
            // 
            // colWholesale
            // 
            this.colWholesale.Caption = "批发价";
            this.colWholesale.FieldName = "批发价";
            this.colWholesale.Visible = true;
            // 
            // swauOhji8S
            // 
            this.swauOhji8S.Caption = "库存均价";
            this.swauOhji8S.FieldName = "库存均价";
            this.swauOhji8S.Visible = true;
            // 
            // VYnuyRIrp3
            // 
            this.VYnuyRIrp3.Caption = "库存金额";
            this.VYnuyRIrp3.FieldName = "库存金额";
            this.VYnuyRIrp3.Visible = true;
            // 
            // YpHuew4XHe
            // 
            this.YpHuew4XHe.Caption = "进价";
            this.YpHuew4XHe.FieldName = "进价";
            this.YpHuew4XHe.Visible = true;
            // 
            // ltCprkeck3
            // 
            this.ltCprkeck3.Caption = "进价金额";
            this.ltCprkeck3.FieldName = "库存金额";
            this.ltCprkeck3.Visible = true;
            // 
            // wiBp3VxX2j
            // 
            this.wiBp3VxX2j.Caption = "进价(参考)";
            this.wiBp3VxX2j.FieldName = "进价";
            this.wiBp3VxX2j.Visible = false;
            // 
            // YIBpqORFG3
            // 
            this.YIBpqORFG3.Caption = "均价(参考)";
            this.YIBpqORFG3.FieldName = "库存均价";
            this.YIBpqORFG3.Visible = false;
            // 
            // uXnuSQTC9Z
            // 
            this.uXnuSQTC9Z.Caption = "金额(参考)";
            this.uXnuSQTC9Z.FieldName = "库存金额";
            this.uXnuSQTC9Z.Visible = false;
            // 
            // aDWpOkXwPq
            // 
            this.aDWpOkXwPq.Caption = "利润";
            this.aDWpOkXwPq.FieldName = "";
            this.aDWpOkXwPq.Visible = false;
            // 
            // AYEpsAkFOR
            // 
            this.AYEpsAkFOR.Caption = "库存";
            this.AYEpsAkFOR.FieldName = "余LinkCost";
            this.AYEpsAkFOR.Visible = false;
            // 
            // DOSu1u1gv4
            // 
            this.DOSu1u1gv4.Caption = "报警";
            this.DOSu1u1gv4.FieldName = "余LinkQty";
            this.DOSu1u1gv4.Visible = false;
            // 
            // colExpire
            // 
            this.colExpire.Caption = "到期日期";
            this.colExpire.FieldName = "到期日期";
            this.colExpire.Visible = true;
            // 
            // P6ppzWDFnZ
            // 
            this.P6ppzWDFnZ.Name = "P6ppzWDFnZ";
            // 
            // aB9uUNP6De
            // 
            this.aB9uUNP6De.Text = "入库统计";
            // 
            // aTHuRfoDEf
            // 
            this.aTHuRfoDEf.Text = "销售统计";
            // 
            // alNuavDJyr
            // 
            this.alNuavDJyr.Text = "添加商品";
            // 
            // Gy0ubdPhfK
            // 
            this.Gy0ubdPhfK.Text = "商品详情";
            // 
            // jMYuBa5qWX
            // 
            this.jMYuBa5qWX.Text = "修改商品";
            // 
            // dkauHiaWu6
            // 
            this.dkauHiaWu6.Text = "修改";
            // 
            // dOnuvFOQri
            // 
            this.dOnuvFOQri.Text = "删除商品";
            // 
            // rGtuDAM3au
            // 
            this.rGtuDAM3au.Text = "帮助";
            // 
            // eJxuVHrwB5
            // 
            this.eJxuVHrwB5.Text = "打印";
            // 
            // DZNunmDc0i
            // 
            this.DZNunmDc0i.Text = "导出";
            // 
            // qJiumCbgKJ
            // 
            this.qJiumCbgKJ.Text = "复制";
            // 
            // SRhucyQdum
            // 
            this.SRhucyQdum.Text = "调整库存";
            this.M4Upj0pbXf.Location = new System.Drawing.Point(0, 68);
            this.M4Upj0pbXf.Size = new System.Drawing.Size(900, 480);
            this.M4Upj0pbXf.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TM9pQTT1Dy.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { this.gridBand1 });
            this.TM9pQTT1Dy.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { this.CJOpy7WNa4, this.tBAp7V918k, this.colSpec, this.colUnit, this.colType, this.colSupplier, this.g4up0nUdBT, this.OPPptAaSXZ, this.colPrice, this.colWholesale, this.swauOhji8S, this.VYnuyRIrp3, this.YpHuew4XHe, this.ltCprkeck3, this.wiBp3VxX2j, this.YIBpqORFG3, this.uXnuSQTC9Z, this.aDWpOkXwPq, this.AYEpsAkFOR, this.DOSu1u1gv4, this.colExpire });
            this.gridBand1.Columns.Add(this.CJOpy7WNa4);
            this.gridBand1.Columns.Add(this.tBAp7V918k);
            this.gridBand1.Columns.Add(this.colSpec);
            this.gridBand1.Columns.Add(this.colUnit);
            this.gridBand1.Columns.Add(this.colType);
            this.gridBand1.Columns.Add(this.colSupplier);
            this.gridBand1.Columns.Add(this.g4up0nUdBT);
            this.gridBand1.Columns.Add(this.OPPptAaSXZ);
            this.gridBand1.Columns.Add(this.colPrice);
            this.gridBand1.Columns.Add(this.colWholesale);
            this.gridBand1.Columns.Add(this.swauOhji8S);
            this.gridBand1.Columns.Add(this.VYnuyRIrp3);
            this.gridBand1.Columns.Add(this.YpHuew4XHe);
            this.gridBand1.Columns.Add(this.ltCprkeck3);
            this.gridBand1.Columns.Add(this.wiBp3VxX2j);
            this.gridBand1.Columns.Add(this.YIBpqORFG3);
            this.gridBand1.Columns.Add(this.uXnuSQTC9Z);
            this.gridBand1.Columns.Add(this.aDWpOkXwPq);
            this.gridBand1.Columns.Add(this.AYEpsAkFOR);
            this.gridBand1.Columns.Add(this.DOSu1u1gv4);
            this.gridBand1.Columns.Add(this.colExpire);
            this.M4Upj0pbXf.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.TM9pQTT1Dy });
            this.M4Upj0pbXf.ContextMenuStrip = this.P6ppzWDFnZ;
            this.P6ppzWDFnZ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.aB9uUNP6De, this.aTHuRfoDEf, this.alNuavDJyr, this.Gy0ubdPhfK, this.jMYuBa5qWX, this.dkauHiaWu6, this.dOnuvFOQri, this.rGtuDAM3au, this.eJxuVHrwB5, this.DZNunmDc0i, this.qJiumCbgKJ, this.SRhucyQdum });
            // 
            // dlgGoodsView
            // 
            this.ClientSize = new System.Drawing.Size(900, 548);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.oZbuLbWY1G);
            this.Controls.Add(this.U4luQy9XYg);
            this.Controls.Add(this.duquj9Q0Tx);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.UiBpuHfk3W);
            this.Controls.Add(this.lblSpec);
            this.Controls.Add(this.B0PpYxkF6N);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.LHHp9bBUbF);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.VHBuTq5rSF);
            this.Controls.Add(this.lblPinyin);
            this.Controls.Add(this.Terp56hggA);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.WGEpNXpbJS);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.hLCpPVcEfQ);
            this.Controls.Add(this.Ujtpij7LD7);
            this.Controls.Add(this.i3iuIUpA5D);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.M4Upj0pbXf);
            this.Name = "dlgGoodsView";
            this.Text = "商品浏览";
            this.Load += new System.EventHandler(this.InitCtrl);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit oZbuLbWY1G;
        private DevExpress.XtraEditors.DateEdit U4luQy9XYg;
        private DevExpress.XtraEditors.DateEdit duquj9Q0Tx;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.ComboBoxEdit UiBpuHfk3W;
        private DevExpress.XtraEditors.LabelControl lblSpec;
        private DevExpress.XtraEditors.ComboBoxEdit B0PpYxkF6N;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.ComboBoxEdit LHHp9bBUbF;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit VHBuTq5rSF;
        private DevExpress.XtraEditors.LabelControl lblPinyin;
        private DevExpress.XtraEditors.TextEdit Terp56hggA;
        private DevExpress.XtraEditors.LabelControl lblNo;
        private DevExpress.XtraEditors.TextEdit WGEpNXpbJS;
        private DevExpress.XtraEditors.LabelControl lblModel;
        private DevExpress.XtraEditors.ComboBoxEdit hLCpPVcEfQ;
        private DevExpress.XtraEditors.CheckEdit Ujtpij7LD7;
        private DevExpress.XtraEditors.CheckEdit i3iuIUpA5D;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.GridControl M4Upj0pbXf;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView TM9pQTT1Dy;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CJOpy7WNa4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn tBAp7V918k;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpec;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn g4up0nUdBT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OPPptAaSXZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWholesale;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn swauOhji8S;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn VYnuyRIrp3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn YpHuew4XHe;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ltCprkeck3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn wiBp3VxX2j;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn YIBpqORFG3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn uXnuSQTC9Z;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn aDWpOkXwPq;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AYEpsAkFOR;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DOSu1u1gv4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpire;
        private System.Windows.Forms.ContextMenuStrip P6ppzWDFnZ;
        private System.Windows.Forms.ToolStripMenuItem aB9uUNP6De;
        private System.Windows.Forms.ToolStripMenuItem aTHuRfoDEf;
        private System.Windows.Forms.ToolStripMenuItem alNuavDJyr;
        private System.Windows.Forms.ToolStripMenuItem Gy0ubdPhfK;
        private System.Windows.Forms.ToolStripMenuItem jMYuBa5qWX;
        private System.Windows.Forms.ToolStripMenuItem dkauHiaWu6;
        private System.Windows.Forms.ToolStripMenuItem dOnuvFOQri;
        private System.Windows.Forms.ToolStripMenuItem rGtuDAM3au;
        private System.Windows.Forms.ToolStripMenuItem eJxuVHrwB5;
        private System.Windows.Forms.ToolStripMenuItem DZNunmDc0i;
        private System.Windows.Forms.ToolStripMenuItem qJiumCbgKJ;
        private System.Windows.Forms.ToolStripMenuItem SRhucyQdum;
        private bool yvJu55pBxf = false;
    }
}
