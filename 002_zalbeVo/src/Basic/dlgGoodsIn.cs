using zalbeVo.Basic;
using DevExpress.XtraEditors;
using ZalneNex.Algorithm;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using ZalneNex;
using ZalneNex.Db;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.UI;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsIn : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Holds components that need disposing along with the dialog. It stays null unless
        /// something is put into it.
        /// </summary>
        private IContainer components = null;
        private LabelControl labelControl1;
        private TextEdit textEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit textEdit2;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private ComboBoxEdit comboBoxEdit1;
        private CalcEdit calcEdit1;
        private CalcEdit calcEdit2;
        private CalcEdit calcEdit3;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private MemoEdit memoEdit1;
        private DateEdit dateEdit1;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private ComboBoxEdit comboBoxEdit2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.CalcEdit calcEdit4;
        private LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit calcEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CalcEdit calcEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CalcEdit calcEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CalcEdit calcEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.CalcEdit calcEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.CalcEdit calcEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        /// <summary>
        /// Created when the field is declared, so the record is never null, even before any data is
        /// loaded. A new dialog therefore starts with an empty record rather than a missing one.
        /// </summary>
        private GoodsInInfo goodsInInfo = new GoodsInInfo();
        /// <summary>
        /// These four state fields start at false, 0, false and an empty string. This is the state
        /// of a newly built dialog before any record is assigned.
        /// </summary>
        private bool isEditMode = false;
        private long currentId = 0;
        private bool isLoading = false;
        private string currentCode = "";
        /// <summary>
        /// Releases the dialog's resources. When disposing is true the call came from Dispose() and
        /// managed components may be touched. When it is false the call came from the finalizer, so
        /// other managed objects must not be used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container can stay null when nothing was registered in it. The null
            // check keeps Dispose from throwing in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Runs every time, even when components is null, so the base dialog still releases its
            // own controls and handle. Keeping it last means nothing here is used after the base
            // class has torn down.
            base.Dispose(disposing);
        }
    }
}
