/*
 * Builds a small modal form with a text box and OK and Cancel buttons each time it is called, and
 * returns the number typed, parsed with double.TryParse. AcceptButton and CancelButton map Enter
 * and Esc to the buttons, and the buttons' DialogResult values close the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 输入一个数值的小窗口
    /// </summary>
    public static class InputDialog
    {
        /// <summary>
        /// 取消或输入的不是数值时返回 double.MinValue。
        /// </summary>
        public static double GetDouble()
        {
            using (Form dlg = new Form())
            {
                TextBox txt = new TextBox();
                Button btnOK = new Button();
                Button btnCancel = new Button();
                txt.Location = new Point(12, 12);
                txt.Size = new Size(200, 21);
                btnOK.Text = "确定";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.Location = new Point(56, 42);
                btnCancel.Text = "取消";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Location = new Point(137, 42);
                dlg.Text = "请输入数值";
                dlg.ClientSize = new Size(224, 76);
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.MaximizeBox = false;
                dlg.MinimizeBox = false;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.AcceptButton = btnOK;
                dlg.CancelButton = btnCancel;
                dlg.Controls.Add(txt);
                dlg.Controls.Add(btnOK);
                dlg.Controls.Add(btnCancel);
                double value;
                // The && skips parsing on cancel. Input of "  3.5 " gives 3.5 after Trim, while
                // "abc" or an empty box returns double.MinValue just as cancel does, so callers
                // can't tell these cases apart.
                if (dlg.ShowDialog() == DialogResult.OK && double.TryParse(txt.Text.Trim(), out value))
                {
                    return value;
                }
                return double.MinValue;
            }
        }
    }
}
