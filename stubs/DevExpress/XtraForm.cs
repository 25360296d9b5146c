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
        public bool AllowFormSkin { get; set; }
    }
}
