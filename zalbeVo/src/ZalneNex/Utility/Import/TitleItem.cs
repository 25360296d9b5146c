/*
 * Holds one import title string together with a flag saying whether its value may be empty. If the
 * default constructor is not used, the constructor sets both fields.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Db;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using ZalneNex.Utility.Import;



namespace ZalneNex.Utility.Import
{
	/// <summary>
	/// 导入标题项
	/// </summary>
	public class TitleItem
	{
		/// <summary>
		/// 标题
		/// </summary>
		public string Title = "";
		/// <summary>
		/// 是否允许为空
		/// </summary>
		public bool AllowEmpty = true;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="strTitle">标题字串</param>
		/// <param name="bAllowEmpty">是否允许为空</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
    public TitleItem(string strTitle, bool bAllowEmpty)
		{
			// The title is stored as given with no null check, so a null replaces the "" default.
			Title = strTitle;
			
			AllowEmpty = bAllowEmpty;
			
		}
	}

}
