/*
 * Thin static wrappers for the goods report dialog. They forward to the main window, Sqlite
 * transaction calls, DevExpress grid and appearance members, and other report and basic-data
 * dialogs. The nested GoodsManager routes stock adjustment, reload and edit requests through these
 * same wrappers against Main.Instance. frmOldGoodsManage edits one goods id through the Main
 * object it was given. The wrappers add no checks of their own, so exceptions and return values
 * pass straight through to callers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using zalbeVo.Data;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace zalbeVo.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm , ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 初始化
        /// <summary>
        /// 商品库存报表：列名按本窗体读取的名称取别名
        /// (余LinkQty=使用库存报警, 余LinkCost=库存数量, 最小库存=库存报警, 类型代码=供应商)
        /// </summary>
        private const string GoodsViewSql = "SELECT g.GoodsID AS k_id, g.GoodsID AS 商品编号, g.编号 AS 商品分类, g.编号, g.品名 AS 名称, g.简拼 AS 名称标识, "
            + "g.货号, g.单位, g.规格, g.规格 AS SpecFlag, g.品牌, g.类别 AS TypeFlag, IFNULL(s.名称, '') AS 类型代码, "
            + "g.进价, g.零售价, g.批发价, g.库存数量, g.库存金额, g.库存均价, g.使用库存报警 AS 余LinkQty, g.库存数量 AS 余LinkCost, "
            + "g.库存报警 AS 最小库存, g.生产日期, g.到期日期, g.备注 FROM Goods g LEFT JOIN xy_SupplierInfo s ON s.ID = g.SupplierID ORDER BY g.编号";

        /// <summary>
        /// Returns the shared Main.Instance rather than a database object.
        /// </summary>
        private Main GetStatictDotNetDB()
        {
            return Main.Instance;
        }

        /// <summary>
        /// The main argument is not read; the call always opens dlgGoods.Show with the id 0L.
        /// </summary>
        private static void ShowAddGoods(Main main)
        {
            zalbeVo.Basic.dlgGoods.Show(0L);
        }

        private void JxcSimpleHelp(HelpType htType)
        {
            // Uses the shared HelpManager and this form as the control the help is shown for.
            ShowHelp(HelpManager.Instance, this, htType);
        }

        private bool JxcSimplePowerJudge(string strPower)
        {
            // strPower must be a decimal integer string: int.Parse throws FormatException
            // otherwise, or OverflowException outside the int range. The number is cast without a
            // range check, so "3" becomes (PowerType)3 before CheckPower is called.
            return CheckPower((PowerType)int.Parse(strPower));
        }

        /// <summary>
        /// 商品管理：调整库存、修改商品
        /// </summary>
        private class GoodsManager
        {
            /// <summary>
            /// One shared instance, created when the nested type is first initialized.
            /// </summary>
            public static readonly GoodsManager Instance = new GoodsManager();

            /// <summary>
            /// Re-evaluated on every read by asking Main.Instance, so it follows the current state.
            /// </summary>
            public bool CanEdit { get { return CanUse(Main.Instance); } }

            /// <summary>
            /// Returns whatever the stock adjustment dialog's Show returns for this goods key.
            /// </summary>
            public static bool AdjustStock(string goods)
            {
                return ShowAdjustInventory(goods);
            }

            public void Reload()
            {
                RefreshAllForm(Main.Instance);
            }

            public void Edit(long nID)
            {
                EditGoods(Main.Instance, nID);
            }
        }

        /// <summary>
        /// 商品资料窗口
        /// </summary>
        private class frmOldGoodsManage
        {
            private readonly Main m_main;
            private readonly long m_nID;

            /// <summary>
            /// Stores the window and id so that a later Show edits exactly this goods record.
            /// </summary>
            public frmOldGoodsManage(Main main, long nID)
            {
                m_main = main;
                m_nID = nID;
            }

            public void Show()
            {
                EditGoods(m_main, m_nID);
            }
        }
        #endregion

        internal static bool CanUse(Main main)
        {
            return main.CanUse();
        }

        internal static void PlayOkSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        internal static bool MsgQuestion(string message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion(message);
        }

        /// <summary>
        /// Returns row handles, not data-source indexes.
        /// </summary>
        internal static int[] GetSelectedRows(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            return view.GetSelectedRows();
        }

        internal static int GetTopRowIndex(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            return view.TopRowIndex;
        }

        /// <summary>
        /// A caller that starts a transaction here is expected to end it with Commit or Rollback on
        /// the same db object.
        /// </summary>
        internal static void BeginTrans(ZalneNex.Db.Sqlite db)
        {
            db.BeginTrans();
        }

        /// <summary>
        /// Returns DataCRUD's result as is and opens no transaction itself.
        /// </summary>
        internal static bool DeleteGoods(long nID)
        {
            return DataCRUD.DeleteGoodsInfo(nID);
        }

        internal static void Commit(ZalneNex.Db.Sqlite db)
        {
            db.Commit();
        }

        internal static void RefreshAllForm(Main main)
        {
            main.RefreshAllForm();
        }

        internal static void SelectGridRow(DevExpress.XtraGrid.Views.Grid.GridView view, int row, int topRow)
        {
            // topRow is typically the value read earlier by GetTopRowIndex, so the scroll position
            // can be restored after the grid reloads.
            DevFunc.SelectGridRow(view, row, topRow);
        }

        internal static void MsgSuccess(string message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess(message);
        }

        internal static void Rollback(ZalneNex.Db.Sqlite db)
        {
            db.Rollback();
        }

        internal static void PrintGrid(DevExpress.XtraGrid.GridControl grid, string title)
        {
            ThisPublic.Print(grid, title);
        }

        internal static void ExportGrid(DevExpress.XtraGrid.GridControl grid, string title)
        {
            ThisPublic.Export(grid, title);
        }

        internal static void AddClick(ToolStripItem item, EventHandler handler)
        {
            // Each call adds another subscription, so wiring the same handler twice makes it run
            // twice per click.
            item.Click += handler;
        }

        internal static void CopyGrid(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            ThisPublic.Copy(view);
        }

        /// <summary>
        /// dt1 and dt2 are passed unchanged as the detail dialog's date range.
        /// </summary>
        internal static void ShowPosDetail(DateTime dt1, DateTime dt2, string goods)
        {
            dlgPosDetail.ShowDetail(dt1, dt2, goods);
        }

        internal static void ShowGoodsInDetail(DateTime dt1, DateTime dt2, string goods)
        {
            dlgGoodsInDetail.ShowDetail(dt1, dt2, goods);
        }

        internal static bool ShowAdjustInventory(string goods)
        {
            return zalbeVo.Basic.dlgAdjustInventory.Show(goods);
        }

        internal static void ShowHelp(HelpManager manager, Control control, HelpType htType)
        {
            manager.ShowHelp(control, htType);
        }

        internal static void EditGoods(Main main, long nID)
        {
            main.修改商品(nID);
        }

        internal static void SetUseBackColor(DevExpress.Utils.AppearanceOptions options, bool value)
        {
            // DevExpress applies BackColor only when UseBackColor is true, so set this alongside
            // SetBackColor.
            options.UseBackColor = value;
        }

        internal static Color MakeColor(int red, int green, int blue)
        {
            // Alpha is always 255. Each component must be 0–255, or ArgumentException is thrown.
            // For example, MakeColor(255, 240, 200) gives an opaque light orange.
            return Color.FromArgb(red, green, blue);
        }

        internal static void SetBackColor(DevExpress.Utils.AppearanceObject appearance, Color color)
        {
            appearance.BackColor = color;
        }

        internal static void SetBackColor2(DevExpress.Utils.AppearanceObject appearance, Color color)
        {
            // BackColor2 is the second colour used when the appearance draws a gradient.
            appearance.BackColor2 = color;
        }
    }
}
