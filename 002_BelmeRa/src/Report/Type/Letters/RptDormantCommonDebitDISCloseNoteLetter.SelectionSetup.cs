/*
 * Configures one report-selection screen for several dormant common debit DIS close note reports
 * and narrows the client list that feeds them. SetSelectionReport branches on _LocalWindowType and
 * writes the report type, name, title, default file name, output options and control visibility
 * into the shared ReportSelectionCriteria, ClientDetails and
 * _RptDormantCommonDebitDISCloseNoteLetterParamSC objects. GetClientList later passes the _title
 * set there to the asynchronous client-list request. If ClientDetails.ActualClients is already
 * filled, it skips the request and goes straight to ProceedViewReport. GetFilteredClients reduces
 * ActualClients by selection, branch code and family-code range. It stores the result on the
 * parameter object and also returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Type.Letters
{
    public partial class RptDormantCommonDebitDISCloseNoteLetter
    {
        /// <summary>
        /// Each branch sets only the properties it names, and any property it leaves alone keeps
        /// its current value. For example, ShowEmail is set to true only in the screening-list
        /// branch and is never set to false here. If _LocalWindowType matches none of the six
        /// window types, nothing is changed.
        /// </summary>
        private void SetSelectionReport()
        {
            // The plain letter shows ce4f6e185ff04b5b02a5388676b10efe1. The Digital branch below
            // is otherwise the same, except that it collapses that control and turns off
            // ShowPrint.
            if (_LocalWindowType == WindowType.DormantCommonDebitDISCloseNote)
            {
                ReportSelectionCriteria.ReportType = ReportNames.DormantCommonDebitDISCloseNote;
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.ReportName = "Dormant Common Debit DIS Close Note";
                _title = "Dormant Common Debit DIS Close Note";
                ClientDetails.ReportType = ReportNames.DormantCommonDebitDISCloseNote;
                ReportSelectionCriteria.DefaultFileName = "Dormant Common Debit DIS Close Note";
                c579d5bfbd6f1ac092c6b065b3e052cb7.Visibility = Visibility.Collapsed;
                c783c4edf32d140820faf7981842b9e0e.Visibility = Visibility.Collapsed;
                c2ff2e6acea6f86cee472a62250422ec5.Visibility = Visibility.Collapsed;
                cec70c88e67493e19b99dc97cec8892e9.Visibility = Visibility.Collapsed;
                ce4f6e185ff04b5b02a5388676b10efe1.Visibility = Visibility.Visible;
                c20650dc663f469e1ca83de79695f79a8.Visibility = Visibility.Collapsed;
                LiFamilyOrClientCode.Visibility = Visibility.Collapsed;
                ca2acc6e2272e205970da3f3110ede015.Visibility = Visibility.Collapsed;
                TxtCoveringText.Visibility = Visibility.Collapsed;

                // Client-wise PDF is on only in the list branch. The plain and Digital letters
                // keep it off and offer digital output.
                ReportSelectionCriteria.ShowClientWisePDF = false;
                ReportSelectionCriteria.ShowDigital = true;
                // The five controls cd412579a0b2ffb501f062860936f1d1e,
                // ce801e33d26ac60f605356e81147bbf49, c005d64d4caa15ff429a14786177fc90f,
                // c6fd223b2f0b0bca2990f8309448cee86 and c2a70953d2860bef3dff39400a22f18f6 are made
                // visible only in the screening-list branch. Every other branch collapses them, so
                // a new branch must set them too, or they keep whatever state was set before.
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
            }
            else if (_LocalWindowType == WindowType.DormantCommonDebitDISCloseNoteDigital)
            {
                ReportSelectionCriteria.ReportType = ReportNames.DormantCommonDebitDISCloseNoteDigital;
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.ReportName = "Dormant Common Debit DIS Close Note Digital";
                _title = "Dormant Common Debit DIS Close Note Digital";
                ClientDetails.ReportType = ReportNames.DormantCommonDebitDISCloseNoteDigital;
                ReportSelectionCriteria.DefaultFileName = "Dormant Common Debit DIS Close Note Digital";
                c579d5bfbd6f1ac092c6b065b3e052cb7.Visibility = Visibility.Collapsed;
                c783c4edf32d140820faf7981842b9e0e.Visibility = Visibility.Collapsed;
                c2ff2e6acea6f86cee472a62250422ec5.Visibility = Visibility.Collapsed;
                cec70c88e67493e19b99dc97cec8892e9.Visibility = Visibility.Collapsed;
                ce4f6e185ff04b5b02a5388676b10efe1.Visibility = Visibility.Collapsed;
                c20650dc663f469e1ca83de79695f79a8.Visibility = Visibility.Collapsed;
                LiFamilyOrClientCode.Visibility = Visibility.Collapsed;
                ca2acc6e2272e205970da3f3110ede015.Visibility = Visibility.Collapsed;
                TxtCoveringText.Visibility = Visibility.Collapsed;

                ReportSelectionCriteria.ShowClientWisePDF = false;
                ReportSelectionCriteria.ShowDigital = true;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                // ShowPrint is switched off here and in the list branch. The plain letter branch
                // leaves it at its existing value.
                ReportSelectionCriteria.ShowPrint = false;
            }
            else if (_LocalWindowType == WindowType.DormantCommonDebitDISCloseNoteList)
            {
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.ReportName = "Dormant Common Debit DIS Close Notice List";
                // Only the list branch shows the UDS group from udsControl. SetEventHandlers wires
                // the events and columns of that group.
                udsControl.grpUDS.Visibility = Visibility.Visible;
                // The list offers only preview and PDF output. Print, screen and digital output
                // are explicitly turned off.
                ReportSelectionCriteria.ShowPreview = true;
                ReportSelectionCriteria.ShowPrint = false;
                ReportSelectionCriteria.ShowScreen = false;
                ReportSelectionCriteria.ShowDigital = false;
                ReportSelectionCriteria.ShowPDF = true;
                _title = "Dormant Common Debit DIS Close Notice List";

                ReportSelectionCriteria.ReportType = ReportNames.DormantCommonDebitDISCloseNoteList;
                ClientDetails.ReportType = ReportNames.DormantCommonDebitDISCloseNoteList;

                ReportSelectionCriteria.DefaultFileName = "Dormant Common Debit DIS Close Notice List";

                c579d5bfbd6f1ac092c6b065b3e052cb7.Content = "All Clients";
                c579d5bfbd6f1ac092c6b065b3e052cb7.Visibility = Visibility.Visible;
                // The balance date on the parameter object is cleared only for the list. The other
                // branches leave whatever DLDBALANCEDATE already holds.
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.DLDBALANCEDATE = null;
                cec70c88e67493e19b99dc97cec8892e9.Visibility = Visibility.Visible;
                TxtCoveringText.Visibility = Visibility.Visible;
                // The covering text is shown and pre-filled only in the list branch. The five
                // other branches collapse TxtCoveringText.
                TxtCoveringText.Text = "Please find below the list of dormant accounts proposed for closure.";
                LiFamilyOrClientCode.Label = "Family Code";
                c357b18d3a89e3553348ab5e3ac8ed5b6.Label = "Remarks";
                c20650dc663f469e1ca83de79695f79a8.Visibility = Visibility.Collapsed;
                // This is the only branch that enables client-wise PDF output.
                ReportSelectionCriteria.ShowClientWisePDF = true;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
            }
            else if (_LocalWindowType == WindowType.DormantCommonDebitDISCloseNoteLetterScreeningList)
            {
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.ReportName = "Dormant Common Debit DIS Close Notice Screening List";
                _title = "Dormant Common Debit DIS Close Notice Screening List";
                ReportSelectionCriteria.ReportType = ReportNames.DormantCommonDebitDISCloseNoteScreeningList;
                ClientDetails.ReportType = ReportNames.DormantCommonDebitDISCloseNoteScreeningList;
                c579d5bfbd6f1ac092c6b065b3e052cb7.Content = "Select All";
                ReportSelectionCriteria.DefaultFileName = "Dormant Common Debit DIS Close Notice Screening List";

                // The screening list and screening report relabel the date range that later goes
                // to the client-list request as DFROMDATE and DTODATE. The closure report uses its
                // own closure-date labels.
                ReportSelectionCriteria.FromDateLabel = "Require Closure From Date";
                ReportSelectionCriteria.ToDateLabel = "Require Closure To Date";
                LiFamilyOrClientCode.Visibility = Visibility.Collapsed;
                c39a6c53a9741c2c6615b33ace73ed21d.Visibility = Visibility.Collapsed;
                c20650dc663f469e1ca83de79695f79a8.Visibility = Visibility.Collapsed;
                TxtCoveringText.Visibility = Visibility.Collapsed;
                
                ReportSelectionCriteria.ShowClientWisePDF = false;
                ReportSelectionCriteria.ShowDigital = true;
                // Email output depends on the current company. It is turned on only when NDPID
                // equals exactly 48800, and for any other value ShowEmail is left unchanged.
                if (Company.Current.NDPID == 48800)
                { 
                 ReportSelectionCriteria.ShowEmail = true;
                }
                ReportSelectionCriteria.ShowWord = false;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Visible;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Visible;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Visible;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Visible;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Visible;
            }
            else if (_LocalWindowType == WindowType.DormantCommonDebitDISCloseNoteLetterScreeningReport)
            {
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.ReportName = "Dormant Common Debit DIS Close Notice Screening Report";
                _title = "Dormant Common Debit DIS Close Notice Screening Report";
                ReportSelectionCriteria.ShowDigital = true;
                ReportSelectionCriteria.ReportType = ReportNames.DormantCommonDebitDISCloseNoteScreeningReport;
                ClientDetails.ReportType = ReportNames.DormantCommonDebitDISCloseNoteScreeningReport;
                ReportSelectionCriteria.DefaultFileName = "Dormant Common Debit DIS Close Notice Screening Report";
                ReportSelectionCriteria.FromDateLabel = "Require Closure From Date";
                ReportSelectionCriteria.ToDateLabel = "Last Prepared List Date";
                c579d5bfbd6f1ac092c6b065b3e052cb7.Content = "All Clients";
                // c39a6c53a9741c2c6615b33ace73ed21d is made visible only in the screening-report
                // branch. The screening list and closure report collapse it, and the first three
                // branches do not touch it.
                c39a6c53a9741c2c6615b33ace73ed21d.Visibility = Visibility.Visible;
                cdefdab2be2828da456f1fe601f84013e.Visibility = Visibility.Collapsed;
                c357b18d3a89e3553348ab5e3ac8ed5b6.Visibility = Visibility.Collapsed;
                cec70c88e67493e19b99dc97cec8892e9.Visibility = Visibility.Visible;
                LiFamilyOrClientCode.Label = "Family Code";
                c20650dc663f469e1ca83de79695f79a8.Visibility = Visibility.Collapsed;
                TxtCoveringText.Visibility = Visibility.Collapsed;
                ReportSelectionCriteria.ShowClientWisePDF = false;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
            }
            else if (_LocalWindowType == WindowType.DormantCommonDebitDISCloseNoteClosureReport)
            {
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.ReportName = "Dormant Common Debit DIS Close Notice Closure Report";
                _title = "Dormant Common Debit DIS Close Notice Closure Report";
                ReportSelectionCriteria.ShowDigital = true;
                ReportSelectionCriteria.ReportType = ReportNames.DormantCommonDebitDISCloseNoteClosureReport;
                ClientDetails.ReportType = ReportNames.DormantCommonDebitDISCloseNoteClosureReport;
                ReportSelectionCriteria.DefaultFileName = "Dormant Common Debit DIS Close Notice Closure Report";
                ReportSelectionCriteria.FromDateLabel = "Closure From Date";
                ReportSelectionCriteria.ToDateLabel = "Closure To Date";
                c39a6c53a9741c2c6615b33ace73ed21d.Visibility = Visibility.Collapsed;
                c7b8284c820fb49d285b7ab48d0c25131.Visibility = Visibility.Collapsed;
                c579d5bfbd6f1ac092c6b065b3e052cb7.Visibility = Visibility.Collapsed;
                c357b18d3a89e3553348ab5e3ac8ed5b6.Visibility = Visibility.Collapsed;
                cdefdab2be2828da456f1fe601f84013e.Visibility = Visibility.Collapsed;
                // LiFamilyOrClientCode is labelled "Client Code" only in the closure report. The
                // list and screening report label it "Family Code", while the plain, Digital and
                // screening-list branches collapse it.
                LiFamilyOrClientCode.Label = "Client Code";
                cec70c88e67493e19b99dc97cec8892e9.Visibility = Visibility.Visible;
                // c20650dc663f469e1ca83de79695f79a8 is visible only for the closure report and
                // collapsed in the five other branches.
                c20650dc663f469e1ca83de79695f79a8.Visibility = Visibility.Visible;
                TxtCoveringText.Visibility = Visibility.Collapsed;
                ReportSelectionCriteria.ShowClientWisePDF = false;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                ReportSelectionCriteria.ShowWord = false;
            }
        }
        /// <summary>
        /// Each call adds another subscription to the three UDS events with +=, so running it twice
        /// would call each handler twice per event. It is meant to run once per screen.
        /// </summary>
        private void SetEventHandlers()
        {
            udsControl.chkUDS.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkUDS_EditValueChanged);
            udsControl.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            udsControl.OnRowDelete += UDSControl_OnRowDelete;
            // Field names and column headers are paired by position. NCLIENTUDSID is shown as "UDS
            // ID", CFLDNAME as "Field Name" and CVALUE as "Value", so both arrays must keep the
            // same order and length.
            udsControl.SetFieldNames(new string[] { "NCLIENTUDSID", "CFLDNAME", "CVALUE" });
            udsControl.SetColumnHeaders(new string[] { "UDS ID", "Field Name", "Value" });
        }
        
        /// <summary>
        /// A null ActualClients means the client list has not been loaded yet. When the list is
        /// already present, no request is made and the same reportType goes straight to
        /// ProceedViewReport.
        /// </summary>
        private void GetClientList(string reportType)
        {
            if (ClientDetails.ActualClients == null)
            {
                // IsLoading is raised before the asynchronous request starts. This method does not
                // lower it or call ProceedViewReport on the request path.
                IsLoading = true;

                // The request uses _title, so SetSelectionReport must have run first. It also
                // passes the firm number and the from/to dates currently held on the parameter
                // object.
                _MainReportSrv.GetClientListForDormantCommonDebitDISCloseNoteLetterAsync(_title, _RptDormantCommonDebitDISCloseNoteLetterParamSC.NFIRMNUMBER,
                    _RptDormantCommonDebitDISCloseNoteLetterParamSC.DFROMDATE, _RptDormantCommonDebitDISCloseNoteLetterParamSC.DTODATE,
                    reportType);
            }
            else
            {
                ProceedViewReport(reportType);
            }
        }
        
        /// <summary>
        /// ActualClients must not be null here, because LINQ Where throws on a null source. Each
        /// filter replaces FilteredClients with a new list, so later filters narrow the result of
        /// earlier ones.
        /// </summary>
        private List<SelectedClientSC> GetFilteredClients()
        {
            // This keeps every client whose IsSelected compares unequal to false.
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.FilteredClients = ClientDetails.ActualClients.Where(d => d.IsSelected != false).ToList();

            // A null, empty or whitespace-only branch code means no branch filtering. A non-blank
            // code keeps only clients whose BranchCode equals it exactly, case-sensitively.
            if (!string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CBRANCHCODE))
            {
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.FilteredClients =
                    _RptDormantCommonDebitDISCloseNoteLetterParamSC.FilteredClients.Where(d => d.BranchCode == _RptDormantCommonDebitDISCloseNoteLetterParamSC.CBRANCHCODE).ToList();
            }

            if (!string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CGROUPCODE))
            {
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.FilteredClients =
                    _RptDormantCommonDebitDISCloseNoteLetterParamSC.FilteredClients.Where(d => d.BranchCode == _RptDormantCommonDebitDISCloseNoteLetterParamSC.CGROUPCODE).ToList();
            }

            // The family range is applied only when both ends are non-blank. A from code without a
            // to code filters nothing.
            if (!string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CFROMFAMILYCODE))
            {
                if (!string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CTOFAMILYCODE))
                {
                    // This is an inclusive ordinal string range, not a numeric one. For example,
                    // with range "F100" to "F200", "F150" is kept, "F2000" sorts after "F200" and
                    // is dropped, and "F99" sorts after "F200" because '9' > '2' and is dropped. A
                    // null FamilyCode sorts before any string and is dropped.
                    _RptDormantCommonDebitDISCloseNoteLetterParamSC.FilteredClients =
                        _RptDormantCommonDebitDISCloseNoteLetterParamSC.FilteredClients.Where(d => string.Compare(d.FamilyCode, _RptDormantCommonDebitDISCloseNoteLetterParamSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0 && string.Compare(d.FamilyCode, _RptDormantCommonDebitDISCloseNoteLetterParamSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();
                }
            }

            // The same list is both stored on the parameter object and returned, so callers and
            // later report code see the same filtered result.
            return _RptDormantCommonDebitDISCloseNoteLetterParamSC.FilteredClients;
        }
    }
}
