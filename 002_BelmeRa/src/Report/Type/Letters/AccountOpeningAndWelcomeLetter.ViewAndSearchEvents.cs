/*
 * Holds the event handlers and helpers behind the account-opening and welcome-letter report
 * screen. Every client search trigger (a search box, the UDS search, F2 in the UDS grid, checking
 * the UDS slider) ends up in GetClientList. GetClientList treats ClientDetails.ActualClients as a
 * cache: if it is null, it asks the report service for the list; otherwise it goes straight to
 * ProceedForReport. Changing the DP or Dates criteria sets ActualClients back to null, so the next
 * search fetches again. FillReportView turns the fetched rows into a mail-merge tab. Switching the
 * slider asks for confirmation first when from/to client criteria or excluded clients are already
 * set.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa.Report.Type.Letters
{
    public partial class AccountOpeningAndWelcomeLetter : BaseControl
    {
        #region FillReportView

        /// <summary>
        /// Opens a mail-merge viewer tab for the fetched rows, or shows a message and stops when
        /// the list is null or empty. The two account-opening window types choose the confirmation
        /// template and tab title, and every other type gets the welcome letter. ShowDetails is set
        /// to false only for the two account-opening types and RptAccountProfile; any other type
        /// keeps the viewer's own value.
        /// </summary>
        private void FillReportView(List<RptAccountOpeningAndWelComeLetterSC> _lstRptAccountOpeningAndWelCome)
        {
            if (_lstRptAccountOpeningAndWelCome == null || _lstRptAccountOpeningAndWelCome.Count == 0)
            {
                ShowInformation("No Data to display");
                return;
            }
            // RptAccountProfile is not one of the two tested types, so it gets the
            // "Welcome_Letter" template and the "Welcome Letter" tab title.
            MailMergeViewer objmailview = new MailMergeViewer((WindowType == WindowType.RptAccountOpeningLetter || WindowType == WindowType.RptAccountOpeningLetterSymetal) ? "Account_Opening_Confirmation_Letter" : "Welcome_Letter");

            List<RptAccountOpeningAndWelComeLetterSC> lstMailMerge = _lstRptAccountOpeningAndWelCome;

            if (WindowType == WindowType.RptAccountOpeningLetter || WindowType == WindowType.RptAccountOpeningLetterSymetal)
            {
                objmailview.ShowDetails = false;
            }
            else
                if (WindowType == WindowType.RptAccountProfile)
                {
                    objmailview.ShowDetails = false;
                }
            objmailview.ListFileName = "RptAccountOpeningAndWelComeLetter";
            objmailview.ShowClientList = RptAccountOpeningAndWelComeLetterParamSC.IsClientList;

            objmailview.SetItemSource(lstMailMerge, true);

            // The client list keeps only the first row of each ID, in the order the IDs first
            // appear. For example, rows with IDs 5, 5, 7 give a two-row client list (the first 5,
            // then 7), while the main item source keeps all three rows.
            objmailview.SetItemSourceClientList(lstMailMerge.GroupBy(p => p.ID).Select(tg => tg.First()).ToList());

            AddTabItem(objmailview, (WindowType == WindowType.RptAccountOpeningLetter || WindowType == WindowType.RptAccountOpeningLetterSymetal) ? "Account Opening Confirmation" : "Welcome Letter");
        }

        #endregion FillReportView

        #region GetClientList

        /// <summary>
        /// querytype is passed on unchanged either to the service request or to ProceedForReport.
        /// The request uses the current firm number, date range and DP status from the parameter
        /// object.
        /// </summary>
        private void GetClientList(string querytype)
        {
            if (this.ClientDetails.ActualClients == null)
            {
                IsLoading = true;
                // The completion handler is attached before the async request is sent, so the
                // result is always caught. It is attached again on each call that reaches this
                // branch.
                _MainReportSrv.GetClientListForAccountOpeningAndWelcomeLetterCompleted += _MainReportSrvClient_GetClientListForAccountOpeningAndWelcomeLetterCompleted;
                _MainReportSrv.GetClientListForAccountOpeningAndWelcomeLetterAsync(_reportType, RptAccountOpeningAndWelComeLetterParamSC.NFIRMNUMBER, RptAccountOpeningAndWelComeLetterParamSC.DFROMDATE, RptAccountOpeningAndWelComeLetterParamSC.DTODATE, RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS, querytype);
            }
            else
            {
                ProceedForReport(querytype);
            }
        }

        #endregion GetClientList

        #region IsReportOk

        /// <summary>
        /// Sets CSelectCriteria to "LETTER" when any of the eight attachment flags is set, and to
        /// "PLAIN" when none are.
        /// </summary>
        private void IsReportIsSelected()
        {
            if (RptAccountOpeningAndWelComeLetterParamSC.IsDemateList 
                || RptAccountOpeningAndWelComeLetterParamSC.IsAgreement
                || RptAccountOpeningAndWelComeLetterParamSC.IsGenInst
                || RptAccountOpeningAndWelComeLetterParamSC.IsOffmrkslip
                || RptAccountOpeningAndWelComeLetterParamSC.IsOnmrkslip
                || RptAccountOpeningAndWelComeLetterParamSC.IsInterdeposlip
                || RptAccountOpeningAndWelComeLetterParamSC.IsDRF
                || RptAccountOpeningAndWelComeLetterParamSC.IsPoaCopy)
                {
                    RptAccountOpeningAndWelComeLetterParamSC.CSelectCriteria = "LETTER";
                }
            else {
                RptAccountOpeningAndWelComeLetterParamSC.CSelectCriteria = "PLAIN";

            }
        }

        #endregion IsReportOk

        #region IsClientNormalEventHandler

        private void chkcdslFormatsign_Checked(object sender, RoutedEventArgs e)
        {
            // Only an explicit false shows the reminder; a null IsChecked shows nothing.
            if (c230d17333da925bac4f818e9b3372072.IsChecked == false)
            {
                ShowInformation("Please upload the CDSL signature image in Settings => Change Client Settings and check the above checkbox.");
            }
        }


        #endregion

        #region chkSlider_Loaded

        /// <summary>
        /// Keeps the slider CheckEdit in chkUDS, wires its change handler and enables it. It then
        /// unsubscribes itself so a later Loaded event doesn't attach the change handler a second
        /// time.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            chkUDS = (DevExpress.Xpf.Editors.CheckEdit)sender;
            chkUDS.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            chkUDS.IsEnabled = true;
            chkUDS.Loaded -= chkSlider_Loaded;
        }

        #endregion chkSlider_Loaded

        #region ClientDetails_SearchClicked

        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The sending search box's Name becomes the querytype, so each box chooses its own
            // server query.
            GetClientList(((MySimpleSearchEdit)sender).Name);
        }

        #endregion ClientDetails_SearchClicked

        #region UDSControl_ClientSearchClicked

        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            GetClientList("UDSClient");
        }

        #endregion UDSControl_ClientSearchClicked        

        #region chkUDS_EditValueChanged

        private void chkUDS_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

            // A null value does nothing. Checking it fetches the client list if it is not yet
            // cached, then runs the UDS report. Unchecking it forces chkIdentifierUDS back to
            // checked.
            if (e.NewValue != null && (bool)e.NewValue)
            {
                if (this.ClientDetails.ActualClients == null)
                {
                    GetClientList("UDSClient");
                }
                else
                {
                    ProceedForReport("UDSClient");
                }
            }
            else
                if (e.NewValue != null && !(bool)e.NewValue)
                {
                    this.ClientDetails.chkIdentifierUDS.IsChecked = true;
                }
        }

        #endregion chkUDS_EditValueChanged 

        #region BranchFamily_EditValueChanged

        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (e.Property == PropertyName.BranchFamily)
            {
                // A new branch or family makes the current client selections invalid, so they are
                // all cleared.
                this.ClientDetails.ClearAll();
            }
        }

        #endregion BranchFamily_EditValueChanged

        #region ReportCriteria_EditValueChanged

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // A null or empty new value is ignored for every property.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    // NewValue must be a boxed ReportOutputType here, otherwise the cast throws
                    // InvalidCastException.
                    RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    ShowPreview(true);
                }
                else
                    if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                    {
                        // Clearing the cache makes the next GetClientList call fetch from the
                        // service with the new DP or dates.
                        ClientDetails.ActualClients = null;
                    }
            }
        }

        #endregion ReportCriteria_EditValueChanged

        #region DgvUDSSearchView_PreviewKeyPressed

        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // A negative focused row handle means no data row is focused, so the key press is
            // ignored.
            if (this.UDSClientControl.DgvUDSSearchView.FocusedRowHandle < 0)
            { return; }

            if (e.KeyEventArgs.Key == Key.F2)
            {
                // F2 starts the UDS search only when the current column of the selected-clients
                // grid is CBOID.
                if (this.UDSClientControl.DgvSelectedClients.CurrentColumn.FieldName == "CBOID")
                {
                    GetClientList("UDSClient");
                }
            }
        }

        #endregion DgvUDSSearchView_PreviewKeyPressed

        #region ChkNormalAdvancedSliderEventHandler

        /// <summary>
        /// Three outcomes: if any from/to client ID or name is filled in, it asks for confirmation
        /// and calls GetClientListNormalAll when the message closes; otherwise, if excluded clients
        /// exist, it asks and calls ClearClientToExclude on close; otherwise it calls
        /// chkUDSFolder_Checked directly.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue == null) return;

            chkUDS = (DevExpress.Xpf.Editors.CheckEdit)sender;

            if (!string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CFROMCLIENTNAME))
            {
                reportLoadedHandler = (obj, ags) =>
                {
                    GetClientListNormalAll();
                };
                // The follow-up runs from the helper's Closed event, not from the value stored in
                // vr.
                MyMessageHelper.Closed += reportLoadedHandler;
                var vr = MyMessageHelper.ShowConfirmation("All the searched from client id and to client id will be swapped with empty values. Are you sure to swap Normal to Advanced Slider ?");
                // Returning here means chkUDSFolder_Checked is not reached on this path.
                return;
            }
            if (selectedClients != null)
            {
                if (selectedClients.Count > 0)
                {
                    reportLoadedHandler = (obj, ags) =>
                    {
                        ClearClientToExclude();
                    };
                    MyMessageHelper.Closed += reportLoadedHandler;
                    var vr = MyMessageHelper.ShowConfirmation("Client to exclude will be empty if you choose this option. Are you sure to swap Normal to Advanced Slider ?");
                    return;
                }
            }
            chkUDSFolder_Checked();
        }

        #endregion ChkNormalAdvancedSliderEventHandler

        #region UDSControl_OnRowDelete

        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                SelectedClientSC _row = e.Row as SelectedClientSC;

                if (selectedClients != null)
                {
                    // Every selected client whose CNAME and CLIENTID both match the deleted row is
                    // removed from the UDS item source, duplicates included. ToList collects all
                    // matches before the first removal happens.
                    selectedClients.Where(p => p.CNAME == _row.CNAME && p.CLIENTID == _row.CLIENTID).ToList().ForEach(p => UDSClientControl.ItemSource.Remove(p));
                }
            }
        }

        #endregion UDSControl_OnRowDelete
    }
}
