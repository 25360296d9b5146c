/*
 * Builds a small modal form in its own constructor, with a DateEdit and two buttons. Callers go
 * through the static Show, which seeds the editor, blocks until the form closes and then returns a
 * value. Callers have to check for the cancel value before they use the date as a real sale date.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace zalbeVo.POS
{
    /// <summary>
    /// Picks the date of a sale. Show returns DateTime.MaxValue when the dialog is cancelled.
    /// </summary>
    public class dlgSaleDate : XtraForm
    {
        private DateEdit dtDate;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public static DateTime Show(DateTime dtInput)
        {
            dlgSaleDate dlg = new dlgSaleDate();
            // MinValue stands for no date chosen yet, so the editor opens on the current date and
            // time.
            dlg.dtDate.DateTime = dtInput == DateTime.MinValue ? DateTime.Now : dtInput;
            // Cancel, Escape and the close box all give a result other than OK, so any of them
            // returns the cancel value.
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return DateTime.MaxValue;
            }
            return dlg.dtDate.DateTime;
        }

        public dlgSaleDate()
        {
            this.dtDate = new DateEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.dtDate.Location = new System.Drawing.Point(12, 12);
            this.dtDate.Size = new System.Drawing.Size(200, 22);
            this.dtDate.Name = "dtDate";
            this.btnOK.Location = new System.Drawing.Point(12, 46);
            this.btnOK.Size = new System.Drawing.Size(95, 26);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确定";
            // A button with DialogResult set closes the modal form with that result when clicked,
            // so neither button needs a click handler.
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnCancel.Location = new System.Drawing.Point(117, 46);
            this.btnCancel.Size = new System.Drawing.Size(95, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            // Enter presses OK and Escape presses Cancel.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(226, 84);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSaleDate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "日期";
            this.ResumeLayout(false);
        }
    }
}
