using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using zalbeVo.Data;
using zalbeVo.Properties;

namespace zalbeVo.Forms;

internal class AboutBox : XtraForm
{
	private IContainer components;

	private SimpleButton okButton;

	private LabelControl linkLabel1;

	private HyperLinkEdit linkEdit1;

	private LabelControl linkLabel2;

	private HyperLinkEdit linkEdit2;

	private LabelControl descriptionLabel;

	private LabelControl linkLabel3;

	private HyperLinkEdit linkEdit3;

	private LabelControl productNameLabel;

	private LabelControl versionLabel;

	private LabelControl companyLabel;

	private LabelControl copyrightLabel;

	private PictureEdit logoPictureEdit;

	private LabelControl separatorLabel;

	/// <summary>
	/// Disposes the designer container only when disposing is true and the container is non-null,
	/// then lets the base form release its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// BeginInit on each editor's Properties and SuspendLayout defer updates while values are set;
	/// the matching EndInit, ResumeLayout(false) and PerformLayout at the end apply them in one
	/// pass.
	/// </summary>
	private void InitializeComponent()
	{
		okButton = new SimpleButton();
		linkLabel1 = new LabelControl();
		linkEdit1 = new HyperLinkEdit();
		linkLabel2 = new LabelControl();
		linkEdit2 = new HyperLinkEdit();
		descriptionLabel = new LabelControl();
		linkLabel3 = new LabelControl();
		linkEdit3 = new HyperLinkEdit();
		productNameLabel = new LabelControl();
		versionLabel = new LabelControl();
		companyLabel = new LabelControl();
		copyrightLabel = new LabelControl();
		logoPictureEdit = new PictureEdit();
		separatorLabel = new LabelControl();
		((ISupportInitialize)linkEdit1.Properties).BeginInit();
		((ISupportInitialize)linkEdit2.Properties).BeginInit();
		((ISupportInitialize)linkEdit3.Properties).BeginInit();
		((ISupportInitialize)logoPictureEdit.Properties).BeginInit();
		SuspendLayout();
		okButton.DialogResult = DialogResult.OK;
		okButton.Location = new Point(210, 287);
		okButton.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36448);
		okButton.Size = new Size(75, 23);
		okButton.TabIndex = 26;
		okButton.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36468);
		linkLabel1.Location = new Point(56, 122);
		linkLabel1.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1498);
		linkLabel1.Size = new Size(36, 14);
		linkLabel1.TabIndex = 27;
		linkLabel1.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36484);
		linkEdit1.EditValue = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(6212);
		linkEdit1.Location = new Point(98, 119);
		linkEdit1.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(6266);
		linkEdit1.Properties.Appearance.BackColor = Color.Transparent;
		linkEdit1.Properties.Appearance.Options.UseBackColor = true;
		linkEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
		linkEdit1.Properties.Caption = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(6212);
		linkEdit1.Size = new Size(187, 19);
		linkEdit1.TabIndex = 28;
		linkEdit1.OpenLink += linkEdit1_OpenLink;
		linkLabel2.Location = new Point(56, 145);
		linkLabel2.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1664);
		linkLabel2.Size = new Size(39, 14);
		linkLabel2.TabIndex = 27;
		linkLabel2.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36494);
		linkEdit2.EditValue = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36510);
		linkEdit2.Location = new Point(98, 141);
		linkEdit2.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1040);
		linkEdit2.Properties.Appearance.BackColor = Color.Transparent;
		linkEdit2.Properties.Appearance.Options.UseBackColor = true;
		linkEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
		linkEdit2.Properties.Caption = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36510);
		linkEdit2.Size = new Size(187, 19);
		linkEdit2.TabIndex = 28;
		descriptionLabel.AllowHtmlString = true;
		descriptionLabel.Appearance.Options.UseTextOptions = true;
		descriptionLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
		descriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
		descriptionLabel.Location = new Point(56, 194);
		descriptionLabel.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36558);
		descriptionLabel.Size = new Size(229, 81);
		descriptionLabel.TabIndex = 27;
		descriptionLabel.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36594);
		descriptionLabel.Click += descriptionLabel_Click;
		linkLabel3.Location = new Point(56, 171);
		linkLabel3.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1418);
		linkLabel3.Size = new Size(30, 14);
		linkLabel3.TabIndex = 27;
		linkLabel3.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36632);
		linkEdit3.EditValue = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(26428);
		linkEdit3.Location = new Point(98, 167);
		linkEdit3.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36642);
		linkEdit3.Properties.Appearance.BackColor = Color.Transparent;
		linkEdit3.Properties.Appearance.Options.UseBackColor = true;
		linkEdit3.Properties.BorderStyle = BorderStyles.NoBorder;
		linkEdit3.Properties.Caption = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36674);
		linkEdit3.Size = new Size(187, 19);
		linkEdit3.TabIndex = 28;
		productNameLabel.AutoSizeMode = LabelAutoSizeMode.None;
		productNameLabel.Location = new Point(56, 12);
		productNameLabel.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36698);
		productNameLabel.Size = new Size(236, 21);
		productNameLabel.TabIndex = 29;
		productNameLabel.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36736);
		versionLabel.AutoSizeMode = LabelAutoSizeMode.None;
		versionLabel.Location = new Point(56, 39);
		versionLabel.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36748);
		versionLabel.Size = new Size(236, 21);
		versionLabel.TabIndex = 29;
		versionLabel.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36776);
		companyLabel.AutoSizeMode = LabelAutoSizeMode.None;
		companyLabel.Location = new Point(56, 66);
		companyLabel.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36784);
		companyLabel.Size = new Size(236, 21);
		companyLabel.TabIndex = 29;
		companyLabel.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36820);
		copyrightLabel.AutoSizeMode = LabelAutoSizeMode.None;
		copyrightLabel.Location = new Point(56, 93);
		copyrightLabel.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36832);
		copyrightLabel.Size = new Size(236, 21);
		copyrightLabel.TabIndex = 29;
		copyrightLabel.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36864);
		copyrightLabel.Click += copyrightLabel_Click;
		logoPictureEdit.EditValue = Resources.gvQRgvqGP0();
		logoPictureEdit.Location = new Point(13, 10);
		logoPictureEdit.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(2490);
		logoPictureEdit.Properties.Appearance.BackColor = Color.Transparent;
		logoPictureEdit.Properties.Appearance.Options.UseBackColor = true;
		logoPictureEdit.Properties.BorderStyle = BorderStyles.NoBorder;
		logoPictureEdit.Properties.LookAndFeel.SkinName = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(254);
		logoPictureEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
		logoPictureEdit.Size = new Size(37, 36);
		logoPictureEdit.TabIndex = 30;
		separatorLabel.Appearance.BackColor = Color.White;
		separatorLabel.Appearance.Options.UseBackColor = true;
		separatorLabel.AutoSizeMode = LabelAutoSizeMode.None;
		separatorLabel.Location = new Point(13, 281);
		separatorLabel.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1920);
		separatorLabel.Size = new Size(272, 2);
		separatorLabel.TabIndex = 29;
		AcceptButton = okButton;
		AutoScaleDimensions = new SizeF(7f, 14f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(296, 320);
		Controls.Add(logoPictureEdit);
		Controls.Add(copyrightLabel);
		Controls.Add(companyLabel);
		Controls.Add(versionLabel);
		Controls.Add(separatorLabel);
		Controls.Add(productNameLabel);
		Controls.Add(linkEdit3);
		Controls.Add(linkEdit2);
		Controls.Add(descriptionLabel);
		Controls.Add(linkLabel3);
		Controls.Add(linkLabel2);
		Controls.Add(linkEdit1);
		Controls.Add(linkLabel1);
		Controls.Add(okButton);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36886);
		Padding = new Padding(10, 9, 10, 9);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36886);
		((ISupportInitialize)linkEdit1.Properties).EndInit();
		((ISupportInitialize)linkEdit2.Properties).EndInit();
		((ISupportInitialize)linkEdit3.Properties).EndInit();
		((ISupportInitialize)logoPictureEdit.Properties).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	public AboutBox()
	{
		// Must run first, because the assignments below overwrite text on controls that this call
		// creates; before it those fields are null.
		InitializeComponent();
		Text = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36906), SysCfg.AppCaption);
		productNameLabel.Text = SysCfg.AppCaption;
		versionLabel.Text = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36922), SysCfg.AssemblyVersion);
		copyrightLabel.Text = AssemblyCopyright;
		companyLabel.Text = AssemblyCompany;
		descriptionLabel.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(36938);
	}

	public string AssemblyTitle
	{
		get
		{
			// Falls back to the assembly file name without extension when the title attribute is
			// missing or its title is empty; a CodeBase ending in app.exe yields app.
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
			if (customAttributes.Length > 0)
			{
				AssemblyTitleAttribute assemblyTitleAttribute = (AssemblyTitleAttribute)customAttributes[0];
				if (assemblyTitleAttribute.Title != "")
				{
					return assemblyTitleAttribute.Title;
				}
			}
			return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
		}
	}

	public string AssemblyVersion
	{
		get
		{
			return Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}
	}

	public string AssemblyDescription
	{
		get
		{
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
			if (customAttributes.Length == 0)
			{
				return "";
			}
			return ((AssemblyDescriptionAttribute)customAttributes[0]).Description;
		}
	}

	public string AssemblyProduct
	{
		get
		{
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			if (customAttributes.Length == 0)
			{
				return "";
			}
			return ((AssemblyProductAttribute)customAttributes[0]).Product;
		}
	}

	public string AssemblyCopyright
	{
		get
		{
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
			if (customAttributes.Length == 0)
			{
				return "";
			}
			return ((AssemblyCopyrightAttribute)customAttributes[0]).Copyright;
		}
	}

	public string AssemblyCompany
	{
		get
		{
			object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
			if (customAttributes.Length == 0)
			{
				return "";
			}
			return ((AssemblyCompanyAttribute)customAttributes[0]).Company;
		}
	}

	private void descriptionLabel_Click(object sender, EventArgs e)
	{
	}

	private void copyrightLabel_Click(object sender, EventArgs e)
	{
	}

	private void linkEdit1_OpenLink(object sender, OpenLinkEventArgs e)
	{
	}
}
