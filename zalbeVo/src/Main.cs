/*
 * Holds part of the ribbon-based main window: fields for the ribbon pages, groups and buttons, the
 * status bar items, a tray icon with its context menu, a tabbed MDI manager and a look-and-feel
 * component, plus a timer, a boolean and a static form reference. The Dispose override releases
 * the components container when the form is disposed explicitly, then hands off to the ribbon
 * form's own disposal. No field here is assigned or read outside Dispose, so their wiring lives in
 * other parts of the class.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTabbedMdi;
namespace zalbeVo
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 初始化

        /// <summary>
        /// Container whose disposal in Dispose releases every component registered with it; it may
        /// be null, which the check in Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RibbonStatusBar ribbonStatusBar;
        private RibbonControl ribbonControl;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup billGroup;
        private RibbonPage ribbonPage2;
        private RibbonPage ribbonPage3;
        private RibbonPage interestPage;
        private RibbonPageGroup auditGroup;
        private BarButtonItem barButtonItem1;
        private BarButtonItem purchaseAuditItem;
        private BarButtonItem salesAuditItem;
        private BarButtonItem logItem;
        private BarButtonItem financeCheckItem;
        private BarButtonItem stockBookItem;
        private RibbonPageGroup entryGroup;
        private BarButtonItem purchaseBookItem;
        private BarButtonItem salesBookItem;
        private RibbonPageGroup bookGroup;
        /// <summary>
        /// Shows MDI child forms as tabs inside the main window rather than as floating child
        /// windows.
        /// </summary>
        private XtraTabbedMdiManager tabbedMdiManager;
        private BarButtonItem optionsItem;
        private BarStaticItem statusItem1;
        private BarStaticItem statusItem2;
        private BarStaticItem statusItem3;
        /// <summary>
        /// Tray icon for the window; the notifyMenu strip and its three items and separator
        /// declared below are the fields meant for its right-click menu.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private BarButtonItem barButtonItem2;
        private BarButtonItem adjustAccountItem;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private BarListItem barListItem1;
        private RibbonPage ribbonPage4;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup accrualGroup;
        private RibbonPageGroup assetStatGroup;
        private BarButtonItem openingEntryItem;
        private BarButtonItem cashEntryItem;
        private BarButtonItem stocktakeEntryItem;
        private BarButtonItem inventoryCheckItem;
        private BarButtonItem accountBalanceCheckItem;
        private BarButtonItem supplierCheckItem;
        private BarButtonItem accountInfoItem;
        private BarButtonItem stockInfoItem;
        /// <summary>
        /// Menu opened from the ribbon's application button, separate from the ribbon pages and
        /// groups.
        /// </summary>
        private ApplicationMenu applicationMenu;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem menuManageItem;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup dataGroup;
        private BarButtonItem dataEntryItem;
        private BarButtonItem barButtonItem6;
        private BarButtonItem dataItem;
        private BarButtonItem barButtonItem7;
        private BarButtonItem dictionaryItem;
        private BarButtonItem billAuditItem;
        private BarButtonItem barButtonItem8;
        private BarButtonItem printStyleItem;
        private BarButtonItem releaseBillItem;
        private BarButtonItem userManageItem;
        private System.Windows.Forms.ContextMenuStrip notifyMenu;
        private System.Windows.Forms.ToolStripMenuItem notifyMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem notifyMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem notifyMenuItem3;
        private System.Windows.Forms.ToolStripSeparator notifyMenuSeparator;
        private RibbonPageGroup systemGroup;
        private BarButtonItem customerCheckItem;
        private BarListItem barListItem2;
        private BarButtonItem barButtonItem9;
        private BarButtonItem accrualItem;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem assetAddItem;
        private BarButtonItem transferAuditItem;
        private RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem checkItem;
        private BarButtonItem assetItem;
        private RibbonPageGroup optionsGroup;
        private BarButtonItem riskItem;
        private RibbonPage ribbonPage5;
        private BarButtonItem materialIssueItem;
        private BarButtonItem productionItem;
        private BarButtonItem productionInItem;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem taxRateConvertItem;
        /// <summary>
        /// Fourth status bar text slot alongside statusItem1 to statusItem3; BarStaticItem displays
        /// text and is not clickable like the button items.
        /// </summary>
        private BarStaticItem statusItem4;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private RibbonPage ribbonPage6;
        private RibbonPageGroup toolsGroup;
        private RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem barButtonItem14;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem17;
        private RibbonPageGroup ribbonPageGroup9;
        private BarButtonItem barButtonItem18;
        private BarListItem currentInterestList;
        private BarListItem loanInterestList;
        private BarListItem fixedInterestList;
        private BarListItem interestQueryList;
        private BarListItem interestStatList;
        private RibbonPageGroup ribbonPageGroup10;
        /// <summary>
        /// Static, so a single slot is shared by every Main instance instead of one per form.
        /// </summary>
        private static Main mainForm;
        private bool flag;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handlers can touch ribbon and
        /// status controls without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        #endregion

        /// <summary>
        /// Keeps the JIT from inlining this method into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // True only when disposal is requested through Dispose rather than a finalizer;
            // managed objects such as the container must be released only in that case.
            if (disposing)
            {
                // The container is null when nothing was registered with it, and calling Dispose
                // on null would throw.
                if (components != null)
                    components.Dispose();
            }
            // Runs on both paths, after the container, so the ribbon form releases its own window
            // handle and child controls last.
            base.Dispose(disposing);
        }
    }
}
