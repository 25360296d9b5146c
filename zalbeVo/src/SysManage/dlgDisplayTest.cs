/*
 * A modal dialog for sending amounts to the customer display. The operator types four amounts, and
 * each one goes to zalbeVo.POS.Print.DisplayHandler.SendData with a confirmation sound played
 * afterwards. Show creates the form, the constructor builds and places the controls, and the Load
 * handler registers help for the form and btnTest. Each click handler reads its own CalcEdit,
 * converts the decimal Value to double, and sends it with a fixed display command. Pressing btnOK
 * closes the dialog through its DialogResult.
 */
namespace zalbeVo.SysManage
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using DevExpress.XtraEditors;
	using DevExpress.Utils;
	using DevExpress.Data.Filtering;
	
	public class dlgDisplayTest : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnChange;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton btnTest;
		private DevExpress.XtraEditors.CalcEdit spinPrice;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.SimpleButton btnPrice;
		private DevExpress.XtraEditors.SimpleButton btnCash;
		private DevExpress.XtraEditors.SimpleButton btnBalance;
		private DevExpress.XtraEditors.CalcEdit spinBalance;
		private DevExpress.XtraEditors.CalcEdit spinCash;
		private DevExpress.XtraEditors.CalcEdit spinChange;
		
		/// <summary>
		/// The component container is released only when disposing is true, and only if it exists;
		/// the base form is disposed in every case.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			SuperToolTip superToolTip1 = new SuperToolTip();
			ToolTipItem toolTipItem1 = new ToolTipItem();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnChange = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.btnTest = new DevExpress.XtraEditors.SimpleButton();
			this.spinPrice = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.btnPrice = new DevExpress.XtraEditors.SimpleButton();
			this.btnCash = new DevExpress.XtraEditors.SimpleButton();
			this.btnBalance = new DevExpress.XtraEditors.SimpleButton();
			this.spinBalance = new DevExpress.XtraEditors.CalcEdit();
			this.spinCash = new DevExpress.XtraEditors.CalcEdit();
			this.spinChange = new DevExpress.XtraEditors.CalcEdit();
			
			#region 初始化
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinBalance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinChange.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinCash.Properties)).BeginInit();
			this.SuspendLayout();
			#endregion
			
			#region 用户界面
			this.Text = "客显测试";
			this.ClientSize = new Size(326, 221);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Name = "dlgModifyPrice";
			this.StartPosition = FormStartPosition.CenterParent;
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			#endregion
			
			#region 加载
			this.Load += new System.EventHandler(this.OnLoad);
			#endregion
			#region spinCash
			this.spinCash.Name = "spinCash";
			this.spinCash.EditValue = 1.23m;
			this.spinCash.Size = new Size(122, 21);
			this.spinCash.Location = new Point(58, 37);
			this.spinCash.TabIndex = 0;
			this.spinCash.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinCash.Properties.Precision = 2;
			#endregion
			#region spinChange
			this.spinChange.Name = "spinChange";
			this.spinChange.EditValue = 3.45m;
			this.spinChange.Size = new Size(122, 21);
			this.spinChange.Location = new Point(58, 69);
			this.spinChange.TabIndex = 0;
			this.spinChange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinChange.Properties.Precision = 2;
			#endregion
			#region spinPrice
			this.spinPrice.Name = "spinPrice";
			this.spinPrice.EditValue = 5.67m;
			this.spinPrice.Size = new Size(122, 21);
			this.spinPrice.Location = new Point(58, 101);
			this.spinPrice.TabIndex = 0;
			this.spinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinPrice.Properties.Precision = 2;
			#endregion
			#region spinBalance
			this.spinBalance.Name = "spinBalance";
			this.spinBalance.EditValue = 7.89m;
			this.spinBalance.Size = new Size(122, 21);
			this.spinBalance.Location = new Point(58, 133);
			this.spinBalance.TabIndex = 0;
			this.spinBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinBalance.Properties.Precision = 2;
			#endregion
			#region labelControl1
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(36, 14);
			this.labelControl1.Location = new Point(16, 40);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "实收：";
			#endregion
			#region labelControl2
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(36, 14);
			this.labelControl2.Location = new Point(16, 72);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "找零：";
			#endregion
			#region labelControl3
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(36, 14);
			this.labelControl3.Location = new Point(16, 104);
			this.labelControl3.TabIndex = 1;
			this.labelControl3.Text = "应收：";
			#endregion
			#region labelControl4
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(36, 14);
			this.labelControl4.Location = new Point(16, 136);
			this.labelControl4.TabIndex = 1;
			this.labelControl4.Text = "余额：";
			#endregion
			#region btnCash
			this.btnCash.Name = "btnCash";
			this.btnCash.Size = new Size(75, 23);
			this.btnCash.Location = new Point(208, 35);
			this.btnCash.TabIndex = 4;
			this.btnCash.Text = "显示(&C)";
			this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
			#endregion
			#region btnChange
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new Size(75, 23);
			this.btnChange.Location = new Point(208, 67);
			this.btnChange.TabIndex = 4;
			this.btnChange.Text = "显示(&G)";
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			#endregion
			#region btnPrice
			this.btnPrice.Name = "btnPrice";
			this.btnPrice.Size = new Size(75, 23);
			this.btnPrice.Location = new Point(208, 99);
			this.btnPrice.TabIndex = 4;
			this.btnPrice.Text = "显示(&B)";
			this.btnPrice.Click += new System.EventHandler(this.btnPrice_Click);
			#endregion
			#region btnbalance
			this.btnBalance.Name = "btnBalance";
			this.btnBalance.Size = new Size(75, 23);
			this.btnBalance.Location = new Point(208, 131);
			this.btnBalance.TabIndex = 4;
			this.btnBalance.Text = "唤醒(&T)";
			this.btnBalance.Click += new System.EventHandler(this.btnBalance_Click);
			#endregion
			#region btnTest
			toolTipItem1.Text = "确定修改差异价格？";
			superToolTip1.Items.Add(toolTipItem1);
			this.btnTest.Image = zalbeVo.Properties.Resources.ok;
			this.btnTest.SuperTip = superToolTip1;
			this.btnTest.Name = "btnTest";
			this.btnTest.Size = new Size(75, 23);
			this.btnTest.Location = new Point(219, 187);
			this.btnTest.TabIndex = 5;
			this.btnTest.Text = "测试(&T)";
			#endregion
			#region btnOK
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Location = new Point(129, 187);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "确定(&O)";
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			#endregion
			#region groupControl1
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new Size(301, 169);
			this.groupControl1.Location = new Point(11, 12);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "客显数据";
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.btnBalance);
			this.groupControl1.Controls.Add(this.btnPrice);
			this.groupControl1.Controls.Add(this.btnChange);
			this.groupControl1.Controls.Add(this.btnCash);
			this.groupControl1.Controls.Add(this.spinBalance);
			this.groupControl1.Controls.Add(this.spinPrice);
			this.groupControl1.Controls.Add(this.spinChange);
			this.groupControl1.Controls.Add(this.spinCash);
			#endregion
			
			#region 添加
			this.Controls.Add(this.btnTest);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupControl1);
			#endregion
			
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinBalance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinChange.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinCash.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		#region 显示窗口
		/// <summary>
		/// 显示测试窗口
		/// </summary>
		public static void Show()
		{
			// A new form is built on every call, so typed amounts are not kept between openings,
			// and ShowDialog blocks until the dialog closes.
			dlgDisplayTest dlg = new dlgDisplayTest();
			dlg.ShowDialog();
		}
		#endregion
		
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public dlgDisplayTest()
		{
			//初始化控件
			InitializeComponent();
		}
		#endregion
		
		#region 加载
		private void OnLoad(object sender, System.EventArgs e)
		{
			// The form and btnTest are registered under the same help type.
			ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.数据库初始化);
			ZalneNex.Utility.HelpManager.Instance.AddClick(btnTest, ZalneNex.Utility.HelpType.数据库初始化);
		}
		#endregion
		
		#region 显示实收
		private void btnCash_Click(object sender, System.EventArgs e)
		{
			// The command is held as an int and cast back to the enum before sending, so SendData
			// receives the original enum member.
			int command = (int)zalbeVo.POS.Print.DisplayHandler.DisplayCommand.收款;
			// The amount appears twice in the array; for example, the default 1.23 is sent as {
			// 1.23, 1.23 }.
			object[] data = new object[] { (double)spinCash.Value, (double)spinCash.Value };
			zalbeVo.POS.Print.DisplayHandler.SendData((zalbeVo.POS.Print.DisplayHandler.DisplayCommand)command, data);
			ZalneNex.PublicFunc.PlayOKSound();
		}
		#endregion
		
		#region 显示找零
		private void btnChange_Click(object sender, System.EventArgs e)
		{
			int command = (int)zalbeVo.POS.Print.DisplayHandler.DisplayCommand.找零;
			// The change amount is sent the same way, with the 找零 command.
			object[] data = new object[] { (double)spinChange.Value, (double)spinChange.Value };
			zalbeVo.POS.Print.DisplayHandler.SendData((zalbeVo.POS.Print.DisplayHandler.DisplayCommand)command, data);
			ZalneNex.PublicFunc.PlayOKSound();
		}
		#endregion
		
		#region 显示应收
		private void btnPrice_Click(object sender, System.EventArgs e)
		{
			int command = (int)zalbeVo.POS.Print.DisplayHandler.DisplayCommand.单价;
			// The spinPrice value is paired with the 单价 command.
			object[] data = new object[] { (double)spinPrice.Value, (double)spinPrice.Value };
			zalbeVo.POS.Print.DisplayHandler.SendData((zalbeVo.POS.Print.DisplayHandler.DisplayCommand)command, data);
			ZalneNex.PublicFunc.PlayOKSound();
		}
		#endregion
		
		#region 显示余额
		private void btnBalance_Click(object sender, System.EventArgs e)
		{
			int command = (int)zalbeVo.POS.Print.DisplayHandler.DisplayCommand.总计;
			// The spinBalance value is sent with the 总计 command.
			object[] data = new object[] { (double)spinBalance.Value, (double)spinBalance.Value };
			zalbeVo.POS.Print.DisplayHandler.SendData((zalbeVo.POS.Print.DisplayHandler.DisplayCommand)command, data);
			ZalneNex.PublicFunc.PlayOKSound();
		}
		#endregion
	}
}
