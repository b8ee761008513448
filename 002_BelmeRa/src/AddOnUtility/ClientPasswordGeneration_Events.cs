/*
 * Handles the screen's UI events. The Normal/UDS slider switches criteria modes. If a client range
 * or a UDS list is already filled, it first asks for confirmation through MyMessageHelper and puts
 * the slider back if the user declines. Password option checkboxes disable the options that
 * conflict with them. Branch and family handlers clear dependent criteria. Search clicks, F2 in
 * the UDS grid and the UDS checkbox all call GetClientData or ProceedToClient with a sender name
 * that decides where the results go.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model.AddOnUtility;
using BelmeRa.Utilities.DOSFile;
using BelmeRa.AddOnUtilityRef;

namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Interaction logic for ClientPasswordGeneration.xaml
    /// </summary>
    public partial class ClientPasswordGeneration : BaseControl
    {
        #region Delegate Event Handler
        /// <summary>
        /// Holds whichever handler is attached to MyMessageHelper.Closed, so that handler can
        /// detach itself through this field and reset it to null.
        /// </summary>
        private EventHandler MyMsg_Confirm_Closed;
        #endregion Delegate Event Handler
        #region Events

        #region List Loaded Events
        /// <summary>
        /// The slider is stored and its Loaded handler removed, so wiring happens once even if the
        /// control loads again.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            _ChkNormalAdvancedSlider.IsEnabled = true;
            ((FrameworkElement)sender).Loaded -= chkSlider_Loaded;
        }
        #endregion List Loaded Events

        #region Password Option Events
        private void chkClientCodeAsPassword_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            CheckEdit checkEdit = sender as CheckEdit;
            if (checkEdit == null)
                return;

            // Checking an option disables the options listed for it, and unchecking re-enables
            // them; for example, checking chkClientCodeAsPassword disables chkBoIdAsPassword,
            // chkNumericPassword, chkAccountGroup, chkFamilyBranch and chkClientCode.
            bool isEnabled = !Convert.ToBoolean(e.NewValue);

            switch (checkEdit.Name)
            {
                case nameof(chkClientCodeAsPassword):
                    SetCheckEditsEnabled(isEnabled, chkBoIdAsPassword, chkNumericPassword, chkAccountGroup, chkFamilyBranch, chkClientCode);
                    break;
                case nameof(chkBoIdAsPassword):
                    SetCheckEditsEnabled(isEnabled, chkClientCodeAsPassword, chkNumericPassword, chkAccountGroup, chkFamilyBranch, chkClientCode);
                    break;
                case nameof(chkNumericPassword):
                    SetCheckEditsEnabled(isEnabled, chkBoIdAsPassword, chkClientCodeAsPassword, chkAccountGroup, chkFamilyBranch, chkClientCode);
                    break;
                // Family/branch and account group disable each other and the three password modes,
                // but leave chkClientCode enabled.
                case nameof(chkFamilyBranch):
                    SetCheckEditsEnabled(isEnabled, chkAccountGroup, chkBoIdAsPassword, chkClientCodeAsPassword, chkNumericPassword);
                    break;
                case nameof(chkAccountGroup):
                    SetCheckEditsEnabled(isEnabled, chkFamilyBranch, chkBoIdAsPassword, chkClientCodeAsPassword, chkNumericPassword);
                    break;
                // Client code disables only the three password modes.
                case nameof(chkClientCode):
                    SetCheckEditsEnabled(isEnabled, chkBoIdAsPassword, chkClientCodeAsPassword, chkNumericPassword);
                    break;
            }
        }

        private static void SetCheckEditsEnabled(bool isEnabled, params CheckEdit[] checkEdits)
        {
            foreach (CheckEdit checkEdit in checkEdits)
                checkEdit.IsEnabled = isEnabled;
        }
        #endregion Password Option Events

        #region SliderValuechanged Event
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A null new value is ignored.
            if (e.NewValue == null)
            {
                return;
            }
            _ChkNormalAdvancedSlider = ((CheckEdit)sender);
            // If any From/To client ID or name is set, switching needs confirmation. Yes switches
            // mode, clears the client details and deactivates them. No sets the slider back to
            // unchecked with this handler detached, so the reset does not re-enter it.
            if ((!string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CFROMCLIENTID)
                || !string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(_ClientPasswordGenerationSC.CFROMCLIENTNAME)))
            {
                /*if clicked on Confirm button. Clear all the client details, otherwise set the slider back*/
                MyMsg_Confirm_Closed = (src, res) =>
                {
                    AppControls.MyMessageHelper.Closed -= MyMsg_Confirm_Closed;
                    MyMsg_Confirm_Closed = null;
                    if (AppControls.MyMessageHelper.DialogResult.GetValueOrDefault() == true)
                    {
                        chkUDSAdvChanged();

                        ClientDetails.ClearAll();

                        ClientDetails.IsActive(false);
                    }
                    else
                    {
                        _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        _ChkNormalAdvancedSlider.IsChecked = false;
                        _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }

                };
                AppControls.MyMessageHelper.Closed += MyMsg_Confirm_Closed;
                AppControls.MyMessageHelper.ShowConfirmation("WARNING_Change_In_Details");
                return;
            }

            //check if UDS clients are selected. if so then show warning
            if (_LastFilteredClients != null && _LastFilteredClients.Count > 0)
            {
                // A named method is used so it can detach itself through MyMsg_Confirm_Closed.
                MyMsg_Confirm_Closed = MyMsg_UDSConfirm_Closed;
                AppControls.MyMessageHelper.Closed += MyMsg_Confirm_Closed;
                AppControls.MyMessageHelper.ShowConfirmation("WARNING_Change_In_Details_NullText");
                return;
            }

            // With nothing filled, the mode switches without asking.
            chkUDSAdvChanged();
        }

        private void MyMsg_UDSConfirm_Closed(object src, EventArgs res)
        {
            AppControls.MyMessageHelper.Closed -= MyMsg_Confirm_Closed;
            MyMsg_Confirm_Closed = null;
            // Yes drops the built UDS ID list and switches mode; no puts the slider back to
            // checked with the handler detached.
            if (AppControls.MyMessageHelper.DialogResult.GetValueOrDefault() == true)
            {
                _ClientPasswordGenerationSC.UDSClients = string.Empty;
                chkUDSAdvChanged();
            }
            else
            {
                _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                _ChkNormalAdvancedSlider.IsChecked = true;
                _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            // When a UDS row is deleted, last-filtered clients with the same BO ID have Metadata
            // cleared, so they no longer count as picked.
            if (e.Row != null)
            {
                SelectedClientSC client = e.Row as SelectedClientSC;

                if (_LastFilteredClients != null)
                    _LastFilteredClients.Where(c => c.cClientBoId == client.cClientBoId).ToList().ForEach(c => c.Metadata = false);
            }
        }
        #endregion SliderValuechanged Event

        #region ClientDetails Controls Event

        //For Searching client.
        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (e.Value != null)
            {
                // The search control's Name becomes the sender that ProceedToClient uses for
                // routing.
                GetClientData(((MySimpleSearchEdit)sender).Name);
            }
        }

        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            GetClientData("UDSInputTextBox");
        }
        #endregion ClientDetails Controls Event

        #region BranchFamilyEvents

        /// <summary>
        /// Checking entire branch clears the branch and group values and disables both panels;
        /// unchecking re-enables the panels without restoring the values.
        /// </summary>
        private void chkEntireBranch_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value == null || BranchFamily == null)
                return;

            if ((bool)e.Value)
            {
                BranchFamily.ClearBranch();
                BranchFamily.ClearGroup();
            }

            BranchFamily.FromToBranch_Panel.IsEnabled = !(bool)e.Value;
            BranchFamily.FromToGroup_Panel.IsEnabled = !(bool)e.Value;
        }

        /// <summary>
        /// Same pattern for families: checking clears both family values and disables their panels.
        /// </summary>
        private void chkEntireFamily_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value == null || BranchFamily == null)
                return;

            if ((bool)e.Value)
            {
                BranchFamily.ClearFromFamily();
                BranchFamily.ClearToFamily();
            }

            BranchFamily.FromFamily_Panel.IsEnabled = !(bool)e.Value;
            BranchFamily.ToFamily_Panel.IsEnabled = !(bool)e.Value;
        }

        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Branch clears the branch and both families; Family clears both families.
            if (e.Property == PropertyName.Branch)
            {
                BranchFamily.ClearBranch();
                BranchFamily.ClearFromFamily();
                BranchFamily.ClearToFamily();
            }
            if (e.Property == PropertyName.Family)
            {
                BranchFamily.ClearFromFamily();
                BranchFamily.ClearToFamily();
            }

            // BranchFamily clears both families and the whole client selection.
            if (e.Property == PropertyName.BranchFamily)
            {
                BranchFamily.ClearFromFamily();
                BranchFamily.ClearToFamily();
                ClientDetails.ClearAll();
            }

            if (e.Property == PropertyName.Group)
            {
                BranchFamily.ClearGroup();
            }
        }
        #endregion BranchFamilyEvents

        #region for F2 for udsSearchview
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // A negative focused row handle means no data row is focused, so the key is ignored.
            if (UDSControl.DgvUDSSearchView.FocusedRowHandle < 0)
                return;

            if (e.KeyEventArgs.Key == Key.F2)
            {
                // F2 searches only when the current column is the BO ID column.
                if (this.UDSControl.DgvUDSSearch.CurrentColumn.FieldName == "cClientBoId")
                {
                    GetClientData("UDSInputTextBox");
                }
            }
        }

        #endregion for F2 for udsSearchview

        #region Check Box And Validate EditValueChanged
        private void chkUDS_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // Checking the UDS input loads the list from the service on first use, or routes
                // the cached list straight to the UDS grid; unchecking it checks the ClientDetails
                // search panel instead.
                if ((bool)e.NewValue == true)
                {
                    if (ClientDetails.ActualClients == null)
                    {
                        GetClientData("UDSInputTextBox");
                        return;
                    }
                    ProceedToClient("UDSInputTextBox");
                }
                else
                {
                    ClientDetails.SearchPanel.IsChecked = true;
                }
            }
        }
        #endregion Check Box And Validate EditValueChanged
        #endregion Events
    }
}
