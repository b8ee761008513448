/*
 * Drives a letter report screen whose filter object, created in the constructor and bound as
 * DataContext, is shared by every handler here. When the report service returns its message list,
 * the handler picks the detail and footer texts for the selected firm. Client events add or flag
 * clients, and a toggle switches between grid and text-box input, each switch confirmed first.
 * Confirmation callbacks are kept in one field so each can unsubscribe itself. Dispose aborts the
 * service client and detaches every handler before nulling the controls, because detaching needs
 * the live instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelmeRa.MainReportRef;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Report.PrintFile;
using AppControls;
namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for RptDormantCommonDebitDISCloseNoteLetter.xaml
    /// </summary>
    public partial class RptDormantCommonDebitDISCloseNoteLetter : BaseControl, IBaseControl
    {
        #region fields
        #region MessageBox
        /// <summary>
        /// Holds the confirmation callback now pending, so that callback can remove itself from
        /// MyMessageHelper.Closed; only one is tracked at a time.
        /// </summary>
        private EventHandler _MessageClosedHandler;
        #endregion MessageBox
        private int PositionofClient;
        #endregion fields
        public RptDormantCommonDebitDISCloseNoteLetter()
        {
            // Plain assignment replaces any delegate already on PrintLoader.Completed with one
            // that does nothing.
            BelmeRa.Report.Controls.PrintLoader.Completed = printSender => { };
            // The filter object is created and set as DataContext before InitializeComponent, so
            // XAML bindings find it as soon as they are loaded.
            _RptDormantCommonDebitDISCloseNoteLetterParamSC = new RptDormantCommonDebitDISCloseNoteLetterParamSC();
            DataContext = _RptDormantCommonDebitDISCloseNoteLetterParamSC;
            InitializeComponent();
        }
        /// <summary>
        /// Handles one reply to the message request. On error it clears the loading flag, shows the
        /// service error and leaves both message texts as they were.
        /// </summary>
        void _MainReportSrvClient_GetReportmsgCompleted(object sender, GetReportmsgCompletedEventArgs e)
        {
            // Detached first so this handler runs once per request and does not pile up if the
            // request is sent again.
            _MainReportSrv.GetReportmsgCompleted -= _MainReportSrvClient_GetReportmsgCompleted;
            if (e.Error != null)
            {
                IsLoading = false;
                ExceptionType? ex = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }


            // The reply arrives serialized, and the list is kept in lstReportmsg; Dispose later
            // nulls it.
            lstReportmsg = Decompressor.DeSerialize<List<LetterReportMessageSC>>(e.Result);

            LetterReportMessageSC ReportMsgSC = null;

            // Matches on firm number and code together; with duplicates FirstOrDefault takes the
            // first entry. Code 23 feeds CDetailsMsg and code 24 feeds CFooterMsg.
            ReportMsgSC = lstReportmsg.Where(c => c.NFIRMNUMBER == _RptDormantCommonDebitDISCloseNoteLetterParamSC.NFIRMNUMBER && c.NCODE == 23).FirstOrDefault();
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.CDetailsMsg = ReportMsgSC.CCODEDATA;

            ReportMsgSC = lstReportmsg.Where(c => c.NFIRMNUMBER == _RptDormantCommonDebitDISCloseNoteLetterParamSC.NFIRMNUMBER && c.NCODE == 24).FirstOrDefault();
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.CFooterMsg = ReportMsgSC.CCODEDATA;
        }
        #region BaseControl Members

        /// <summary>
        /// Compares the saved MenuID with each of six menu values in turn. A match sets TabHeader
        /// and returns a title; in the last three branches the header and the returned title come
        /// from different keys. If nothing matches, it returns an empty string and TabHeader is
        /// left unchanged.
        /// </summary>
        public string GetTitle()
        {
            if (Properties.Settings.Default.MenuID == (int)Menus.RptDormantCommonDebitDISCloseNoteLetter)
            {
                TabHeader = A.cfe94212e3(166416);
                return A.cfe94212e3(166416);
            }
            else if (Properties.Settings.Default.MenuID == (int)Menus.RptDPPendingInstructionDetails)
            {
                TabHeader = A.cfe94212e3(164049);
                return A.cfe94212e3(164049);
            }
            else if (Properties.Settings.Default.MenuID == (int)Menus.RptDormantAccountMarkLetter)
            {
                TabHeader = A.cfe94212e3(164465);
                return A.cfe94212e3(164465);
            }
            else if (Properties.Settings.Default.MenuID == (int)Menus.RptTransferLetterToHO)
            {
                TabHeader = A.cfe94212e3(166445);
                return A.cfe94212e3(166472);
            }
            else if (Properties.Settings.Default.MenuID == (int)Menus.RSASDetails)
            {
                TabHeader = A.cfe94212e3(166549);
                return A.cfe94212e3(166602);
            }
            else if (Properties.Settings.Default.MenuID == (int)Menus.RSASSummaryDetails)
            {
                TabHeader = A.cfe94212e3(166657);
                return A.cfe94212e3(166690);
            }
            return "";
        }
        #endregion


        #region Event Handling
        #region Control Events
        /// <summary>
        /// The event's sender is the client itself. It is marked Metadata false and goes into
        /// lstFilteredClientsSC only if no client with the same cClientBoId is already in
        /// ListSelectedClientsSC.
        /// </summary>
        private void ClientDetails_SearchClicked(object sender, EventArgs e)
        {
            var selectedClient = (SelectedClientSC)sender;
            selectedClient.Metadata = false;
            if (
                !_RptDormantCommonDebitDISCloseNoteLetterParamSC.ListSelectedClientsSC.Any(
                    c => c.cClientBoId == selectedClient.cClientBoId))
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.lstFilteredClientsSC.Add(selectedClient);
        }
        /// <summary>
        /// Marks the first UDS client with the same cClientBoId as Metadata true; if none matches,
        /// nothing changes.
        /// </summary>
        private void UDSControl_ClientSearchClicked(object sender, EventArgs e)
        {
            var selectedClient = (SelectedClientSC)sender;

            if (_UDSClients.Any(c => c.cClientBoId == selectedClient.cClientBoId))
            {
                (_UDSClients.FirstOrDefault(c => c.cClientBoId == selectedClient.cClientBoId)).Metadata = true;
            }
        }
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

            // A null (indeterminate) state is ignored, so no confirmation is shown.
            if (!_ChkNormalAdvancedSlider.IsChecked.HasValue) return;

            // Unchecked means a switch to text-box input and checked means a switch to grid input.
            // Each path first stores its callback in _MessageClosedHandler, then passes it to
            // Confirm.
            if (!_ChkNormalAdvancedSlider.IsChecked.Value)
            {
                _MessageClosedHandler = ConfirmInputFromTextBox_Closed;

                MyMessageHelper.Confirm("Changing to Input From Text Box will remove all the clients selected from the Grid.\nAre you sure you want to change ?", null, _MessageClosedHandler);
            }
            else
            {
                _MessageClosedHandler = ConfirmInputFromGrid_Closed;
                MyMessageHelper.Confirm("Changing to Input From Grid will remove all the rows from the Textbox.\nAre you sure you want to change ?", null, _MessageClosedHandler);
            }
        }
        /// <summary>
        /// Runs when the text-box confirmation closes. It unsubscribes itself, then on Yes clears
        /// the selected clients and resets and deactivates ClientDetails. A null DialogResult
        /// counts as No.
        /// </summary>
        private void ConfirmInputFromTextBox_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _MessageClosedHandler;
            _MessageClosedHandler = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                ClearSelectedClients();
                ClientDetails.ClearAll();
                ClientDetails.IsActive(false);
                return;
            }
            // The change handler is detached while IsChecked is set from code, so the assignment
            // cannot raise another confirmation.
            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            _ChkNormalAdvancedSlider.IsChecked = false;
            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
        }
        /// <summary>
        /// Runs when the grid confirmation closes. On Yes it empties the UDSClients text and the
        /// selected clients; on No it sets the toggle back to checked with the change handler
        /// detached.
        /// </summary>
        private void ConfirmInputFromGrid_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _MessageClosedHandler;
            _MessageClosedHandler = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.UDSClients = string.Empty;
                ClearSelectedClients();
                return;
            }
            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            _ChkNormalAdvancedSlider.IsChecked = true;
            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
        }
        /// <summary>
        /// Removes the deleted row's client from ListSelectedClientsSC; if that client is not in
        /// the list, Remove leaves it unchanged.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, EventArgs e)
        {
            var selectedClient = (SelectedClientSC)sender;
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.ListSelectedClientsSC.Remove(selectedClient);
        }
        /// <summary>
        /// Applies only to multi-DP companies and skips an empty date. It compares against
        /// DateTime.Now including the time, so today at 00:00 passes and tomorrow's date fails.
        /// </summary>
        private void DtpDebitDate_Validate(object sender, DevExpress.Xpf.Editors.Validation.ValidateEventArgs e)
        {
            if (!Company.IsMultiDP) return;
            if (DtpDebitDate.EditValue == null) return;

            if ((DateTime)DtpDebitDate.EditValue > DateTime.Now)
            {
                e.IsValid = false;
                e.ErrorContent = "DebitDate Should not be Greater than System Date...";
            }
        }
        #endregion Control Events
        #region ToolBar Events

        #endregion ToolBar Events
        #endregion Event Handling
        #region Helper Methods
        /// <summary>
        /// Abort ends the service client before the three completed handlers are detached and the
        /// client is released.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrv != null)
            {
                _MainReportSrv.Abort();
                _MainReportSrv.GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted -= _MainReportSrvClient_GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted;
                _MainReportSrv.GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted -= _MainReportSrvClient_GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted;
                _MainReportSrv.GetReportmsgCompleted -= _MainReportSrvClient_GetReportmsgCompleted;
                _MainReportSrv = null;
            }
            // Control events are unsubscribed before the control fields below are nulled, since -=
            // needs the live instances.
            ClientDetails.SearchClicked -= ClientDetails_SearchClicked;
            UDSControl.ClientSearchClicked -= UDSControl_ClientSearchClicked;
            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            UDSControl.OnRowDelete -= UDSControl_OnRowDelete;
            DtpDebitDate.Validate -= DtpDebitDate_Validate;
            _ChkNormalAdvancedSlider = null;
            _ReportData = null;
            _ClientData = null;
            _RptDormantCommonDebitDISCloseNoteLetterParamSC = null;
            BranchFamilyControl = null;
            MemoEdit1 = null;
            ChkSelection = null;
            LiSelection = null;
            ClientDetails = null;
            DtpDebitDate = null;
            LiTextEdit2 = null;
            LgDebitDetails = null;
            LgFooter = null;
            LgMessages = null;
            LgUDS = null;
            LgClientSelection = null;
            LiMemo3 = null;
            LiMemo4 = null;
            LiTextEdit1 = null;
            LiDebitDate = null;
            lstReportmsg = null;
            _PrintData = null;
            ImportControl = null;
            ReportSelectionCriteria = null;
            LiMemo2 = null;
            MemoEdit3 = null;
            MemoEdit4 = null;
            TxtEdit1 = null;
            TxtEdit2 = null;
            MemoEdit2 = null;
            UDSControl = null;
            _FilteredClients = null;
        }
        /// <summary>
        /// This screen supplies no CRUD control and no backstage control, so both getters return
        /// null.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {

        }

        /// <summary>
        /// Focus goes to the DP combo for multi-DP companies, otherwise to the company combo.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP) return ReportSelectionCriteria.dpComboEdit;
                return ReportSelectionCriteria.CmbCompany;
            }
        }


        /// <summary>
        /// Returns null: this screen supplies no Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion Helper Methods
    }
}
