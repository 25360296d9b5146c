// Stand-in for DevExpress: XtraForm, the base form of the program's windows.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}
