/*
 * Maps each HelpType value to a topic name in one compiled help file, and opens that topic when a
 * registered form or control asks for help. Callers reach the one shared instance through
 * Instance. They then register objects with Add (the F1 key and HelpRequested) or AddClick (Click
 * on a control or ToolStripItem), either directly or through the Set and Bind wrappers.
 * Registration stores the object's topic name in a table that the event handlers read back by
 * sender, building a keyword of the form file::/topic for Help.ShowHelp. ShowHelp opens a topic
 * without any registration.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 帮助信息管理类
    /// </summary>
    public class HelpManager
    {
        #region [ 定义属性 ]
        /// <summary>
        /// 实现单例的变量
        /// </summary>
        static HelpManager _instance = null;

        /// <summary>
        /// Created on first read and reused afterwards; the constructor is protected, so this
        /// property is how other code obtains an instance.
        /// </summary>
        public static HelpManager Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new HelpManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// 记录帮助文件的路径
        /// </summary>
        private string filePath;

        /// <summary>
        /// 建立模块编码与关键字的对应关系
        /// </summary>
        private Dictionary<HelpType, string> phDic = null;

        /// <summary>
        /// 记录所有控件相应的模块编码
        /// </summary>
        private Dictionary<object, string> obDic = null;
        #endregion

        #region [ 实例化帮助管理类 ]
        /// <summary>
        /// 帮助管理类的构造函数
        /// </summary>
        protected HelpManager()
        {
            // A relative path, so it is resolved against the process's current directory when
            // Help.ShowHelp opens it; every keyword built below starts with this same value.
            filePath = "hpfile.chm";

            //添加所有的控件与模块编码的对应关系
            phDic = new Dictionary<HelpType, string>();
            // Keys are the registered objects themselves, so several controls can share one topic
            // while each control can hold only one.
            obDic = new Dictionary<object, string>();
            // Every HelpType a caller may pass must appear here, because Add, AddClick and
            // ShowHelp index this table directly and a missing entry throws KeyNotFoundException.
            // Most topic names equal the enum name, but 快捷键 maps to 快捷键说明.
            phDic.Add(HelpType.欢迎使用, "欢迎使用");
            phDic.Add(HelpType.功能简介, "功能简介");
            phDic.Add(HelpType.登录, "登录系统");
            phDic.Add(HelpType.商品浏览, "商品浏览");
            phDic.Add(HelpType.调整库存, "调整库存");
            phDic.Add(HelpType.单品入库, "单品入库");
            phDic.Add(HelpType.批量入库, "批量入库");
            phDic.Add(HelpType.单品销售, "单品销售");
            phDic.Add(HelpType.批量销售, "批量销售");
            phDic.Add(HelpType.其他销售, "其他销售");
            phDic.Add(HelpType.入库统计, "入库统计");
            phDic.Add(HelpType.入库明细, "入库明细");
            phDic.Add(HelpType.销售统计, "销售统计");
            phDic.Add(HelpType.销售明细, "销售明细");
            phDic.Add(HelpType.销售明细查询, "销售明细查询");
            phDic.Add(HelpType.销售分析, "销售分析");
            phDic.Add(HelpType.商品出库, "商品出库");
            phDic.Add(HelpType.出库统计, "出库统计");
            phDic.Add(HelpType.供应商信息, "供应商信息");
            phDic.Add(HelpType.增加供应商, "增加供应商");
            phDic.Add(HelpType.客户信息, "客户信息");
            phDic.Add(HelpType.增加客户, "增加客户");
            phDic.Add(HelpType.应收应付, "应收应付");
            phDic.Add(HelpType.往来明细, "往来明细");
            phDic.Add(HelpType.往来对账, "往来对账");
            phDic.Add(HelpType.应收增加, "应收增加");
            phDic.Add(HelpType.应付增加, "应付增加");
            phDic.Add(HelpType.现金收入, "现金收入");
            phDic.Add(HelpType.现金支出, "现金支出");
            phDic.Add(HelpType.收支统计, "收支统计");
            phDic.Add(HelpType.交班结算, "交班结算");
            phDic.Add(HelpType.交班统计, "交班统计");
            phDic.Add(HelpType.库存盘点, "库存盘点");
            phDic.Add(HelpType.盘点统计, "盘点统计");
            phDic.Add(HelpType.参数配置, "参数配置");
            phDic.Add(HelpType.修改密码, "修改密码");
            phDic.Add(HelpType.用户管理, "用户管理");
            phDic.Add(HelpType.数据库初始化, "数据库初始化");
            phDic.Add(HelpType.备份还原_备份, "备份还原_备份");
            phDic.Add(HelpType.备份还原_还原, "备份还原_还原");
            phDic.Add(HelpType.备份还原_升级, "备份还原_升级");
            phDic.Add(HelpType.导入商品信息, "导入商品信息");
            phDic.Add(HelpType.导入供应商信息, "导入供应商信息");
            phDic.Add(HelpType.导入客户信息, "导入客户信息");
            phDic.Add(HelpType.导入盘点信息, "导入盘点信息");
            phDic.Add(HelpType.其他功能, "其他功能");
            phDic.Add(HelpType.快捷键, "快捷键说明");
            phDic.Add(HelpType.如何购买, "如何购买");
            phDic.Add(HelpType.注册认证, "注册认证");
            phDic.Add(HelpType.检测更新, "检测更新");
            phDic.Add(HelpType.技术支持, "技术支持");
            phDic.Add(HelpType.Base, "Base");
            phDic.Add(HelpType.Cancel, "Cancel");
            phDic.Add(HelpType.DgExport, "DgExport");
            phDic.Add(HelpType.DgPrint, "DgPrint");
            phDic.Add(HelpType.DgPrintLayout, "DgPrintLayout");
            phDic.Add(HelpType.FilterMode, "FilterMode");
            phDic.Add(HelpType.FormFastKeyInfo, "FormFastKeyInfo");
            phDic.Add(HelpType.Logic, "Logic");
            phDic.Add(HelpType.Page, "Page");
            phDic.Add(HelpType.PageDown, "PageDown");
            phDic.Add(HelpType.Save, "Save");
            phDic.Add(HelpType.StockTaking, "StockTaking");
            phDic.Add(HelpType.popup, "popup");
            phDic.Add(HelpType.保存出库单, "保存出库单");
            phDic.Add(HelpType.其他出库, "其他出库");
            phDic.Add(HelpType.清空出库单, "清空出库单");
            phDic.Add(HelpType.现金流水查询, "现金流水查询");
        }

        #endregion

        #region [ 由控件自带的帮助键来添加帮助信息 ]
        /// <summary>
        /// 给控件按键添加关键字
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Add(object obj, HelpType htType)
        {
            // The first registration of an object wins: a second call, even with another HelpType,
            // returns below before any handler is attached, so each object gets its handlers at
            // most once.
            if (!obDic.ContainsKey(obj))
            {
                // The topic name is resolved now and the enum value is not kept; an unknown
                // HelpType throws here, before the object is recorded.
                obDic.Add(obj, phDic[htType]);
            }
            else
            {
                return;
            }

            //再添加帮助按键按下的处理事件
            (obj as Control).HelpRequested +=
                new HelpEventHandler(ControlHelpRequested);
            // Mono raises no HelpRequested for F1: the key itself opens the topic (a form sees its controls' keys first).
            if (obj is Form)
                (obj as Form).KeyPreview = true;
            (obj as Control).KeyDown += (s, e) => { if (e.KeyCode == Keys.F1) { e.Handled = true; ControlHelpRequested(s, null); } };
        }
        #endregion

        #region [ 由控件的鼠标点击事件来添加帮助信息 ]
        /// <summary>
        /// 给控件添加帮助信息
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void AddClick(object obj, HelpType htType)
        {
            // The same once-only registration as Add; a second call for the same object leaves its
            // first topic and its handlers unchanged.
            if (!obDic.ContainsKey(obj))
            {
                obDic.Add(obj, phDic[htType]);
            }
            else
            {
                return;
            }

            // A ToolStripItem is not a Control, so it needs its own branch; an object of any other
            // type stays in the table but gets no Click handler and never shows help.
            if (obj is Control)
            {
                (obj as Control).Click +=
                    new System.EventHandler(ControlMouseClicked);
            }
            else if (obj is ToolStripItem)
            {
                (obj as ToolStripItem).Click +=
                    new System.EventHandler(ControlMouseClicked);
            }
        }
        #endregion

        #region [ 其他登记方式 ]
        /// <summary>
        /// 帮助表已在构造时建立，这里无需再做什么。
        /// </summary>
        public void Init()
        {
        }

        /// <summary>
        /// 窗体按 F1 显示帮助
        /// </summary>
        public void SetFormHelp(object form, HelpType htType)
        {
            // Registers for F1 and HelpRequested only, with no Click handler, exactly like
            // BindForm.
            Add(form, htType);
        }

        /// <summary>
        /// 窗体按 F1 显示帮助；帮助标签、按钮等点击时显示帮助
        /// </summary>
        public void SetHelp(object obj, HelpType htType)
        {
            // Forms take the keyboard path and everything else takes the Click path, so a form
            // registered here never reacts to clicks.
            if (obj is Form)
            {
                Add(obj, htType);
            }
            else
            {
                AddClick(obj, htType);
            }
        }

        public void BindForm(object form, HelpType htType)
        {
            Add(form, htType);
        }

        /// <summary>
        /// 点击按钮（或菜单项）显示帮助
        /// </summary>
        public void BindHelp(object obj, HelpType htType)
        {
            AddClick(obj, htType);
        }

        /// <summary>
        /// BindItem, BindHelp and SetHelpButton all register for Click through AddClick; they
        /// differ only by name.
        /// </summary>
        public void BindItem(object obj, HelpType htType)
        {
            AddClick(obj, htType);
        }

        public void SetHelpButton(object obj, HelpType htType)
        {
            AddClick(obj, htType);
        }

        #endregion

        #region [ 响应控件的Click事件 ]
        /// <summary>
        /// 响应控件的Click事件
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void ControlMouseClicked(object sender, System.EventArgs hlpevent)
        {
            // Returns silently for a sender that was never registered through this manager.
            if (!obDic.ContainsKey(sender))
            {
                return;
            }

            // Builds the keyword from the stored topic; for example, a control registered as 商品浏览
            // gives hpfile.chm::/商品浏览.
            string ls_keyString = string.Format("{0}::/{1}", filePath, obDic[sender]);

            if (sender is Control)
            {
                Help.ShowHelp((sender as Control), filePath, ls_keyString);
            }
            else
            {
                // Reached for a ToolStripItem, which has no Control to act as the help window's
                // parent.
                Help.ShowHelp(null, filePath, ls_keyString);
            }
        }
        #endregion

        #region [ 直接显示帮助信息 ]
        /// <summary>
        /// 显示指定模块的帮助信息
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void ShowHelp(Control sender, HelpType htType)
        {
            // Reads the enum table directly, so the sender needs no prior registration; an unknown
            // HelpType throws KeyNotFoundException.
            string ls_keyString = string.Format("{0}::/{1}", filePath, phDic[htType]);
            Help.ShowHelp(sender, filePath, ls_keyString);
        }
        #endregion

        #region [ 响应HelpRequested事件 ]
        /// <summary>
        /// 响应HelpRequested事件，显示帮助信息
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void ControlHelpRequested(object sender, HelpEventArgs helpevent)
        {
            // Also called from the F1 KeyDown handler with a null HelpEventArgs; the argument is
            // never read, so that call behaves like a real HelpRequested event.
            if (obDic.ContainsKey(sender))
            {
                // Uses the same keyword format as ControlMouseClicked, and the sender cast to
                // Control becomes the help window's parent.
                string ls_keyString = string.Format("{0}::/{1}", filePath, obDic[sender]);

                //根据关键字在chm文档中定位
                Help.ShowHelp((sender as Control), filePath, ls_keyString);
            }
        }
        #endregion

    }
}
