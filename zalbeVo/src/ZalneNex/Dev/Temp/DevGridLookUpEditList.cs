/*
 * Wraps a DevExpress GridLookUpEdit so its drop-down shows a DataTable in manually added columns,
 * with a second display column, a gray empty-value prompt and an extra button that clears the
 * value. The constructor wires the editor's events and default field names. Callers then add
 * columns with AddColumn before passing a DataTable to SetDataSource, because the popup width is
 * summed from those columns. When new input is allowed, typed text not found in the table is
 * appended as a row with a negative key, and SaveNewData hands the editor and ObjArgSave to
 * SaveNewHandler. Reset detaches the events, the button and the data.
 */
using System;

using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using System.Windows.Forms;
using System.Data;

namespace ZalneNex.Dev.Temp
{
    public class DevGridLookUpEditList
    {

        #region Public Delegate

        /// <summary>
        /// Receives the editor and ObjArgSave; its bool result becomes the result of SaveNewData.
        /// </summary>
        public delegate bool DeleSaveNew(GridLookUpEdit gridLookUpEdit,object argSave);

        /// <summary>
        /// Called only by SaveNewData, and only while AllowInputNew is true; Reset sets it back to
        /// null.
        /// </summary>
        public DeleSaveNew SaveNewHandler;

        #endregion

        #region Protected Val

        /// <summary>
        /// Caps how many rows the popup height is sized for; the constructor sets it to 10.
        /// </summary>
        protected readonly int MAX_DISPLAY_ROW_COUNT;

        protected GridLookUpEdit lookUpEdit = null;

        protected Color m_colorInit;

        #endregion

        #region Private Val

        private object _objSave;
        /// <summary>
        /// 当新记录插入成功时需传入的参数
        /// </summary>
        public object ObjArgSave
        {
            get { return _objSave; }
            set { _objSave = value; }
        }

        /// <summary>
        /// Gates both the appending of typed text in lookUpEdit_ProcessNewValue and SaveNewData;
        /// Reset turns it off again.
        /// </summary>
        private bool _allowInputNew = false;
        /// <summary>
        /// 返回或设置是否允许添加新值
        /// </summary>
        public bool AllowInputNew
        {
            get { return _allowInputNew; }
            set { _allowInputNew = value; }
        }

        /// <summary>
        /// 返回或设置当编辑框为空时显示的文本
        /// </summary>
        public string NullText
        {
            get { return lookUpEdit.Properties.NullText; }
            set { lookUpEdit.Properties.NullText = value; }
        }

        /// <summary>
        /// 返回或设置为绑定源指定值属性的字段或属性的名称
        /// </summary>
        public string ValueMember
        {
            get { return lookUpEdit.Properties.ValueMember; }
            set { lookUpEdit.Properties.ValueMember = value; }
        }

        /// <summary>
        /// 返回或设置为绑定源显示值属性的字段或属性的名称
        /// </summary>
        public string DisplayMember
        {
            get { return lookUpEdit.Properties.DisplayMember; }
            set { lookUpEdit.Properties.DisplayMember = value; }
        }

        /// <summary>
        /// Names the column that typed text is matched against and that CustomDisplayText shows in
        /// place of the DisplayMember text, so it must name a column of the bound table before
        /// either of them runs.
        /// </summary>
        private string _displayMember2;
        /// <summary>
        /// 为绑定源添加查询的列(返回ID对应的值)
        /// </summary>
        public string DisplayMember2
        {
            get { return _displayMember2; }
            set { _displayMember2 = value; }
        }

        /// <summary>
        /// 宽度
        /// </summary>
        private int width = 0;

        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource(DataTable dt)
        {
            // Columns should already be added at this point, since Resize takes the popup width
            // from the widths summed by AddColumn.
            lookUpEdit.Properties.DataSource = dt;
            Resize();
        }

        /// <summary>
        /// 调整大小
        /// </summary>
        protected void Resize()
        {
            DataTable dt;
            int nTotalRows;
            int nHeight;

            // 计算行数，超过10行则只显示10行
            dt = lookUpEdit.Properties.DataSource as DataTable;
            // Expects the data source to be a DataTable. With 15 rows the count is cut to 10,
            // giving a height of 10 * 25 + 25 = 275 pixels; an empty table gives 25, the header
            // only. The width is the column total plus 40.
            nTotalRows = dt.Rows.Count;
            if (nTotalRows > MAX_DISPLAY_ROW_COUNT)
            {
                nTotalRows = MAX_DISPLAY_ROW_COUNT;
            }

            // 计算控件的大小，每行的高度是25个像素，25个是标题高度
            nHeight = nTotalRows * 25 + 25;

            // 设置控件大小
            lookUpEdit.Properties.PopupFormSize = new Size(width + 40, nHeight);
        }

        #endregion

        #region Init

        public DevGridLookUpEditList(GridLookUpEdit edit)
        {
            lookUpEdit = edit;

            m_colorInit = Color.Black;

            // Keeps the wrapper reachable from the editor itself; Reset clears it.
            lookUpEdit.Tag = this;
            InitLookUpEdit();
            // The readonly cap is assigned after InitLookUpEdit, which does not read it.
            MAX_DISPLAY_ROW_COUNT = 10;
        }

        public bool SaveNewData()
        {
            // Without permission nothing is saved and the handler is not called, so false is
            // returned even if a handler is set.
            if (!_allowInputNew)
            {
                return false;
            }
            return SaveNewHandler != null && SaveNewHandler(lookUpEdit,_objSave);
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Undoes InitLookUpEdit step by step so the same editor can be wrapped again without
            // doubled handlers or a second extra button.
            lookUpEdit.Tag = null;
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.EditValue = null;
            lookUpEdit.CustomDisplayText -= new CustomDisplayTextEventHandler(Properties_CustomDisplayText);
            lookUpEdit.ButtonClick -= new ButtonPressedEventHandler(Properties_ButtonClick);
            lookUpEdit.ProcessNewValue -= new ProcessNewValueEventHandler(lookUpEdit_ProcessNewValue);
            lookUpEdit.Properties.View.FocusedRowChanged -= new FocusedRowChangedEventHandler(View_FocusedRowChanged);
            // Index 1 is taken to be the button InitLookUpEdit appended, the same index
            // Properties_ButtonClick tests.
            lookUpEdit.Properties.Buttons.RemoveAt(1);
            lookUpEdit.Properties.View.Columns.Clear();
            _allowInputNew = false;
            _objSave = null;
            SaveNewHandler = null;
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        protected void InitLookUpEdit()
        {
            // Columns come only from AddColumn, not from the data source's schema.
            lookUpEdit.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            lookUpEdit.Properties.AllowNullInput = DefaultBoolean.True;
            lookUpEdit.ProcessNewValue += new ProcessNewValueEventHandler(lookUpEdit_ProcessNewValue);
            lookUpEdit.Properties.NullText = "-- 请点击编辑框中的[ <> ]键进行数据编辑 --";
            // Default field names; callers either bind a table with these columns or overwrite
            // them through ValueMember and DisplayMember.
            lookUpEdit.Properties.ValueMember = "ValueField";
            lookUpEdit.Properties.AutoComplete = false;
            lookUpEdit.Properties.DisplayMember = "CaseName";
            // The extra button; a click on it clears the value in Properties_ButtonClick.
            EditorButton button = new EditorButton(ButtonPredefines.Right, "编辑");
            lookUpEdit.Properties.Buttons.Add(button);
            lookUpEdit.CustomDisplayText += new CustomDisplayTextEventHandler(Properties_CustomDisplayText);
            lookUpEdit.Properties.TextEditStyle = TextEditStyles.Standard;
            lookUpEdit.Properties.View.FocusedRowChanged += new FocusedRowChangedEventHandler(View_FocusedRowChanged);
            lookUpEdit.Properties.View.OptionsView.ColumnAutoWidth = false;
            lookUpEdit.ButtonClick += new ButtonPressedEventHandler(Properties_ButtonClick);
        }

        #endregion

        #region Inner Method

        /// <summary>
        /// 调整颜色
        /// </summary>
        /// <param name="bNullColor"></param>
        protected void ChangeForeColor(bool bNullColor)
        {
            // Gray marks the empty state shown with NullText; any value restores m_colorInit,
            // which the constructor sets to black.
            lookUpEdit.ForeColor = bNullColor ? Color.Gray : m_colorInit;
        }

        /// <summary>
        /// 判断文本框中的数据是否在数据源中，如果不在则作为新行添加到数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void lookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (!_allowInputNew)
            {
                // 说明不允许添加新记录
                return;
            }

            // Blank or whitespace-only input is ignored, so no empty row is added.
            if (e.DisplayValue.ToString().Trim() == "")
            {
                return;
            }

            DataTable dt = lookUpEdit.Properties.DataSource as DataTable;
            if (dt == null)
            {
                return;
            }

            // 判断输入的值在下拉列表中是否已经存在，如果已经存在则不再插入
            foreach (DataRow dr in dt.Rows)
            {
                // Compares the trimmed text against DisplayMember2; on a match no row is added and
                // e.Handled stays false.
                if (dr[DisplayMember2].ToString() == e.DisplayValue.ToString().Trim())
                {
                    // The editor value is replaced by the matching row's key only when the editor
                    // still holds the raw typed string.
                    if (lookUpEdit.EditValue is string)
                    {
                        lookUpEdit.EditValue = dr[lookUpEdit.Properties.ValueMember];
                    }
                    return;
                }
            }

            // 创建一新行，并附加到当前的数据源
            DataRow newRow = dt.NewRow();

            // The key is derived from the row count: with 4 rows the new row gets -5.
            newRow[lookUpEdit.Properties.ValueMember] = -(dt.Rows.Count + 1);
            // The untrimmed text is stored, while the duplicate check above used the trimmed text.
            newRow[DisplayMember] = e.DisplayValue.ToString();
            newRow[DisplayMember2] = e.DisplayValue.ToString();

            dt.Rows.Add(newRow);
            // Tells the editor the new value is now in the data source, so it accepts the input.
            e.Handled = true;
        }

        /// <summary>
        /// 添加列，返回列对象
        /// </summary>
        /// <param name="strField"></param>
        /// <param name="nWidth"></param>
        /// <param name="strCaption"></param>
        /// <returns></returns>
        public GridColumn AddColumn(string strField, int nWidth, string strCaption)
        {
            return AddColumn(strField, nWidth, strCaption, false);
        }

        /// <summary>
        /// 添加列，返回列对象
        /// </summary>
        /// <param name="strField"></param>
        /// <param name="nWidth"></param>
        /// <param name="strCaption"></param>
        /// <returns></returns>
        public GridColumn AddColumn(string strField, int nWidth, string strCaption, bool bMoney)
        {
            GridColumn gc = lookUpEdit.Properties.View.Columns.Add();

            gc.FieldName = strField;
            gc.Width = nWidth;
            gc.Caption = strCaption;
            gc.Visible = true;
            // Each new column is placed after the columns already in the view.
            gc.VisibleIndex = lookUpEdit.Properties.View.Columns.Count;
            if (bMoney)
            {
                // Money columns show at most two decimals and no grouping: 1234.567 shows as
                // 1234.57, and 3 as 3.
                gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gc.DisplayFormat.FormatString = "#0.##";
            }
            // Running total that Resize reads for the popup width.
            width += nWidth;

            return gc;
        }

        #endregion

        #region Event Handle

        void Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Ignores the drop-down button and any other button, so only the one added in
            // InitLookUpEdit clears the value.
            if (e.Button != lookUpEdit.Properties.Buttons[1])
            {
                return;
            }
            if (lookUpEdit.Properties.ReadOnly)
            {
                return;
            }
            // Clearing to null makes Properties_CustomDisplayText switch the text to gray.
            lookUpEdit.EditValue = null;
        }

        void Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Without a bound DataTable, the text and color are left as they are.
            DataTable dt = lookUpEdit.Properties.DataSource as DataTable;
            if (dt == null)
            {
                return;
            }

            if (e.Value == null)
            {
                ChangeForeColor(true);
                return;
            }

            ChangeForeColor(false);

            foreach (DataRow dr in dt.Rows)
            {
                string strValue = dr[DisplayMember].ToString();

                // Case-insensitive match of the row's DisplayMember text against the text about to
                // be shown; for example, "abc" matches "ABC".
                if (strValue.ToUpper() != e.DisplayText.ToUpper())
                {
                    continue;
                }

                // Shows the first matching row's DisplayMember2 text instead.
                e.DisplayText = dr[DisplayMember2].ToString();
                break;
            }
        }

        void View_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A data row is already focused, so nothing needs to change.
            if (e.FocusedRowHandle >= 0)
            {
                return;
            }

            if (lookUpEdit.Properties.View.RowCount <= 0)
            {
                return;
            }

            // When focus lands on a negative handle while rows exist, the first row is focused so
            // that a data row is selected.
            lookUpEdit.Properties.View.FocusedRowHandle = 0;
        }

        #endregion
    }
}
