/*
 * Turns the text typed into a grid lookup editor into a customer or supplier record when the
 * editor holds a negative id. If a record with that name already exists, it selects that record's
 * id. Otherwise it saves a new record, reloads the editor's list and selects the new id. It
 * returns false when the value is null or non-negative, the text is blank, or the save fails.
 */
using System;
using System.Windows.Forms;

namespace ZalneNex.Dev.TempInstance
{
    public class DevGridLookUpEditListSaver
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SaveNewCustomer(DevExpress.XtraEditors.GridLookUpEdit list, object argSave)
        {
            if (list.EditValue == null)
                return false;
            // argSave must be a boxed bool: true picks customers and false picks suppliers.
            bool state = (bool)argSave;
            long _id = (long)list.EditValue;
            // A value of zero or above, for example 5, is an already saved row, so nothing is
            // done.
            if (_id >= 0)
                return false;
            string _tname = state
                ? "CustomerInfo"
                : "SupplierInfo";
            string _name = (string)list.Text.Trim();
            if (_name == "")
                return false;

            // Reusing the existing row's id avoids inserting a second record with the same name.
            if (ZalneNex.Db.Sqlite.IsExistToAdd(_tname, "名称", _name))
            {
                list.EditValue = ZalneNex.Db.Sqlite.GetRecordID(_tname, "名称", _name);
                return true;
            }

            zalbeVo.Data.Model.CompanyBase entity = null;
            if (state)
                entity = new zalbeVo.Data.Model.CustomerInfo();
            else
                entity = new zalbeVo.Data.Model.SupplierInfo();
            entity.名称 = _name;
            entity.简拼 = ZalneNex.PublicFunc.Get拼音简码(_name);
            long _i = state
                ? zalbeVo.Data.DataCRUD.SaveCustomerInfo(entity as zalbeVo.Data.Model.CustomerInfo)
                : zalbeVo.Data.DataCRUD.SaveSupplierInfo(entity as zalbeVo.Data.Model.SupplierInfo);
            // A returned id of zero or less means the save failed, and the editor's value is left
            // as it was.
            if (_i <= 0)
                return false;

            // The list is reloaded before EditValue is set so that the new id is among the rows.
            if (state)
                list.Properties.DataSource = zalbeVo.Data.DataCRUD.GetCustomerInfo();
            else
                list.Properties.DataSource = zalbeVo.Data.DataCRUD.GetSupplierInfo();
            list.EditValue = _i;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DevGridLookUpEditListSaver()
        {
        }
    }
}
