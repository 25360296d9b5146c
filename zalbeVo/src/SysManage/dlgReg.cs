/*
 * Shows this machine's hardware ID, takes a user name and registration code, and passes them with
 * a registration-type flag to VerifyHandler.SaveNameSN. On load it fills the ID, caption and info
 * label from Data.SysCfg and stores the buy and register web addresses that the two web buttons
 * open later. It also writes an embedded resource to a file and shows that file in the browser
 * pane, then registers help for the form. The copy and paste buttons move the hardware ID out to
 * the clipboard and a code in from it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.Utils;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Reg;

namespace zalbeVo.SysManage
{
    public partial class dlgReg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both addresses are empty until dlgReg_Load sets them from Data.SysCfg, so the web
        /// buttons open whatever was configured when the dialog loaded.
        /// </summary>
        private string HelpBuyAddr;
        private string HelpRegMainAddr;

        /// <summary>
        /// 使用无参构造函数，注册界面、连接互联网注册购买界面
        /// </summary>
        public dlgReg()
        {
            InitializeComponent();

            this.HelpRegMainAddr = "";
            this.HelpBuyAddr = "";
        }

        private void dlgReg_Load(object sender, EventArgs e)
        {
            this.tbHardID.Text = Data.SysCfg.HardID;
            this.Text = string.Format("{0} - 注册", Data.SysCfg.AppCaption);
            this.lbInfo.Text = string.Format(Properties.Resources.Reg_Lbinfo);

            this.HelpBuyAddr = Data.SysCfg.BuyLinkAddrDog;               //公司的信息记录网站
            ToolTipItem toolTipItem1 = new ToolTipItem();
            toolTipItem1.Text = Data.SysCfg.BuyToolTip;
            SuperToolTip toolTipBuy = new SuperToolTip();
            toolTipBuy.Items.Add(toolTipItem1);
            this.btnBuy.SuperTip = toolTipBuy;
            this.HelpRegMainAddr = Data.SysCfg.BuyLinkAddrReg;

            // FileMode.Create below truncates this file, so each load overwrites any earlier copy
            // at this fixed path.
            string fName = Ini.IniAppPath() + @"\yuanInfo.Dat";

            //读取内嵌的说明资源，写出后在浏览器中显示
            Assembly myassembly = Assembly.GetExecutingAssembly();
            Stream myPfx = myassembly.GetManifestResourceStream("zalbeVo.elraren.gif");
            // The embedded resource is not in this build; without it the browser stays empty.
            if (myPfx != null)
            {
            byte[] mReadOnlyBytes = new byte[myPfx.Length];
            myPfx.Read(mReadOnlyBytes, 0, (int)myPfx.Length);

            FileStream myReadOnly = new FileStream(fName, FileMode.Create);
            myReadOnly.Write(mReadOnlyBytes, 0, mReadOnlyBytes.Length);
            myReadOnly.Close();
            // The browser opens the file written to disk, not the resource stream itself.
            wdBrowser.Navigate(fName);
            }

            OpenOrderHTTP();
        }

        /// <summary>
        /// 登记【注册认证】帮助
        /// </summary>
        private void OpenOrderHTTP()
        {
            HelpManager.Instance.Add(this, HelpType.注册认证);
        }

        private void btnRegWeb_Click(object sender, EventArgs e)
        {
            ZalneNex.PublicFunc.ExecWeb(HelpRegMainAddr); //公司的注册地址
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            ZalneNex.PublicFunc.ExecWeb(HelpBuyAddr);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (DevFunc.TextEditMsgEmpty(this.tbOldSN, InputHint.SN))
            {
                return;
            }

            if (DevFunc.TextEditMsgEmpty(this.tbNewSN, InputHint.新SN))
            {
                return;
            }

            // The two check boxes share RadioGroupIndex 1, so at most one can be checked. Neither
            // is checked when the dialog opens, which is why this guard is needed.
            if (!this.checkLockForever.Checked && !this.checkLockTerm.Checked)
            {
                PublicFunc.MsgError("请选择注册方式!");
                return;
            }

            // Both texts are trimmed before saving. The last argument is 0 when permanent
            // registration is checked and 1 when term registration is checked.
            ZalneNex.Reg.VerifyHandler.SaveNameSN(this.tbOldSN.Text.Trim(), this.tbNewSN.Text.Trim(), checkLockForever.Checked ? 0 : 1);
            ZalneNex.PublicFunc.MsgSuccess("程序加载的注册信息, \n客户重新启动此软件，即全车开启授权使用。");
            // Setting DialogResult closes the modal dialog with OK; the early returns above leave
            // it open for correction.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 复制计算机序号
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.tbHardID.Text.Trim());
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// 粘贴注册码
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            // Trimming removes stray whitespace or line breaks carried in from the clipboard.
            this.tbNewSN.Text = Clipboard.GetText().Trim();
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// 选中永久注册时提示
        /// </summary>
        private void checkLockForever_CheckedChanged(object sender, EventArgs e)
        {
            // The message appears only when the box becomes checked. When choosing term
            // registration clears this box through the radio group, nothing is shown.
            if (checkLockForever.Checked)
            {
                PublicFunc.MsgInformation("永久注册不需要录入到期日!");
            }
        }
    }
}
