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

            c0b3790dbc70f59f5abe6f7bbc194f46e.AddFunc = Add;
            c0b3790dbc70f59f5abe6f7bbc194f46e.SaveFunc = Save;
            c0b3790dbc70f59f5abe6f7bbc194f46e.EditFunc = Edit;
            c0b3790dbc70f59f5abe6f7bbc194f46e.CancelFunc = Cancel;
            c0b3790dbc70f59f5abe6f7bbc194f46e.DeleteFunc = Delete;
            c0b3790dbc70f59f5abe6f7bbc194f46e.ValidateFunc = Validate;
            c0b3790dbc70f59f5abe6f7bbc194f46e.SearchFunc = Search;
            // Refresh is assigned on a different object from the other actions, so it is wired
            // separately here.
            cb344dcd94a5f44d06c66776f6bffdc56.RefreshFunc = Refresh;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // When several depository participants are in use, focus starts on a different
                // control than in single-participant setups.
                if (Company.IsMultiDP)
                {
                    return c8c763a7e9d629bf5d43d4f88dcf44b90;
                }

                return cf91cb6d676e78d09a91762a49731a7a9;
            }
        }
        #endregion
    }
}
