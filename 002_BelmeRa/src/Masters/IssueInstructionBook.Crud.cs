/*
 * Hooks this control's add, save, edit, cancel, delete, validate and search handlers into the
 * shared operations object, plus refresh into the navigator, and picks which control receives
 * focus first.
 */
using AppControls;
using DevExpress.Xpf.Editors.Validation;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System.Windows;

namespace BelmeRa.Masters
{
    public partial class IssueInstructionBook : AppControls.BaseControl, AppControls.IBaseControl
    {
        #region CRUD

        public void IntializeCRUD()
        {

            // Only delegates are assigned here; each handler runs later, when operations or
            // navigator invokes it.
            operations.AddFunc = AddInitialization;
            operations.SaveFunc = Save;
            operations.EditFunc = EditExecute;
            operations.CancelFunc = CancelExecute;
            operations.DeleteFunc = DeleteExecute;
            operations.ValidateFunc = Validate;
            operations.SearchFunc = SearchExecute;
            navigator.RefreshFunc = RefreshExecute;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // With multiple DPs, focus starts on the DP selector; otherwise it goes to the
                // single field returned below.
                if (Company.IsMultiDP)
                {
                    return cboDP;
                }

                return cf91cb6d676e78d09a91762a49731a7a9;
            }
        }
        #endregion
    }
}
