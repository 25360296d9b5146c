/*
 * Shows a grid of supplier rows with a filter panel below it, loading the table from
 * DataCRUD.GetSupplierInfo and narrowing it in place through the DataTable's
 * DefaultView.RowFilter. Each filter editor's change event runs Filter, and RefreshTheData reloads
 * the table, reapplies the filter and restores the focused and top rows. The m_bLoaded flag, set
 * near the end of the Load handler, stops both from running while the form is being set up or its
 * filters are being cleared. Add, edit and delete first check a permission through
 * DataUser.HasPowerWithMsg, and the popup menu items and a grid double-click reuse the button
 * handlers.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ZalneNex.Interface;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace zalbeVo.Report
{
	public class dlgSupplierList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupFilter;
		private DevExpress.XtraEditors.ComboBoxEdit cmbType;
		private DevExpress.XtraEditors.LabelControl lblType;
		private DevExpress.XtraEditors.TextEdit txtFilter5;
		private DevExpress.XtraEditors.LabelControl lblFilter5;
		private DevExpress.XtraEditors.SimpleButton btnExtra;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraEditors.SimpleButton btnEdit;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraEditors.SimpleButton btnReset;
		private DevExpress.XtraEditors.SimpleButton btnExport;
		private DevExpress.XtraEditors.SimpleButton btnPrint;
		private System.Windows.Forms.ContextMenuStrip popupMenu;
		private System.Windows.Forms.ToolStripSeparator menuSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuAdd;
		private System.Windows.Forms.ToolStripMenuItem menuEdit;
		private System.Windows.Forms.ToolStripMenuItem menuDelete;
		private System.Windows.Forms.ToolStripSeparator menuSeparator2;
		private System.Windows.Forms.ToolStripMenuItem menuPrint;
		private System.Windows.Forms.ToolStripMenuItem menuExport;
		private System.Windows.Forms.ToolStripSeparator menuSeparator3;
		private System.Windows.Forms.ToolStripMenuItem menuExtra;
		private GridView gridView;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private DevExpress.XtraGrid.GridControl gridControl;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private GridColumn gridColumn1;
		private GridColumn gridColumn9;
		private GridColumn gridColumn7;
		private GridColumn gridColumn8;
		private GridColumn gridColumn13;
		private DevExpress.XtraEditors.TextEdit txtFilter2;
		private DevExpress.XtraEditors.LabelControl lblFilter2;
		private System.Windows.Forms.ToolStripMenuItem menuCopy;
		private GridColumn gridColumn10;
		private GridColumn gridColumn11;
		private DevExpress.XtraEditors.TextEdit txtFilter1;
		private DevExpress.XtraEditors.LabelControl lblFilter1;
		private DevExpress.XtraEditors.TextEdit txtFilter4;
		private DevExpress.XtraEditors.TextEdit txtFilter3;
		private DevExpress.XtraEditors.LabelControl lblFilter4;
		private DevExpress.XtraEditors.LabelControl lblFilter3;
		private System.Windows.Forms.ToolStripMenuItem menuRecPay;
		private GridColumn gridColumn14;
		private GridColumn gridColumn15;
		private GridColumn gridColumn16;
		private GridColumn gridColumn17;
		private GridColumn gridColumn20;
		private GridColumn gridColumn12;
		private GridColumn gridColumn18;
		private GridColumn gridColumn19;
		private DevExpress.XtraEditors.SimpleButton btnRecPay;
		/// <summary>
		/// Gates RefreshTheData and Filter: while false, both return at once, so change events
		/// fired during setup or a reset do no work.
		/// </summary>
		private bool m_bLoaded;

		public dlgSupplierList()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every caption, name, column field and filter format in this form is looked up by numeric
		/// id through this one helper.
		/// </summary>
		private static string Res(int id)
		{
			return GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(id);
		}

		/// <summary>
		/// Builds the controls and wires their events: each filter editor's EditValueChanged goes
		/// to FilterChanged, and the buttons, the grid double-click and the form Load get their
		/// handlers. The grid footer shows a count on the second column and sums on columns 14 to
		/// 20.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTipRecPay = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItemRecPay = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTipReset = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItemReset = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTipExport = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItemExport = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTipPrint = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItemPrint = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTipExtra = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItemExtra = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTipDelete = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItemDelete = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTipEdit = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItemEdit = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTipAdd = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItemAdd = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTipType = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItemType = new DevExpress.Utils.ToolTipItem();
			this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuRecPay = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuExtra = new System.Windows.Forms.ToolStripMenuItem();
			this.groupFilter = new DevExpress.XtraEditors.GroupControl();
			this.btnRecPay = new DevExpress.XtraEditors.SimpleButton();
			this.btnReset = new DevExpress.XtraEditors.SimpleButton();
			this.btnExport = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
			this.btnExtra = new DevExpress.XtraEditors.SimpleButton();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblType = new DevExpress.XtraEditors.LabelControl();
			this.txtFilter2 = new DevExpress.XtraEditors.TextEdit();
			this.txtFilter1 = new DevExpress.XtraEditors.TextEdit();
			this.txtFilter4 = new DevExpress.XtraEditors.TextEdit();
			this.txtFilter3 = new DevExpress.XtraEditors.TextEdit();
			this.txtFilter5 = new DevExpress.XtraEditors.TextEdit();
			this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
			this.lblFilter1 = new DevExpress.XtraEditors.LabelControl();
			this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
			this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
			this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.popupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupFilter)).BeginInit();
			this.groupFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			this.SuspendLayout();
			// 
			// popupMenu
			// 
			this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuRecPay,
				this.menuSeparator1,
				this.menuAdd,
				this.menuEdit,
				this.menuDelete,
				this.menuSeparator2,
				this.menuCopy,
				this.menuPrint,
				this.menuExport,
				this.menuSeparator3,
				this.menuExtra});
			this.popupMenu.Name = Res(14492);
			this.popupMenu.Size = new System.Drawing.Size(154, 198);
			// 
			// menuRecPay
			// 
			this.menuRecPay.Name = Res(38286);
			this.menuRecPay.Size = new System.Drawing.Size(153, 22);
			this.menuRecPay.Text = Res(39016);
			// 
			// menuSeparator1
			// 
			this.menuSeparator1.Name = Res(25798);
			this.menuSeparator1.Size = new System.Drawing.Size(150, 6);
			// 
			// menuAdd
			// 
			this.menuAdd.Name = Res(50256);
			this.menuAdd.Size = new System.Drawing.Size(153, 22);
			this.menuAdd.Text = Res(50270);
			// 
			// menuEdit
			// 
			this.menuEdit.Name = Res(50286);
			this.menuEdit.Size = new System.Drawing.Size(153, 22);
			this.menuEdit.Text = Res(5082);
			// 
			// menuDelete
			// 
			this.menuDelete.Name = Res(14592);
			this.menuDelete.Size = new System.Drawing.Size(153, 22);
			this.menuDelete.Text = Res(5042);
			// 
			// menuSeparator2
			// 
			this.menuSeparator2.Name = Res(14606);
			this.menuSeparator2.Size = new System.Drawing.Size(150, 6);
			// 
			// menuCopy
			// 
			this.menuCopy.Name = Res(38350);
			this.menuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.menuCopy.Size = new System.Drawing.Size(153, 22);
			this.menuCopy.Text = Res(7126);
			// 
			// menuPrint
			// 
			this.menuPrint.Name = Res(14648);
			this.menuPrint.Size = new System.Drawing.Size(153, 22);
			this.menuPrint.Text = Res(12576);
			// 
			// menuExport
			// 
			this.menuExport.Name = Res(14662);
			this.menuExport.Size = new System.Drawing.Size(153, 22);
			this.menuExport.Text = Res(12504);
			// 
			// menuSeparator3
			// 
			this.menuSeparator3.Name = Res(14676);
			this.menuSeparator3.Size = new System.Drawing.Size(150, 6);
			// 
			// menuExtra
			// 
			this.menuExtra.Name = Res(14718);
			this.menuExtra.Size = new System.Drawing.Size(153, 22);
			this.menuExtra.Text = Res(12646);
			// 
			// groupFilter
			// 
			this.groupFilter.Controls.Add(this.btnRecPay);
			this.groupFilter.Controls.Add(this.btnReset);
			this.groupFilter.Controls.Add(this.btnExport);
			this.groupFilter.Controls.Add(this.btnPrint);
			this.groupFilter.Controls.Add(this.btnExtra);
			this.groupFilter.Controls.Add(this.btnDelete);
			this.groupFilter.Controls.Add(this.btnEdit);
			this.groupFilter.Controls.Add(this.btnAdd);
			this.groupFilter.Controls.Add(this.cmbType);
			this.groupFilter.Controls.Add(this.lblType);
			this.groupFilter.Controls.Add(this.txtFilter2);
			this.groupFilter.Controls.Add(this.txtFilter1);
			this.groupFilter.Controls.Add(this.txtFilter4);
			this.groupFilter.Controls.Add(this.txtFilter3);
			this.groupFilter.Controls.Add(this.txtFilter5);
			this.groupFilter.Controls.Add(this.lblFilter4);
			this.groupFilter.Controls.Add(this.lblFilter1);
			this.groupFilter.Controls.Add(this.lblFilter3);
			this.groupFilter.Controls.Add(this.lblFilter2);
			this.groupFilter.Controls.Add(this.lblFilter5);
			this.groupFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupFilter.Location = new System.Drawing.Point(0, 410);
			this.groupFilter.Name = Res(48);
			this.groupFilter.Size = new System.Drawing.Size(984, 85);
			this.groupFilter.TabIndex = 1;
			this.groupFilter.Text = Res(13244);
			// 
			// btnRecPay
			// 
			this.btnRecPay.Location = new System.Drawing.Point(606, 26);
			this.btnRecPay.Name = Res(38980);
			this.btnRecPay.Size = new System.Drawing.Size(96, 23);
			toolTipItemRecPay.Text = Res(39000);
			superToolTipRecPay.Items.Add(toolTipItemRecPay);
			this.btnRecPay.SuperTip = superToolTipRecPay;
			this.btnRecPay.TabIndex = 12;
			this.btnRecPay.Text = Res(39016);
			this.btnRecPay.Click += new System.EventHandler(this.btnRecPay_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(606, 55);
			this.btnReset.Name = Res(38364);
			this.btnReset.Size = new System.Drawing.Size(96, 23);
			toolTipItemReset.Text = Res(14164);
			superToolTipReset.Items.Add(toolTipItemReset);
			this.btnReset.SuperTip = superToolTipReset;
			this.btnReset.TabIndex = 16;
			this.btnReset.Text = Res(14214);
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(897, 55);
			this.btnExport.Name = Res(13900);
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			toolTipItemExport.Text = Res(38388);
			superToolTipExport.Items.Add(toolTipItemExport);
			this.btnExport.SuperTip = superToolTipExport;
			this.btnExport.TabIndex = 19;
			this.btnExport.Text = Res(12504);
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(897, 26);
			this.btnPrint.Name = Res(13966);
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			toolTipItemPrint.Text = Res(38420);
			superToolTipPrint.Items.Add(toolTipItemPrint);
			this.btnPrint.SuperTip = superToolTipPrint;
			this.btnPrint.TabIndex = 15;
			this.btnPrint.Text = Res(12576);
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnExtra
			// 
			this.btnExtra.Image = zalbeVo.Properties.Resources.XKDRxfW9ls();
			this.btnExtra.Location = new System.Drawing.Point(807, 55);
			this.btnExtra.Name = Res(14022);
			this.btnExtra.Size = new System.Drawing.Size(75, 23);
			toolTipItemExtra.Text = Res(14054);
			superToolTipExtra.Items.Add(toolTipItemExtra);
			this.btnExtra.SuperTip = superToolTipExtra;
			this.btnExtra.TabIndex = 18;
			this.btnExtra.Text = Res(12646);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(717, 55);
			this.btnDelete.Name = Res(14082);
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			toolTipItemDelete.Text = Res(50300);
			superToolTipDelete.Items.Add(toolTipItemDelete);
			this.btnDelete.SuperTip = superToolTipDelete;
			this.btnDelete.TabIndex = 17;
			this.btnDelete.Text = Res(5042);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(807, 26);
			this.btnEdit.Name = Res(43088);
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			toolTipItemEdit.Text = Res(50398);
			superToolTipEdit.Items.Add(toolTipItemEdit);
			this.btnEdit.SuperTip = superToolTipEdit;
			this.btnEdit.TabIndex = 14;
			this.btnEdit.Text = Res(5082);
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(717, 26);
			this.btnAdd.Name = Res(50420);
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			toolTipItemAdd.Text = Res(39000);
			superToolTipAdd.Items.Add(toolTipItemAdd);
			this.btnAdd.SuperTip = superToolTipAdd;
			this.btnAdd.TabIndex = 13;
			this.btnAdd.Text = Res(50270);
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// cmbType
			// 
			this.cmbType.EnterMoveNextControl = true;
			this.cmbType.Location = new System.Drawing.Point(51, 28);
			this.cmbType.Name = Res(50440);
			this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbType.Properties.DropDownRows = 20;
			this.cmbType.Size = new System.Drawing.Size(133, 21);
			toolTipItemType.Text = Res(38686);
			superToolTipType.Items.Add(toolTipItemType);
			this.cmbType.SuperTip = superToolTipType;
			this.cmbType.TabIndex = 1;
			this.cmbType.EditValueChanged += new System.EventHandler(this.FilterChanged);
			// 
			// lblType
			// 
			this.lblType.Location = new System.Drawing.Point(10, 31);
			this.lblType.Name = Res(1824);
			this.lblType.Size = new System.Drawing.Size(36, 14);
			this.lblType.TabIndex = 0;
			this.lblType.Text = Res(50472);
			// 
			// txtFilter2
			// 
			this.txtFilter2.EnterMoveNextControl = true;
			this.txtFilter2.Location = new System.Drawing.Point(448, 28);
			this.txtFilter2.Name = Res(50482);
			this.txtFilter2.Properties.NullText = Res(50510);
			this.txtFilter2.Size = new System.Drawing.Size(126, 21);
			this.txtFilter2.TabIndex = 5;
			this.txtFilter2.EditValueChanged += new System.EventHandler(this.FilterChanged);
			// 
			// txtFilter1
			// 
			this.txtFilter1.EnterMoveNextControl = true;
			this.txtFilter1.Location = new System.Drawing.Point(238, 28);
			this.txtFilter1.Name = Res(50524);
			this.txtFilter1.Properties.NullText = Res(4430);
			this.txtFilter1.Size = new System.Drawing.Size(126, 21);
			this.txtFilter1.TabIndex = 3;
			this.txtFilter1.EditValueChanged += new System.EventHandler(this.FilterChanged);
			// 
			// txtFilter4
			// 
			this.txtFilter4.EnterMoveNextControl = true;
			this.txtFilter4.Location = new System.Drawing.Point(238, 55);
			this.txtFilter4.Name = Res(14430);
			this.txtFilter4.Size = new System.Drawing.Size(126, 21);
			this.txtFilter4.TabIndex = 9;
			this.txtFilter4.EditValueChanged += new System.EventHandler(this.FilterChanged);
			// 
			// txtFilter3
			// 
			this.txtFilter3.EnterMoveNextControl = true;
			this.txtFilter3.Location = new System.Drawing.Point(51, 55);
			this.txtFilter3.Name = Res(50548);
			this.txtFilter3.Size = new System.Drawing.Size(133, 21);
			this.txtFilter3.TabIndex = 7;
			this.txtFilter3.EditValueChanged += new System.EventHandler(this.FilterChanged);
			// 
			// txtFilter5
			// 
			this.txtFilter5.EnterMoveNextControl = true;
			this.txtFilter5.Location = new System.Drawing.Point(448, 55);
			this.txtFilter5.Name = Res(50572);
			this.txtFilter5.Properties.NullText = Res(50596);
			this.txtFilter5.Size = new System.Drawing.Size(126, 21);
			this.txtFilter5.TabIndex = 11;
			this.txtFilter5.EditValueChanged += new System.EventHandler(this.FilterChanged);
			// 
			// lblFilter4
			// 
			this.lblFilter4.Location = new System.Drawing.Point(196, 58);
			this.lblFilter4.Name = Res(1228);
			this.lblFilter4.Size = new System.Drawing.Size(36, 14);
			this.lblFilter4.TabIndex = 8;
			this.lblFilter4.Text = Res(12268);
			// 
			// lblFilter1
			// 
			this.lblFilter1.Location = new System.Drawing.Point(196, 31);
			this.lblFilter1.Name = Res(1920);
			this.lblFilter1.Size = new System.Drawing.Size(36, 14);
			this.lblFilter1.TabIndex = 2;
			this.lblFilter1.Text = Res(50610);
			// 
			// lblFilter3
			// 
			this.lblFilter3.Location = new System.Drawing.Point(10, 58);
			this.lblFilter3.Name = Res(1418);
			this.lblFilter3.Size = new System.Drawing.Size(36, 14);
			this.lblFilter3.TabIndex = 6;
			this.lblFilter3.Text = Res(50620);
			// 
			// lblFilter2
			// 
			this.lblFilter2.Location = new System.Drawing.Point(382, 31);
			this.lblFilter2.Name = Res(1664);
			this.lblFilter2.Size = new System.Drawing.Size(60, 14);
			this.lblFilter2.TabIndex = 4;
			this.lblFilter2.Text = Res(50630);
			// 
			// lblFilter5
			// 
			this.lblFilter5.Location = new System.Drawing.Point(406, 58);
			this.lblFilter5.Name = Res(1498);
			this.lblFilter5.Size = new System.Drawing.Size(36, 14);
			this.lblFilter5.TabIndex = 10;
			this.lblFilter5.Text = Res(50644);
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumn1,
				this.gridColumn2,
				this.gridColumn3,
				this.gridColumn4,
				this.gridColumn5,
				this.gridColumn6,
				this.gridColumn7,
				this.gridColumn8,
				this.gridColumn9,
				this.gridColumn10,
				this.gridColumn11,
				this.gridColumn12,
				this.gridColumn13,
				this.gridColumn14,
				this.gridColumn15,
				this.gridColumn16,
				this.gridColumn17,
				this.gridColumn18,
				this.gridColumn19,
				this.gridColumn20});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = Res(14760);
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowFooter = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = Res(38440);
			this.gridColumn1.FieldName = Res(38440);
			this.gridColumn1.Name = Res(43620);
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = Res(38776);
			this.gridColumn2.FieldName = Res(40);
			this.gridColumn2.Name = Res(38460);
			this.gridColumn2.SummaryItem.DisplayFormat = Res(4540);
			this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 140;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = Res(4420);
			this.gridColumn3.FieldName = Res(4420);
			this.gridColumn3.Name = Res(4514);
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = Res(50654);
			this.gridColumn4.FieldName = Res(50654);
			this.gridColumn4.Name = Res(38594);
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 4;
			this.gridColumn4.Width = 90;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = Res(44934);
			this.gridColumn5.FieldName = Res(44934);
			this.gridColumn5.Name = Res(4580);
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 5;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = Res(50662);
			this.gridColumn6.FieldName = Res(50662);
			this.gridColumn6.Name = Res(43718);
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 6;
			this.gridColumn6.Width = 140;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = Res(50670);
			this.gridColumn7.FieldName = Res(50670);
			this.gridColumn7.Name = Res(50678);
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 7;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = Res(50706);
			this.gridColumn8.FieldName = Res(50706);
			this.gridColumn8.Name = Res(50714);
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 8;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = Res(50742);
			this.gridColumn9.FieldName = Res(50742);
			this.gridColumn9.Name = Res(43580);
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 9;
			this.gridColumn9.Width = 150;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = Res(50752);
			this.gridColumn10.FieldName = Res(50752);
			this.gridColumn10.Name = Res(42776);
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 10;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = Res(50760);
			this.gridColumn11.FieldName = Res(50760);
			this.gridColumn11.Name = Res(50768);
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 11;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = Res(50794);
			this.gridColumn12.FieldName = Res(50794);
			this.gridColumn12.Name = Res(50802);
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 12;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = Res(4572);
			this.gridColumn13.FieldName = Res(4572);
			this.gridColumn13.Name = Res(50830);
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 13;
			this.gridColumn13.Width = 150;
			// 
			// gridColumn14
			// 
			this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn14.Caption = Res(50858);
			this.gridColumn14.DisplayFormat.FormatString = Res(10046);
			this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn14.FieldName = Res(50858);
			this.gridColumn14.Name = Res(42734);
			this.gridColumn14.SummaryItem.DisplayFormat = Res(15206);
			this.gridColumn14.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 14;
			// 
			// gridColumn15
			// 
			this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn15.Caption = Res(50870);
			this.gridColumn15.FieldName = Res(50870);
			this.gridColumn15.Name = Res(4468);
			this.gridColumn15.SummaryItem.DisplayFormat = Res(15206);
			this.gridColumn15.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 15;
			// 
			// gridColumn16
			// 
			this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn16.Caption = Res(50882);
			this.gridColumn16.DisplayFormat.FormatString = Res(10046);
			this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn16.FieldName = Res(50882);
			this.gridColumn16.Name = Res(38486);
			this.gridColumn16.SummaryItem.DisplayFormat = Res(15206);
			this.gridColumn16.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 16;
			// 
			// gridColumn17
			// 
			this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn17.Caption = Res(8944);
			this.gridColumn17.DisplayFormat.FormatString = Res(10046);
			this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn17.FieldName = Res(8944);
			this.gridColumn17.Name = Res(38524);
			this.gridColumn17.SummaryItem.DisplayFormat = Res(15206);
			this.gridColumn17.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 17;
			// 
			// gridColumn18
			// 
			this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn18.Caption = Res(50894);
			this.gridColumn18.DisplayFormat.FormatString = Res(10046);
			this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn18.FieldName = Res(50894);
			this.gridColumn18.Name = Res(50906);
			this.gridColumn18.SummaryItem.DisplayFormat = Res(15206);
			this.gridColumn18.SummaryItem.FieldName = Res(50934);
			this.gridColumn18.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 18;
			// 
			// gridColumn19
			// 
			this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn19.Caption = Res(50946);
			this.gridColumn19.DisplayFormat.FormatString = Res(10046);
			this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn19.FieldName = Res(50946);
			this.gridColumn19.Name = Res(50958);
			this.gridColumn19.SummaryItem.DisplayFormat = Res(15206);
			this.gridColumn19.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 19;
			// 
			// gridColumn20
			// 
			this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn20.Caption = Res(8956);
			this.gridColumn20.DisplayFormat.FormatString = Res(10046);
			this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn20.FieldName = Res(8956);
			this.gridColumn20.Name = Res(38558);
			this.gridColumn20.SummaryItem.DisplayFormat = Res(15206);
			this.gridColumn20.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 20;
			// 
			// gridControl
			// 
			this.gridControl.ContextMenuStrip = this.popupMenu;
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = Res(14732);
			this.gridControl.Size = new System.Drawing.Size(984, 410);
			this.gridControl.TabIndex = 0;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridView});
			// 
			// dlgSupplierList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 495);
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.groupFilter);
			this.Name = Res(50986);
			this.Text = Res(23894);
			this.Load += new System.EventHandler(this.dlgSupplierList_Load);
			this.popupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupFilter)).EndInit();
			this.groupFilter.ResumeLayout(false);
			this.groupFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			this.ResumeLayout(false);
		}

		private void dlgSupplierList_Load(object sender, EventArgs e)
		{
			ZalneNex.Dev.DevFunc.InitGrid(gridView);
			// Filling the combo can raise EditValueChanged; FilterChanged then does nothing
			// because m_bLoaded is still false.
			zalbeVo.Data.ThisPublic.InitCompanyTypeInfo(cmbType, 1);
			InitPopMenu();
			ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView, popupMenu, this.Name);
			// Loading is turned on only after every init step, so the first data load and filter
			// run exactly once, below.
			m_bLoaded = true;
			RefreshTheData(null, EventArgs.Empty);
		}

		public void RefreshTheData(object sender, EventArgs e)
		{
			if (!m_bLoaded)
			{
				return;
			}
			// Position is saved before rebinding because a new DataTable resets the grid's focus
			// and scroll.
			int nTopRowIndex = gridView.TopRowIndex;
			int nFocusedRowHandle = gridView.FocusedRowHandle;
			DataTable dt = (DataTable)zalbeVo.Data.DataCRUD.GetSupplierInfo();
			gridControl.DataSource = dt;
			// The new table has a fresh DefaultView with no RowFilter, so the current filter text
			// must be reapplied.
			Filter();
			ZalneNex.Dev.DevFunc.SelectGridRow(gridView, nFocusedRowHandle, nTopRowIndex);
		}

		/// <summary>
		/// Trims the value and doubles each single quote so it stays inside a quoted RowFilter
		/// literal, e.g. it's becomes it''s.
		/// </summary>
		private static string FilterValue(string text)
		{
			return text.Trim().Replace("'", "''");
		}

		/// <summary>
		/// Joins one fragment per non-empty editor and assigns the result as the view's RowFilter;
		/// with every editor empty the filter is an empty string, which shows all rows.
		/// </summary>
		protected void Filter()
		{
			if (!m_bLoaded)
			{
				return;
			}
			string strFilter = "";
			if (cmbType.Text.Trim() != "")
			{
				strFilter += string.Format(Res(51020), FilterValue(cmbType.Text));
			}
			// The first, second and fifth editors have NullText set, so a null EditValue is
			// checked as well as the displayed text.
			if (txtFilter1.EditValue != null && txtFilter1.Text.Trim() != "")
			{
				strFilter += string.Format(Res(51064), FilterValue(txtFilter1.Text));
			}
			if (txtFilter2.EditValue != null && txtFilter2.Text.Trim() != "")
			{
				strFilter += string.Format(Res(51190), FilterValue(txtFilter2.Text));
			}
			if (txtFilter3.Text.Trim() != "")
			{
				strFilter += string.Format(Res(51276), FilterValue(txtFilter3.Text));
			}
			if (txtFilter4.Text.Trim() != "")
			{
				strFilter += string.Format(Res(12948), FilterValue(txtFilter4.Text));
			}
			if (txtFilter5.EditValue != null && txtFilter5.Text.Trim() != "")
			{
				strFilter += string.Format(Res(51320), FilterValue(txtFilter5.Text));
			}
			if (strFilter.Length > 0)
			{
				// Drops as many leading characters as the Res(12992) string has, which relies on
				// every fragment format starting with a separator of that length.
				strFilter = strFilter.Remove(0, Res(12992).Length);
			}
			try
			{
				(gridControl.DataSource as DataTable).DefaultView.RowFilter = strFilter;
			}
			catch (Exception ex)
			{
				// A malformed expression makes the RowFilter assignment throw; the error is
				// reported together with the filter string that caused it.
				ZalneNex.PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), new string[] { strFilter });
			}
		}

		private void FilterChanged(object sender, EventArgs e)
		{
			Filter();
		}

		public void Print(bool bPreview)
		{
			zalbeVo.Data.ThisPublic.Print(gridControl, this.Text);
		}

		public void Export()
		{
			zalbeVo.Data.ThisPublic.Export(gridControl, this.Text);
		}

		/// <summary>
		/// Menu items call the button handlers directly, so both paths share the same permission
		/// and row checks; it is called once, from Load.
		/// </summary>
		public void InitPopMenu()
		{
			menuRecPay.Click += new EventHandler(menuRecPay_Click);
			menuAdd.Click += new EventHandler(btnAdd_Click);
			menuEdit.Click += new EventHandler(btnEdit_Click);
			menuDelete.Click += new EventHandler(btnDelete_Click);
			menuPrint.Click += new EventHandler(btnPrint_Click);
			menuExport.Click += new EventHandler(btnExport_Click);
			menuCopy.Click += new EventHandler(menuCopy_Click);
		}

		private void menuRecPay_Click(object sender, EventArgs e)
		{
			btnRecPay.PerformClick();
		}

		private void menuCopy_Click(object sender, EventArgs e)
		{
			zalbeVo.Data.ThisPublic.Copy(gridView);
		}

		private void gridView_DoubleClick(object sender, EventArgs e)
		{
			// Goes through the Edit button so a double-click gets the same permission and
			// focused-row checks.
			btnEdit.PerformClick();
		}

		private void btnRecPay_Click(object sender, EventArgs e)
		{
			DataRow row = gridView.GetFocusedDataRow();
			if (row == null)
			{
				return;
			}
			int nTopRowIndex = gridView.TopRowIndex;
			int nFocusedRowHandle = gridView.FocusedRowHandle;
			// The dialog's result decides whether anything changed; on false the grid is left as
			// it is.
			long nID = (long)row[Res(4352)];
			if (!zalbeVo.Basic.dlgRecPay.Show(nID, false))
			{
				return;
			}
			RefreshTheData(null, EventArgs.Empty);
			ZalneNex.Dev.DevFunc.SelectGridRow(gridView, nFocusedRowHandle, nTopRowIndex);
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			Print(true);
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			Export();
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			// Clearing the six editors fires FilterChanged six times; with the flag off those
			// calls return early and one refresh runs at the end.
			m_bLoaded = false;
			cmbType.Text = "";
			txtFilter1.EditValue = null;
			txtFilter2.EditValue = null;
			txtFilter3.Text = "";
			txtFilter4.Text = "";
			txtFilter5.EditValue = null;
			m_bLoaded = true;
			RefreshTheData(null, EventArgs.Empty);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (!zalbeVo.Data.DataUser.HasPowerWithMsg(zalbeVo.Data.PowerType.往来管理_供应商修改))
			{
				return;
			}
			DataRow row = gridView.GetFocusedDataRow();
			if (row == null)
			{
				return;
			}
			if (!Main.Instance.CanUse())
			{
				return;
			}
			// Refreshes only when the dialog returns true.
			if (!zalbeVo.Basic.dlgSupplier.Show((long)row[Res(4352)], new bool[0]))
			{
				return;
			}
			RefreshTheData(null, EventArgs.Empty);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (!zalbeVo.Data.DataUser.HasPowerWithMsg(zalbeVo.Data.PowerType.往来管理_供应商添加))
			{
				return;
			}
			zalbeVo.Basic.dlgSupplier.Show(0L, new bool[0]);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (!zalbeVo.Data.DataUser.HasPowerWithMsg(zalbeVo.Data.PowerType.往来管理_供应商删除))
			{
				return;
			}
			// The count check comes before selectedRows[0] is read below, so that index is never
			// read from an empty array.
			if (gridView.SelectedRowsCount == 0)
			{
				ZalneNex.Dev.PublicFunc.MsgError(Res(51538));
				return;
			}
			if (!Main.Instance.CanUse())
			{
				return;
			}
			if (!ZalneNex.Dev.PublicFunc.MsgQuestion(Res(51572)))
			{
				return;
			}
			bool bSuccess = true;
			int[] selectedRows = gridView.GetSelectedRows();
			int nTopRowIndex = gridView.TopRowIndex;
			int nFirstRowHandle = selectedRows[0];
			// All deletions share one transaction: the loop stops at the first supplier that
			// cannot be deleted or whose delete fails, and the else branch then rolls back any
			// rows already deleted.
			zalbeVo.Data.DataMgr.Instance.BeginTrans();
			foreach (int nRowHandle in selectedRows)
			{
				DataRow row = gridView.GetDataRow(nRowHandle);
				long nID = (long)row[Res(4352)];
				if (!zalbeVo.Data.DataCRUD.CanDeleteSupplier(nID))
				{
					ZalneNex.Dev.PublicFunc.MsgError(string.Format(Res(51610), row[Res(40)]));
					bSuccess = false;
					break;
				}
				bSuccess = zalbeVo.Data.DataCRUD.DeleteSupplierInfo(nID);
				if (!bSuccess)
				{
					break;
				}
			}
			if (bSuccess)
			{
				zalbeVo.Data.DataMgr.Instance.Commit();
				Main.Instance.RefreshAllForm();
				// Focuses the row just above the first selected one, e.g. selected handles 5, 6
				// and 7 leave handle 4 focused.
				ZalneNex.Dev.DevFunc.SelectGridRow(gridView, nFirstRowHandle - 1, nTopRowIndex);
				ZalneNex.Dev.PublicFunc.MsgSuccess(Res(13206));
			}
			else
			{
				zalbeVo.Data.DataMgr.Instance.Rollback();
				ZalneNex.Dev.PublicFunc.MsgError(Res(13220));
			}
		}
	}
}
