using System;
using zalbeVo.Basic;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using ZalneNex;
using ZalneNex.Db;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsIn : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Holds components that need disposing along with the dialog. It stays null unless
        /// something is put into it.
        /// </summary>
        private IContainer components = null;
        private LabelControl labelControl1;
        private TextEdit textEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit textEdit2;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private ComboBoxEdit comboBoxEdit1;
        private CalcEdit calcEdit1;
        private CalcEdit calcEdit2;
        private CalcEdit calcEdit3;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private MemoEdit memoEdit1;
        private DateEdit dateEdit1;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private ComboBoxEdit comboBoxEdit2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.CalcEdit calcEdit4;
        private LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit calcEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CalcEdit calcEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CalcEdit calcEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CalcEdit calcEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.CalcEdit calcEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.CalcEdit calcEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        /// <summary>
        /// Created when the field is declared, so the record is never null, even before any data is
        /// loaded. A new dialog therefore starts with an empty record rather than a missing one.
        /// </summary>
        private GoodsInInfo goodsInInfo = new GoodsInInfo();
        /// <summary>
        /// These four state fields start at false, 0, false and an empty string. This is the state
        /// of a newly built dialog before any record is assigned.
        /// </summary>
        private bool isEditMode = false;
        private long currentId = 0;
        private bool isLoading = false;
        private string currentCode = "";
        private DevExpress.XtraTab.XtraTabControl rQGoXm0sQU;
        private DevExpress.XtraTab.XtraTabPage hmMory8IBy;
        private DevExpress.XtraEditors.SimpleButton gyroyWlnM8;
        private DevExpress.XtraEditors.DateEdit GBXo3DEf0J;
        private DevExpress.XtraEditors.LabelControl TTBHnCF5Tw;
        private DevExpress.XtraEditors.TextEdit AI9oBXaCJj;
        private DevExpress.XtraEditors.GridLookUpEdit jtIoNNmfCq;
        private DevExpress.XtraEditors.TextEdit m5lolKajuD;
        private DevExpress.XtraEditors.CalcEdit qJBoQJp55y;
        private DevExpress.XtraEditors.CalcEdit hXro1TSrto;
        private DevExpress.XtraEditors.CalcEdit x4Po2rwLmT;
        private DevExpress.XtraEditors.CalcEdit x8moi7Ujj0;
        private DevExpress.XtraEditors.CalcEdit FQ8ouw2gmC;
        private DevExpress.XtraEditors.CalcEdit AXGo5k9XUb;
        private DevExpress.XtraEditors.CalcEdit u3po9DKcY8;
        private DevExpress.XtraEditors.TextEdit SATotDGgOB;
        private DevExpress.XtraEditors.ComboBoxEdit YWXoz8pXdI;
        private DevExpress.XtraEditors.ComboBoxEdit ti8ojRWNw0;
        private DevExpress.XtraEditors.ComboBoxEdit f0Jo7JmP9U;
        private DevExpress.XtraEditors.ComboBoxEdit Mb6HGbX3Ip;
        private DevExpress.XtraEditors.ComboBoxEdit jFIHLkab69;
        private DevExpress.XtraEditors.CalcEdit rtfoMWykYu;
        private DevExpress.XtraEditors.CalcEdit MnrokIvyZn;
        private DevExpress.XtraEditors.CheckEdit f0ZHH94UtR;
        private DevExpress.XtraEditors.DateEdit BHEHevSVuL;
        private DevExpress.XtraEditors.CalcEdit Sf0HIHwc9x;
        private DevExpress.XtraEditors.DateEdit WJEHbobhwr;
        private DevExpress.XtraEditors.TextEdit iZ7HaarDRr;
        private DevExpress.XtraEditors.CheckEdit I2ZHCUTFoL;
        private DevExpress.XtraEditors.CalcEdit DQpHUgGm8I;
        private GoodsInInfo T26HjI56hh = new GoodsInInfo();
        private bool r2kH1fuPDZ = true;
        private bool YZoHQMZopc = false;
        private long oRNHMbP9p3 = 0;
        private string tdGHSnrn2y = "";

        public dlgGoodsIn()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.rQGoXm0sQU = new DevExpress.XtraTab.XtraTabControl();
            this.hmMory8IBy = new DevExpress.XtraTab.XtraTabPage();
            this.gyroyWlnM8 = new DevExpress.XtraEditors.SimpleButton();
            this.GBXo3DEf0J = new DevExpress.XtraEditors.DateEdit();
            this.TTBHnCF5Tw = new DevExpress.XtraEditors.LabelControl();
            this.AI9oBXaCJj = new DevExpress.XtraEditors.TextEdit();
            this.jtIoNNmfCq = new DevExpress.XtraEditors.GridLookUpEdit();
            this.m5lolKajuD = new DevExpress.XtraEditors.TextEdit();
            this.qJBoQJp55y = new DevExpress.XtraEditors.CalcEdit();
            this.hXro1TSrto = new DevExpress.XtraEditors.CalcEdit();
            this.x4Po2rwLmT = new DevExpress.XtraEditors.CalcEdit();
            this.x8moi7Ujj0 = new DevExpress.XtraEditors.CalcEdit();
            this.FQ8ouw2gmC = new DevExpress.XtraEditors.CalcEdit();
            this.AXGo5k9XUb = new DevExpress.XtraEditors.CalcEdit();
            this.u3po9DKcY8 = new DevExpress.XtraEditors.CalcEdit();
            this.SATotDGgOB = new DevExpress.XtraEditors.TextEdit();
            this.YWXoz8pXdI = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ti8ojRWNw0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.f0Jo7JmP9U = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Mb6HGbX3Ip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.jFIHLkab69 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rtfoMWykYu = new DevExpress.XtraEditors.CalcEdit();
            this.MnrokIvyZn = new DevExpress.XtraEditors.CalcEdit();
            this.f0ZHH94UtR = new DevExpress.XtraEditors.CheckEdit();
            this.BHEHevSVuL = new DevExpress.XtraEditors.DateEdit();
            this.Sf0HIHwc9x = new DevExpress.XtraEditors.CalcEdit();
            this.WJEHbobhwr = new DevExpress.XtraEditors.DateEdit();
            this.iZ7HaarDRr = new DevExpress.XtraEditors.TextEdit();
            this.I2ZHCUTFoL = new DevExpress.XtraEditors.CheckEdit();
            this.DQpHUgGm8I = new DevExpress.XtraEditors.CalcEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tpBase.Controls.Add(this.rQGoXm0sQU);
            this.rQGoXm0sQU.Location = new System.Drawing.Point(0, 0);
            this.rQGoXm0sQU.Name = "rQGoXm0sQU";
            this.rQGoXm0sQU.Size = new System.Drawing.Size(510, 230);
            this.rQGoXm0sQU.TabPages.Add(this.hmMory8IBy);
            this.rQGoXm0sQU.TabPages.Add(this.xtraTabPage2);
            this.hmMory8IBy.Name = "hmMory8IBy";
            this.hmMory8IBy.Text = "商品";
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "供应商";
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "日期";
            this.hmMory8IBy.Controls.Add(this.labelControl1);
            this.GBXo3DEf0J.Location = new System.Drawing.Point(80, 10);
            this.GBXo3DEf0J.Name = "GBXo3DEf0J";
            this.GBXo3DEf0J.Size = new System.Drawing.Size(160, 20);
            this.GBXo3DEf0J.TabIndex = 0;
            this.hmMory8IBy.Controls.Add(this.GBXo3DEf0J);
            this.TTBHnCF5Tw.Location = new System.Drawing.Point(260, 10);
            this.TTBHnCF5Tw.Name = "TTBHnCF5Tw";
            this.TTBHnCF5Tw.Size = new System.Drawing.Size(160, 20);
            this.TTBHnCF5Tw.TabIndex = 1;
            this.hmMory8IBy.Controls.Add(this.TTBHnCF5Tw);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2.Location = new System.Drawing.Point(10, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "编号";
            this.hmMory8IBy.Controls.Add(this.labelControl2);
            this.AI9oBXaCJj.Location = new System.Drawing.Point(80, 38);
            this.AI9oBXaCJj.Name = "AI9oBXaCJj";
            this.AI9oBXaCJj.Size = new System.Drawing.Size(160, 20);
            this.AI9oBXaCJj.TabIndex = 2;
            this.hmMory8IBy.Controls.Add(this.AI9oBXaCJj);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3.Location = new System.Drawing.Point(260, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "品名";
            this.hmMory8IBy.Controls.Add(this.labelControl3);
            this.jtIoNNmfCq.Location = new System.Drawing.Point(330, 38);
            this.jtIoNNmfCq.Name = "jtIoNNmfCq";
            this.jtIoNNmfCq.Size = new System.Drawing.Size(160, 20);
            this.jtIoNNmfCq.TabIndex = 3;
            this.hmMory8IBy.Controls.Add(this.jtIoNNmfCq);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4.Location = new System.Drawing.Point(10, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "货号";
            this.hmMory8IBy.Controls.Add(this.labelControl4);
            this.m5lolKajuD.Location = new System.Drawing.Point(80, 66);
            this.m5lolKajuD.Name = "m5lolKajuD";
            this.m5lolKajuD.Size = new System.Drawing.Size(160, 20);
            this.m5lolKajuD.TabIndex = 4;
            this.hmMory8IBy.Controls.Add(this.m5lolKajuD);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5.Location = new System.Drawing.Point(260, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "数量";
            this.hmMory8IBy.Controls.Add(this.labelControl5);
            this.qJBoQJp55y.Location = new System.Drawing.Point(330, 66);
            this.qJBoQJp55y.Name = "qJBoQJp55y";
            this.qJBoQJp55y.Size = new System.Drawing.Size(160, 20);
            this.qJBoQJp55y.TabIndex = 5;
            this.hmMory8IBy.Controls.Add(this.qJBoQJp55y);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6.Location = new System.Drawing.Point(10, 97);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "进价";
            this.hmMory8IBy.Controls.Add(this.labelControl6);
            this.hXro1TSrto.Location = new System.Drawing.Point(80, 94);
            this.hXro1TSrto.Name = "hXro1TSrto";
            this.hXro1TSrto.Size = new System.Drawing.Size(160, 20);
            this.hXro1TSrto.TabIndex = 6;
            this.hmMory8IBy.Controls.Add(this.hXro1TSrto);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7.Location = new System.Drawing.Point(260, 97);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "金额";
            this.hmMory8IBy.Controls.Add(this.labelControl7);
            this.x4Po2rwLmT.Location = new System.Drawing.Point(330, 94);
            this.x4Po2rwLmT.Name = "x4Po2rwLmT";
            this.x4Po2rwLmT.Size = new System.Drawing.Size(160, 20);
            this.x4Po2rwLmT.TabIndex = 7;
            this.hmMory8IBy.Controls.Add(this.x4Po2rwLmT);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8.Location = new System.Drawing.Point(10, 125);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "优惠金额";
            this.hmMory8IBy.Controls.Add(this.labelControl8);
            this.x8moi7Ujj0.Location = new System.Drawing.Point(80, 122);
            this.x8moi7Ujj0.Name = "x8moi7Ujj0";
            this.x8moi7Ujj0.Size = new System.Drawing.Size(160, 20);
            this.x8moi7Ujj0.TabIndex = 8;
            this.hmMory8IBy.Controls.Add(this.x8moi7Ujj0);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9.Location = new System.Drawing.Point(260, 125);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "应付";
            this.hmMory8IBy.Controls.Add(this.labelControl9);
            this.FQ8ouw2gmC.Location = new System.Drawing.Point(330, 122);
            this.FQ8ouw2gmC.Name = "FQ8ouw2gmC";
            this.FQ8ouw2gmC.Size = new System.Drawing.Size(160, 20);
            this.FQ8ouw2gmC.TabIndex = 9;
            this.hmMory8IBy.Controls.Add(this.FQ8ouw2gmC);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10.Location = new System.Drawing.Point(10, 153);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "付款";
            this.hmMory8IBy.Controls.Add(this.labelControl10);
            this.AXGo5k9XUb.Location = new System.Drawing.Point(80, 150);
            this.AXGo5k9XUb.Name = "AXGo5k9XUb";
            this.AXGo5k9XUb.Size = new System.Drawing.Size(160, 20);
            this.AXGo5k9XUb.TabIndex = 10;
            this.hmMory8IBy.Controls.Add(this.AXGo5k9XUb);
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11.Location = new System.Drawing.Point(260, 153);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "尚欠";
            this.hmMory8IBy.Controls.Add(this.labelControl11);
            this.u3po9DKcY8.Location = new System.Drawing.Point(330, 150);
            this.u3po9DKcY8.Name = "u3po9DKcY8";
            this.u3po9DKcY8.Size = new System.Drawing.Size(160, 20);
            this.u3po9DKcY8.TabIndex = 11;
            this.hmMory8IBy.Controls.Add(this.u3po9DKcY8);
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12.Location = new System.Drawing.Point(10, 181);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "备注";
            this.hmMory8IBy.Controls.Add(this.labelControl12);
            this.SATotDGgOB.Location = new System.Drawing.Point(80, 178);
            this.SATotDGgOB.Name = "SATotDGgOB";
            this.SATotDGgOB.Size = new System.Drawing.Size(160, 20);
            this.SATotDGgOB.TabIndex = 12;
            this.hmMory8IBy.Controls.Add(this.SATotDGgOB);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13.Location = new System.Drawing.Point(10, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "供应商";
            this.xtraTabPage2.Controls.Add(this.labelControl13);
            this.YWXoz8pXdI.Location = new System.Drawing.Point(80, 10);
            this.YWXoz8pXdI.Name = "YWXoz8pXdI";
            this.YWXoz8pXdI.Size = new System.Drawing.Size(160, 20);
            this.YWXoz8pXdI.TabIndex = 0;
            this.xtraTabPage2.Controls.Add(this.YWXoz8pXdI);
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14.Location = new System.Drawing.Point(260, 13);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "类别";
            this.xtraTabPage2.Controls.Add(this.labelControl14);
            this.ti8ojRWNw0.Location = new System.Drawing.Point(330, 10);
            this.ti8ojRWNw0.Name = "ti8ojRWNw0";
            this.ti8ojRWNw0.Size = new System.Drawing.Size(160, 20);
            this.ti8ojRWNw0.TabIndex = 1;
            this.xtraTabPage2.Controls.Add(this.ti8ojRWNw0);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15.Location = new System.Drawing.Point(10, 41);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "规格";
            this.xtraTabPage2.Controls.Add(this.labelControl15);
            this.f0Jo7JmP9U.Location = new System.Drawing.Point(80, 38);
            this.f0Jo7JmP9U.Name = "f0Jo7JmP9U";
            this.f0Jo7JmP9U.Size = new System.Drawing.Size(160, 20);
            this.f0Jo7JmP9U.TabIndex = 2;
            this.xtraTabPage2.Controls.Add(this.f0Jo7JmP9U);
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16.Location = new System.Drawing.Point(260, 41);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "品牌";
            this.xtraTabPage2.Controls.Add(this.labelControl16);
            this.Mb6HGbX3Ip.Location = new System.Drawing.Point(330, 38);
            this.Mb6HGbX3Ip.Name = "Mb6HGbX3Ip";
            this.Mb6HGbX3Ip.Size = new System.Drawing.Size(160, 20);
            this.Mb6HGbX3Ip.TabIndex = 3;
            this.xtraTabPage2.Controls.Add(this.Mb6HGbX3Ip);
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17.Location = new System.Drawing.Point(10, 69);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "单位";
            this.xtraTabPage2.Controls.Add(this.labelControl17);
            this.jFIHLkab69.Location = new System.Drawing.Point(80, 66);
            this.jFIHLkab69.Name = "jFIHLkab69";
            this.jFIHLkab69.Size = new System.Drawing.Size(160, 20);
            this.jFIHLkab69.TabIndex = 4;
            this.xtraTabPage2.Controls.Add(this.jFIHLkab69);
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18.Location = new System.Drawing.Point(260, 69);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "零售价";
            this.xtraTabPage2.Controls.Add(this.labelControl18);
            this.rtfoMWykYu.Location = new System.Drawing.Point(330, 66);
            this.rtfoMWykYu.Name = "rtfoMWykYu";
            this.rtfoMWykYu.Size = new System.Drawing.Size(160, 20);
            this.rtfoMWykYu.TabIndex = 5;
            this.xtraTabPage2.Controls.Add(this.rtfoMWykYu);
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19.Location = new System.Drawing.Point(10, 97);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "批发价";
            this.xtraTabPage2.Controls.Add(this.labelControl19);
            this.MnrokIvyZn.Location = new System.Drawing.Point(80, 94);
            this.MnrokIvyZn.Name = "MnrokIvyZn";
            this.MnrokIvyZn.Size = new System.Drawing.Size(160, 20);
            this.MnrokIvyZn.TabIndex = 6;
            this.xtraTabPage2.Controls.Add(this.MnrokIvyZn);
            this.f0ZHH94UtR.Location = new System.Drawing.Point(260, 94);
            this.f0ZHH94UtR.Name = "f0ZHH94UtR";
            this.f0ZHH94UtR.Size = new System.Drawing.Size(160, 20);
            this.f0ZHH94UtR.TabIndex = 7;
            this.xtraTabPage2.Controls.Add(this.f0ZHH94UtR);
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20.Location = new System.Drawing.Point(10, 125);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "生产日期";
            this.xtraTabPage2.Controls.Add(this.labelControl20);
            this.BHEHevSVuL.Location = new System.Drawing.Point(80, 122);
            this.BHEHevSVuL.Name = "BHEHevSVuL";
            this.BHEHevSVuL.Size = new System.Drawing.Size(160, 20);
            this.BHEHevSVuL.TabIndex = 8;
            this.xtraTabPage2.Controls.Add(this.BHEHevSVuL);
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21.Location = new System.Drawing.Point(260, 125);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "保质期";
            this.xtraTabPage2.Controls.Add(this.labelControl21);
            this.Sf0HIHwc9x.Location = new System.Drawing.Point(330, 122);
            this.Sf0HIHwc9x.Name = "Sf0HIHwc9x";
            this.Sf0HIHwc9x.Size = new System.Drawing.Size(160, 20);
            this.Sf0HIHwc9x.TabIndex = 9;
            this.xtraTabPage2.Controls.Add(this.Sf0HIHwc9x);
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22.Location = new System.Drawing.Point(10, 153);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Text = "到期日期";
            this.xtraTabPage2.Controls.Add(this.labelControl22);
            this.WJEHbobhwr.Location = new System.Drawing.Point(80, 150);
            this.WJEHbobhwr.Name = "WJEHbobhwr";
            this.WJEHbobhwr.Size = new System.Drawing.Size(160, 20);
            this.WJEHbobhwr.TabIndex = 10;
            this.xtraTabPage2.Controls.Add(this.WJEHbobhwr);
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23.Location = new System.Drawing.Point(260, 153);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Text = "生产批号";
            this.xtraTabPage2.Controls.Add(this.labelControl23);
            this.iZ7HaarDRr.Location = new System.Drawing.Point(330, 150);
            this.iZ7HaarDRr.Name = "iZ7HaarDRr";
            this.iZ7HaarDRr.Size = new System.Drawing.Size(160, 20);
            this.iZ7HaarDRr.TabIndex = 11;
            this.xtraTabPage2.Controls.Add(this.iZ7HaarDRr);
            this.I2ZHCUTFoL.Location = new System.Drawing.Point(10, 178);
            this.I2ZHCUTFoL.Name = "I2ZHCUTFoL";
            this.I2ZHCUTFoL.Size = new System.Drawing.Size(160, 20);
            this.I2ZHCUTFoL.TabIndex = 12;
            this.xtraTabPage2.Controls.Add(this.I2ZHCUTFoL);
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24.Location = new System.Drawing.Point(260, 181);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Text = "库存报警";
            this.xtraTabPage2.Controls.Add(this.labelControl24);
            this.DQpHUgGm8I.Location = new System.Drawing.Point(330, 178);
            this.DQpHUgGm8I.Name = "DQpHUgGm8I";
            this.DQpHUgGm8I.Size = new System.Drawing.Size(160, 20);
            this.DQpHUgGm8I.TabIndex = 13;
            this.xtraTabPage2.Controls.Add(this.DQpHUgGm8I);
            this.TTBHnCF5Tw.Size = new System.Drawing.Size(230, 20);
            this.f0ZHH94UtR.Properties.Caption = "使用保质期";
            this.I2ZHCUTFoL.Properties.Caption = "使用库存报警";
            this.btnSave.Visible = false;
            this.btnCancel.Location = new System.Drawing.Point(344, 236);
            this.gyroyWlnM8.Location = new System.Drawing.Point(19, 236);
            this.gyroyWlnM8.Name = "gyroyWlnM8";
            this.gyroyWlnM8.Size = new System.Drawing.Size(120, 24);
            this.gyroyWlnM8.Text = "保存";
            this.gyroyWlnM8.Click += new System.EventHandler(this.btnSave_Click);
            this.tpBase.Controls.Add(this.gyroyWlnM8);
            this.AI9oBXaCJj.EditValueChanged += new System.EventHandler(this.cmbSupplier_EditValueChanged);
            this.qJBoQJp55y.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.hXro1TSrto.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.x4Po2rwLmT.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.x8moi7Ujj0.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.FQ8ouw2gmC.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.AXGo5k9XUb.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.KeyPreview = true;
            this.ClientSize = new System.Drawing.Size(516, 300);
            this.Name = "dlgGoodsIn";
            this.Text = "单品入库";
            this.Load += new System.EventHandler(this.dlgGoodsIn_Load);
        }

        /// <summary>
        /// 金额 = 数量 × 进价, 应付 = 金额 − 优惠, 付款 follows 应付, 尚欠 = 应付 − 付款.
        /// </summary>
        private void Amount_EditValueChanged(object sender, EventArgs e)
        {
            if (sender == qJBoQJp55y || sender == hXro1TSrto)
                x4Po2rwLmT.Value = qJBoQJp55y.Value * hXro1TSrto.Value;
            else if (sender == x4Po2rwLmT || sender == x8moi7Ujj0)
                FQ8ouw2gmC.Value = x4Po2rwLmT.Value - x8moi7Ujj0.Value;
            else if (sender == FQ8ouw2gmC)
                AXGo5k9XUb.Value = FQ8ouw2gmC.Value;
            u3po9DKcY8.Value = FQ8ouw2gmC.Value - AXGo5k9XUb.Value;
        }

        /// <summary>
        /// Fills the goods fields from the goods picked by code (bByCode) or in the lookup.
        /// </summary>
        private void mtboFXnXcc(bool bByCode)
        {
            GoodsInfo goods = bByCode ? DataCRUD.GetGoodsInfo(AI9oBXaCJj.Text.Trim(), 0L)
                : DataCRUD.GetGoodsInfo("", jtIoNNmfCq.EditValue is long ? (long)jtIoNNmfCq.EditValue : 0L);
            if (goods == null)
                return;
            if (bByCode)
                jtIoNNmfCq.EditValue = goods.GoodsID;
            else
                AI9oBXaCJj.Text = goods.编号;
            m5lolKajuD.Text = goods.货号;
            jFIHLkab69.Text = goods.单位;
            f0Jo7JmP9U.Text = goods.规格;
            ti8ojRWNw0.Text = goods.类别;
            Mb6HGbX3Ip.Text = goods.品牌;
            hXro1TSrto.Value = (decimal)goods.进价;
            rtfoMWykYu.Value = (decimal)goods.零售价;
            MnrokIvyZn.Value = (decimal)goods.批发价;
            f0ZHH94UtR.Checked = goods.使用保质期 > 0L;
            BHEHevSVuL.EditValue = goods.生产日期;
            Sf0HIHwc9x.Value = goods.保质期;
            WJEHbobhwr.EditValue = goods.到期日期;
            iZ7HaarDRr.Text = goods.生产批号;
            I2ZHCUTFoL.Checked = goods.使用库存报警 > 0L;
            DQpHUgGm8I.Value = (decimal)goods.库存报警;
        }
        /// <summary>
        /// Releases the dialog's resources. When disposing is true the call came from Dispose() and
        /// managed components may be touched. When it is false the call came from the finalizer, so
        /// other managed objects must not be used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container can stay null when nothing was registered in it. The null
            // check keeps Dispose from throwing in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Runs every time, even when components is null, so the base dialog still releases its
            // own controls and handle. Keeping it last means nothing here is used after the base
            // class has torn down.
            base.Dispose(disposing);
        }
    }
}
