using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using zalbeVo.Data;
using System;
using System.Data;
using System.Windows.Forms;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Dev.TempInstance;
using zalbeVo.Data.Model;
using zalbeVo.Temp;

namespace zalbeVo.Basic
{
	public partial class dlgGoodsIn : dlgBaseAddEdit
    {
        protected override bool Add()
        {
            GoodsInInfo eInfo;

            eInfo = GetInfo();

            // The supplier lookup and the insert share one transaction, so a supplier created from
            // the typed name is rolled back together with a failed entry.
            DataMgr.Instance.BeginTrans();

            // A zero SupplierID with a non-empty name means the supplier was typed rather than
            // picked. It is resolved to an ID before inserting, and the combo is reloaded so it
            // lists that supplier.
            if (eInfo.SupplierID == 0 && eInfo.供应商 != "")
            {
                eInfo.SupplierID = DataCRUD.SaveSupplierInfo(eInfo.供应商);
                ThisPublic.InitSupplierInfo(YWXoz8pXdI, eInfo.SupplierID);
            }

            if (!DataCRUD.SaveGoodsIn(eInfo))
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgError(GlobalData.LoadString(28542));
                return false;
            }

            DataMgr.Instance.Commit();
            Main.Instance.RefreshAllForm();
            PublicFunc.MsgSuccess(GlobalData.LoadString(28528));

            // A negative value triggers a full reload of the goods lookup. The cache is cleared
            // first so the reload does not return the old list. The cast assumes EditValue holds a
            // long.
            if ((long)jtIoNNmfCq.EditValue < 0)
            {
                DevGridLookUpEditListInstance.Reset(jtIoNNmfCq);
                DevGridLookUpEditListInstance.GoodsQuery(jtIoNNmfCq, true);
            }

            // A combo with no selection holds typed text that is not in its list. It is reloaded
            // so that value now appears; combos with a selection are left as they are.
            if (ti8ojRWNw0.SelectedIndex < 0)
            {
                ThisPublic.InitGoodsPartInfo(ti8ojRWNw0, GoodsPartInfo.类别);
            }

            if (f0Jo7JmP9U.SelectedIndex < 0)
            {
                ThisPublic.InitGoodsPartInfo(f0Jo7JmP9U, GoodsPartInfo.规格);
            }

            if (Mb6HGbX3Ip.SelectedIndex < 0)
            {
                ThisPublic.InitGoodsPartInfo(Mb6HGbX3Ip, GoodsPartInfo.品牌);
            }

            if (jFIHLkab69.SelectedIndex < 0)
            {
                ThisPublic.InitGoodsPartInfo(jFIHLkab69, GoodsPartInfo.单位);
            }

            // After a successful add the form is reset rather than closed, so further deliveries
            // can be booked in the same dialog.
            clearUI();
            return true;
        }

        private void clearUI()
        {
            GBXo3DEf0J.EditValue = DateTime.Now;
            AI9oBXaCJj.Text = "";
            m5lolKajuD.Text = "";
            hXro1TSrto.Value = 0;
            rtfoMWykYu.Value = 0;
            MnrokIvyZn.Value = 0;
            qJBoQJp55y.Value = 0;
            x8moi7Ujj0.Value = 0;
            fMEoUmn4XP();
            AI9oBXaCJj.Focus();
        }

        public static bool Show(long nEditID)
        {
            dlgGoodsIn dlg;

            dlg = new dlgGoodsIn();

            // An ID of zero or less opens the dialog for a new entry.
            if (nEditID > 0)
            {
                dlg.SetEditID(nEditID);
            }

            return dlg.ShowDialog() == DialogResult.OK;
        }

        public static void Show2(long nGoodsID)
        {
            dlgGoodsIn dlg = new dlgGoodsIn();
            dlg.oRNHMbP9p3 = nGoodsID;
            dlg.ShowDialog();
        }

        private void dlgGoodsIn_Load(object sender, EventArgs e)
        {
            long nSupplierID;
            DataRow row;

            DevDateEdit.InitDateTime(GBXo3DEf0J);
            KeyDown += new KeyEventHandler(dlgGoodsIn_KeyDown);
            GBXo3DEf0J.EditValueChanged += new EventHandler(dateEdit日期_EditValueChanged);
            DevGridLookUpEditListInstance.GoodsQuery(jtIoNNmfCq, true);
            jtIoNNmfCq.EditValueChanged += new EventHandler(OnSearchTxt2KeyDown);

            BHEHevSVuL.EditValue = DateTime.Now;
            WJEHbobhwr.EditValue = DateTime.Now;

            InitHelp();

            ThisPublic.InitGoodsPartInfo(f0Jo7JmP9U, GoodsPartInfo.规格);
            ThisPublic.InitGoodsPartInfo(ti8ojRWNw0, GoodsPartInfo.类别);
            ThisPublic.InitGoodsPartInfo(Mb6HGbX3Ip, GoodsPartInfo.品牌);
            ThisPublic.InitGoodsPartInfo(jFIHLkab69, GoodsPartInfo.单位);

            // Cost, profit and payment fields are masked and locked unless the user has both the
            // view-cost and view-profit rights.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本) || !DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                hXro1TSrto.Properties.ReadOnly = true;
                hXro1TSrto.Properties.PasswordChar = '*';
                x4Po2rwLmT.Properties.ReadOnly = true;
                x4Po2rwLmT.Properties.PasswordChar = '*';
                FQ8ouw2gmC.Properties.ReadOnly = true;
                FQ8ouw2gmC.Properties.PasswordChar = '*';
                AXGo5k9XUb.Properties.ReadOnly = true;
                AXGo5k9XUb.Properties.PasswordChar = '*';
                u3po9DKcY8.Properties.ReadOnly = true;
                u3po9DKcY8.Properties.PasswordChar = '*';
            }

            nSupplierID = -1;

            if (m_bIsEdit)
            {
                T26HjI56hh = (GoodsInInfo)DataCRUD.GetGoodsInInfo(m_nEditID);
                // Edit mode assumes the loaded entry has at least one detail row. An empty
                // dtDetail throws here.
                row = T26HjI56hh.dtDetail.Rows[0];
                nSupplierID = T26HjI56hh.SupplierID;

                GBXo3DEf0J.EditValue = T26HjI56hh.日期;
                jtIoNNmfCq.EditValue = (long)row[GlobalData.LoadString(30514)];

                // The flag is cleared so that setting fields inside mtboFXnXcc does not re-enter
                // OnSearchTxt2KeyDown, which returns early while it is false. It is restored
                // afterwards so later user edits are handled again.
                r2kH1fuPDZ = false;
                mtboFXnXcc(false);
                r2kH1fuPDZ = true;

                // The columns hold boxed doubles, so they are unboxed as double first. Unboxing
                // straight to decimal would throw InvalidCastException.
                qJBoQJp55y.Value = (decimal)(double)row[GlobalData.LoadString(8900)];
                hXro1TSrto.Value = (decimal)(double)row[GlobalData.LoadString(30532)];
                rtfoMWykYu.Value = (decimal)(double)row[GlobalData.LoadString(30540)];
                MnrokIvyZn.Value = (decimal)(double)row[GlobalData.LoadString(30550)];
                x8moi7Ujj0.Value = (decimal)T26HjI56hh.优惠金额;
                AXGo5k9XUb.Value = (decimal)T26HjI56hh.付款;
                SATotDGgOB.Text = T26HjI56hh.备注;

                // In edit mode the goods selection is locked.
                AI9oBXaCJj.Properties.ReadOnly = true;
                jtIoNNmfCq.Properties.ReadOnly = true;
                gyroyWlnM8.Text = GlobalData.LoadString(30560);
            }

            fMEoUmn4XP();
            ThisPublic.InitSupplierInfo(YWXoz8pXdI, nSupplierID);
            // YZoHQMZopc is set only after all controls are filled during load.
            YZoHQMZopc = true;

            // A goods ID passed through Show2 preselects that item after the lists are loaded.
            if (oRNHMbP9p3 > 0)
            {
                jtIoNNmfCq.EditValue = oRNHMbP9p3;
                mtboFXnXcc(true);
            }

            AI9oBXaCJj.Focus();
        }

        protected void dateEdit日期_EditValueChanged(object sender, EventArgs e)
        {
            fMEoUmn4XP();
        }

        /// <summary>
        /// 快捷键事件
        /// </summary>
        private void dlgGoodsIn_KeyDown(object sender, KeyEventArgs e)
        {
            Keys tmpKey;

            tmpKey = e.KeyData;
            if (tmpKey == Keys.Return)
            {
                if (SATotDGgOB.Focused)
                {
                    e.SuppressKeyPress = true;
                    // YZoHQMZopc is off while the tab page changes and focus moves, then set back
                    // to true.
                    YZoHQMZopc = false;
                    rQGoXm0sQU.SelectedTabPageIndex = 1;
                    YWXoz8pXdI.Focus();
                    YZoHQMZopc = true;
                }
                else if (f0ZHH94UtR.Focused)
                {
                    e.Handled = true;
                    Sf0HIHwc9x.Focus();
                }
                else if (I2ZHCUTFoL.Focused)
                {
                    e.Handled = true;
                    DQpHUgGm8I.Focus();
                }
                else if (DQpHUgGm8I.Focused)
                {
                    // Return in the last field on the second page clicks gyroyWlnM8, then goes
                    // back to the first page for the next entry.
                    e.SuppressKeyPress = true;
                    gyroyWlnM8.PerformClick();
                    rQGoXm0sQU.SelectedTabPageIndex = 0;
                    AI9oBXaCJj.Focus();
                }
            }
            else
            {
                switch (tmpKey)
                {
                    case Keys.Prior:
                    case Keys.Next:
                        // Page Up and Page Down swap between pages 0 and 1. This relies on the tab
                        // control having exactly two pages.
                        rQGoXm0sQU.SelectedTabPageIndex = 1 - rQGoXm0sQU.SelectedTabPageIndex;
                        break;
                }
            }
        }

        private void OnSearchTxt2KeyDown(object sender, EventArgs e)
        {
            string strCode;
            GoodsInfo eGoods;

            if (!r2kH1fuPDZ)
            {
                return;
            }

            strCode = AI9oBXaCJj.Text.Trim();
            if (strCode != "")
            {
                eGoods = (GoodsInfo)DataCRUD.GetGoodsInfo(strCode, 0L);
                if ((object)eGoods == null)
                {
                    return;
                }
            }

            // The type check comes before the cast, so a null or non-long value is ignored instead
            // of throwing. Negative values are skipped as well.
            if (jtIoNNmfCq.EditValue is long && (long)jtIoNNmfCq.EditValue >= 0)
            {
                r2kH1fuPDZ = false;
                mtboFXnXcc(false);
                r2kH1fuPDZ = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }

            Exec();
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.单品入库);
            HelpManager.Instance.Add(this.hmMory8IBy, HelpType.单品入库);
        }
    }
}
