/*
 * Adds a "显示列" submenu to a grid's context menu that lists the GridView's captioned columns as
 * check items, and each click flips that column's visibility. One shared instance is created on
 * first use of Instance, and the protected constructor keeps code outside the class and its
 * subclasses from creating others. The list is rebuilt from gv.Columns every time the submenu
 * opens, so the checks show the current visibility.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 表格的列设置：在表格的右键菜单中加入“显示列”，逐列勾选显示或隐藏。
    /// </summary>
    public class DevColumnConfig
    {
        static DevColumnConfig _instance = null;

        public static DevColumnConfig Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DevColumnConfig();
                }
                return _instance;
            }
        }

        protected DevColumnConfig()
        {
        }

        public void InitGridColumnConfig(BaseView view, ContextMenuStrip menu, string strName)
        {
            GridView gv = view as GridView;
            // Views that aren't GridViews, or a null menu, are ignored and no item is added.
            if (gv == null || menu == null)
            {
                return;
            }
            ToolStripMenuItem root = new ToolStripMenuItem("显示列");
            root.Name = strName + "_ColumnConfig";
            menu.Items.Add(root);
            // The column list is built when the menu opens, so columns added after this call
            // are listed too.
            root.DropDownOpening += delegate(object sender, EventArgs e)
            {
                // Clearing drops the placeholder item and the previous list, so repeated openings
                // don't duplicate entries.
                root.DropDownItems.Clear();
                foreach (GridColumn col in gv.Columns)
                {
                    // Columns without a caption are skipped because they would give blank menu
                    // items.
                    if (string.IsNullOrEmpty(col.Caption))
                    {
                        continue;
                    }
                    ToolStripMenuItem item = new ToolStripMenuItem(col.Caption);
                    item.Checked = col.Visible;
                    item.Tag = col;
                    item.Click += delegate(object s, EventArgs a)
                    {
                        GridColumn c = (GridColumn)((ToolStripMenuItem)s).Tag;
                        c.Visible = !c.Visible;
                    };
                    root.DropDownItems.Add(item);
                }
            };
            // Without a child item the drop-down arrow is not shown, so DropDownOpening never runs.
            root.DropDownItems.Add(new ToolStripMenuItem(""));
        }
    }
}
