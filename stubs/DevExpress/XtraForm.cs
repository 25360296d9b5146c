// Stand-in for DevExpress: XtraForm, the base form of the program's windows (a plain WinForms Form).
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            LookAndFeel = new UserLookAndFeel();
        }

        /// <summary>Font and colours of the form (applied to the Form's own Font/ForeColor/BackColor).</summary>
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>
        /// Return clicks the AcceptButton. Mono focuses the AcceptButton first and clicks it only if it is then the
        /// ActiveControl; a stand-in button hands the focus to the Button it hosts, so here it is focused and clicked.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Control focused = ActiveControl;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                focused = ((ContainerControl)focused).ActiveControl;
            if (keyData == Keys.Enter && AcceptButton is BaseButton && !(focused is Button))
            {
                ((Control)AcceptButton).Focus();
                AcceptButton.PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
