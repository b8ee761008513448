/*
 * Implements the screen-host contract for the margin pledge form. It supplies the title, the CRUD
 * control and Excel options, wires that control's button callbacks to this form's methods, and
 * picks the control to focus for the current form state. The Date of Receipt editor starts an
 * asynchronous server check when it loses focus, and its completion handler compares the result
 * against the receipt in PledgeData. When a file upload finishes, current pledge parameters are
 * rebuilt and sent to be saved.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions
{
    public partial class MarginPledge : BaseControl, IBaseControl
    {
        #region IBaseControl 

        public string GetTitle()
        {
            string Title = string.Empty;
            // Besides returning a fixed title, each call sets the hint and collapses two controls,
            // so calling it changes the screen.
            this.TitleHint = "Margin Pledge Details";

            c911b01c5d8e13a6f1f917585ee959956.Visibility = Visibility.Collapsed;
            c99238e175eb5179b5cfacb1ffdd69bbe.Visibility = Visibility.Collapsed;
            return "Margin Pledge";
        }

        public Operations GetCRUDControl()
        {
            return ctlFormOperation;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {
            // The ctlFormOperation control calls back into these methods, so this wiring must run before its
            // buttons are used.
            ctlFormOperation.SaveFunc = IsMarginPledgeRequestAllowed;
            // The callbacks do not follow the button names one to one; for example Delete runs
            // UploadDataofPledgeandReversing, so check the target method before changing a
            // button's behaviour.
            ctlFormOperation.AddFunc = CrudReadMethod;
            ctlFormOperation.EditFunc = Edit;
            ctlFormOperation.DeleteFunc = UploadDataofPledgeandReversing;
            ctlFormOperation.CancelFunc = CrudCancelMethod;
            ctlFormOperation.ValidateFunc = ValidateEntry;
            ctlFormOperation.SearchFunc = Search;
            ctlFormOperation.ClearFunc = ClearForm;
        }
        public Control DefaultFocusableControl
        {
            get
            {
                // Focus order: with all forms closed, focus goes to the ctlFormOperation control. In add mode
                // on a multi-DP company it goes to a separate control. Other add and edit states
                // share one control, and any remaining state returns null.
                if (ctlFormOperation.CurrFormState == FormStates.All_Forms_Close)
                {
                    return ctlFormOperation;
                }
                else if (Company.IsMultiDP == true && ctlFormOperation.CurrFormState == FormStates.AddingNew)
                {
                    return cboDpId;
                }
                else if (ctlFormOperation.CurrFormState == FormStates.AddingNew)
                {
                    return txtPRFNo;
                }
                else if (ctlFormOperation.CurrFormState == FormStates.UpdatingPrevious)
                {
                    return txtPRFNo;
                }
                return null;
            }
        }
        public object GetExcelParameters()
        {
            // The Excel options take the window type and the firm number held in the current
            // pledge data.
            return new ExcelOptionSC(_WindowType, PledgeData.NFIRMNUMBER);
        }
        #endregion

        #region Methods
        private void TxtRemarks_Validate(object sender, ValidationEventArgs e)
        {

        }
        private void DtpReceipt_Validate(object sender, ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Only a lost-focus update starts the server check, so changes made while typing
                // do not start calls.
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    c26ce643c2a0b2bc816f6226bd7076724.ShowEditor("Validated");
                    IsLoading = true;
                    // The handler is attached before the call so the completion event cannot be
                    // missed, and it detaches itself when it runs.
                    HelpersSrv.GetValidDateCompleted += new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                    HelpersSrv.GetValidDateAsync(cboDpId.SelectedFirmNumber, PledgeData.DTRANSACTIONDATE, 7, "Date of Receipt", User.Current, null);
                }
            }
        }

        void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            // The busy flag is cleared before the error check, so it is reset on failure too.
            IsLoading = false;
            HelpersSrv.GetValidDateCompleted -= new EventHandler<BelmeRa.HelpersRef.GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);

            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
                return;
            }
            else
            {
                string ValidateData = e.Result;
                // The date is parsed from the 11 characters after the first colon; if the result
                // has no colon, IndexOf returns -1 and parsing starts at index 0.
                DateTime WDate = Convert.ToDateTime(ValidateData.Substring(ValidateData.IndexOf(":") + 1, 11));

                // Only the date part of the receipt is compared, so a receipt on the returned date
                // itself passes.
                if (PledgeData.DDATEOFRECEIPT.Date < WDate)
                {
                    // This alert only informs the user; the editor's validation finished before
                    // the reply arrived and is not changed here.
                    MyMessageBox iMessageBox = MyMessageHelper.ShowAlertMessage("Date period is closed for Bo Id:", null);
                    return;
                }
            }
        }

        private void cboIdentifier_LostFocus(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // Parameters are rebuilt from the form at upload time, and the file name is set from
            // mPanNo before the save. Transaction_SaveMarginPledgeDetailsCompleted handles the
            // result.
            mMarginPledgeParam = GetPledgeParam();
            mMarginPledgeParam.IFileName = mPanNo;
            TransactionsSrv.SaveMarginPledgeDetailsCompleted += new EventHandler<SaveMarginPledgeDetailsCompletedEventArgs>(Transaction_SaveMarginPledgeDetailsCompleted);
            TransactionsSrv.SaveMarginPledgeDetailsAsync(mMarginPledgeParam, null);
        }

    }
}
