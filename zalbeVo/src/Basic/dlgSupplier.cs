/*
 * Adds, edits or views one supplier record in a dialog. Show creates the dialog, passes a positive
 * id to the base EditID and takes an optional view-only flag. On load, edit mode reads the stored
 * supplier into m_supplierInfo and fills the fields from it; CheckInput, Edit and the initial-debt
 * handler all read that snapshot later. OK runs CheckInput and then the base Exec. Add and Edit
 * save the fields that GetInfo collects, each inside a transaction.
 */
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using System;
using System.Data;
using System.Media;
using System.Windows.Forms;
using zalbeVo.Data.Model;
using ZalneNex.Db;
using ZalneNex.Dev;
using log4net;
using DevExpress.BonusSkins;
using DevExpress.LookAndFeel;
using zalbeVo.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using zalbeVo.Properties;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace zalbeVo.Basic
{
    public partial class dlgSupplier : zalbeVo.Temp.dlgBaseAddEdit
    {
        public dlgSupplier()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the first element of bShow is read, as the view-only flag; any others are ignored.
        /// A nEditID of zero or less leaves EditID untouched. The call returns true only when the
        /// dialog closes with OK, which Edit sets after a successful save.
        /// </summary>
        public static bool Show(long nEditID, params bool[] bShow)
        {
            dlgSupplier dlg = new dlgSupplier();

            if (nEditID > 0)
            {
                dlg.EditID = nEditID;
            }

            if (bShow.Length > 0)
            {
                dlg.m_bViewOnly = bShow[0];
            }

            return (dlg.ShowDialog() == DialogResult.OK);
        }

        /// <summary>
        /// The help and the type list are set up before the add-mode return, so both modes get
        /// them. Only edit mode loads m_supplierInfo.
        /// </summary>
        private void dlgSupplier_Load(object sender, EventArgs e)
        {
            InitHelp();

            ThisPublic.InitCustomerTypeInfo(cmbType);

            if (!m_bIsEdit)
            {
                return;
            }

            m_supplierInfo = (SupplierInfo)DataCRUD.GetSupplierInfo(m_nEditID, "");

            txtName.Text = m_supplierInfo.名称;
            cmbType.Text = m_supplierInfo.类型;
            txtContact.Text = m_supplierInfo.联系人;
            txtPhone.Text = m_supplierInfo.电话;
            txtMobile.Text = m_supplierInfo.手机;
            txtEmail.Text = m_supplierInfo.邮箱;
            txtAccount.Text = m_supplierInfo.账号;
            txtAccountName.Text = m_supplierInfo.户名;
            txtBank.Text = m_supplierInfo.开户行;
            txtQQ.Text = m_supplierInfo.QQ;
            txtAddress.Text = m_supplierInfo.地址;
            memoRemark.Text = m_supplierInfo.备注;
            calcInitDebt.Value = Convert.ToDecimal(m_supplierInfo.初始欠额);
            // An unchanged value (0) raises no EditValueChanged, so the owed label is filled here.
            calcInitDebt_EditValueChanged(calcInitDebt, EventArgs.Empty);

            // This point is reached only in edit mode, so the view-only flag has no effect when
            // adding.
            if (!m_bViewOnly)
            {
                return;
            }

            btnOK.Visible = false;

            this.Text = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(141962), m_supplierInfo.名称);
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.增加供应商);
            HelpManager.Instance.AddClick(lblHelp, HelpType.增加供应商);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }

            Exec();
        }

        /// <summary>
        /// The type combo and calcInitDebt are not reset, so the type and initial debt carry over
        /// to the next supplier entered.
        /// </summary>
        private void ClearInput()
        {
            txtName.Text = "";
            txtContact.Text = "";
            txtMobile.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";
            txtAccount.Text = "";
            txtAccountName.Text = "";
            txtBank.Text = "";
            txtQQ.Text = "";
            txtAddress.Text = "";
            memoRemark.Text = "";
        }

        /// <summary>
        /// The transaction is committed only when SaveSupplierInfo returns a positive value;
        /// otherwise it is rolled back and false is returned. On success the inputs are cleared and
        /// focus goes back to the name field, so the dialog stays open for another entry.
        /// </summary>
        protected override bool Add()
        {
            SupplierInfo info = GetInfo();

            DataMgr.Instance.BeginTrans();
            if (DataCRUD.SaveSupplierInfo(info, false) > 0L)
            {
                DataMgr.Instance.Commit();
                ClearInput();
            }
            else
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgError(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(28542));
                return false;
            }

            Main.Instance.RefreshAllForm();

            PublicFunc.MsgSuccess(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(28528));
            txtName.Select();
            return true;
        }

        protected override bool Edit()
        {
            SupplierInfo info = GetInfo();

            DataMgr.Instance.BeginTrans();
            // The second argument is true only when the initial debt was changed. For example, a
            // stored 100 and an entered 150 give true.
            if (DataCRUD.SaveSupplierInfo(info, (info.初始欠额 != m_supplierInfo.初始欠额)) > 0L)
            {
                DataMgr.Instance.Commit();
                PublicFunc.MsgSuccess(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(28528));
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Main.Instance.RefreshAllForm();
            }
            else
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgError(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(28542));
                return false;
            }

            return true;
        }

        /// <summary>
        /// The name is required. In edit mode, uniqueness is checked only when the trimmed name
        /// differs from the stored one, and the record's own id is passed along with it. In add
        /// mode, every new name is checked.
        /// </summary>
        protected bool CheckInput()
        {
            if (DevFunc.TextEditMsgEmpty(txtName, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(141980)))
            {
                return false;
            }

            if (m_bIsEdit && txtName.Text.Trim() != m_supplierInfo.名称)
            {
                if (Sqlite.IsExistToEdit(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0), m_nEditID, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(40), txtName.Text.Trim()))
                {
                    DevFunc.TextEditMsgError(txtName, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(126930));
                    return false;
                }
            }
            if (!m_bIsEdit)
            {
                if (Sqlite.IsExistToAdd(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(40), txtName.Text.Trim()))
                {
                    DevFunc.TextEditMsgError(txtName, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(126930));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Every text value is trimmed, and single quotes in the remark become full-width quotes.
        /// ID carries m_nEditID in both modes. 简拼 is derived from the trimmed name.
        /// </summary>
        protected SupplierInfo GetInfo()
        {
            SupplierInfo info;

            info = new SupplierInfo()
            {
                类型 = cmbType.Text.Trim(),
                名称 = txtName.Text.Trim(),
                联系人 = txtContact.Text.Trim(),
                电话 = txtPhone.Text.Trim(),
                手机 = txtMobile.Text.Trim(),
                地址 = txtAddress.Text.Trim(),
                邮箱 = txtEmail.Text.Trim(),
                QQ = txtQQ.Text.Trim(),
                备注 = memoRemark.Text.Trim().Replace('\'', '＇'),
                开户行 = txtBank.Text.Trim(),
                户名 = txtAccountName.Text.Trim(),
                账号 = txtAccount.Text.Trim(),
                初始欠额 = Convert.ToDouble(calcInitDebt.Value),
                ID = m_nEditID
            };
            info.简拼 = (string)ZalneNex.PublicFunc.Get拼音简码(info.名称);

            return info;
        }

        /// <summary>
        /// When DevFunc.Round returns false, the label keeps its previous text. In edit mode the
        /// owed amount is the entered initial debt plus the stored owed amount minus the stored
        /// initial debt. For example, with stored owed 300 and stored initial 100, entering 150
        /// shows 350. In add mode nCal stays 0, so the label shows the entered value.
        /// </summary>
        private void calcInitDebt_EditValueChanged(object sender, EventArgs e)
        {
            decimal nCal = 0;

            if (!DevFunc.Round(calcInitDebt))
            {
                return;
            }

            if (m_bIsEdit)
            {
               nCal = Convert.ToDecimal(m_supplierInfo.尚欠金额 - m_supplierInfo.初始欠额);
            }

            lblOwedAmount.Text = (calcInitDebt.Value + nCal).ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10046));
        }
    }
}
