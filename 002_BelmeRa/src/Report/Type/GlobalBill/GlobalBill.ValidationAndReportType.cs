/*
 * Validates the bill report criteria, builds the client selection and starts report generation for
 * this control. Validate runs IsFinStmtBegin, then ValidateDates, then the helper's field
 * validation and ValidateReport; only when all pass does it reach SetReportType, which fills
 * GlobalBillSC and hands it to GenerateReport. GenerateReport serializes GlobalBillSC and starts
 * an async service call, so results arrive through handlers outside this code. GlobalBillSC is the
 * shared state: the toggle handler, the client filters and the validators all read and write its
 * flags, ranges and client list. The client filters also store their result in FilteredClients as
 * they run.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace BelmeRa.Report.Type.GlobalBill
{
    /// <summary>
    /// Interaction logic for GlobalBill.xaml
    /// </summary>
    public partial class GlobalBill : BaseControl, IBaseControl
    {
        #region Validate

        /// <summary>
        /// Returns false on any failed check. When the start and end months differ, it only shows a
        /// confirmation and subscribes OnMonthsNotMatched to the helper's Closed event, then
        /// returns true without calling SetReportType.
        /// </summary>
        private bool Validate()
        {
            if (IsFinStmtBegin() == false) return false;
            // Its result is not used here. It still must run before the checks below, because it
            // sets DLDSTARTDATE and DLDENDDATE, which the month comparison and ValidateReport
            // read.
            ValidateDates();

            Boolean test = MyValidationHelper.IsValid(this);
            if (test)
            {
                if (ValidateReport())
                {
                    if (GlobalBillSC.UDS == true)
                    {
                        // When UDS is set and no clients are selected, Validate returns false
                        // without a message of its own. A message is shown only when
                        // ValidateReport's own selected-client check fails first.
                        if (Selectedclients() <= 0)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        GlobalBillSC.UDSClients = string.Empty;
                    }
                    // Only the Month parts are compared. For example, a start in month 3 and an
                    // end in month 4 leads to the confirmation instead of a direct report run.
                    if (GlobalBillSC.DLDSTARTDATE.Month != GlobalBillSC.DLDENDDATE.Month)
                    {
                        tap = new EventHandler(OnMonthsNotMatched);
                        MyMessageHelper.Closed += tap;
                        MyMessageBox madm = MyMessageHelper.ShowConfirmation(string.Format("You have selected a date range {0} to {1} from different month. Do you wish to continue?", GlobalBillSC.DLDSTARTDATE.GetString(), GlobalBillSC.DLDENDDATE.GetString()));
                    }
                    else
                    {
                        if (_WindowTypeStatic != WindowType.mCombied_Report && _WindowTypeStatic != WindowType.mCombined_Report_DOS)
                        {
                            // Combined report windows keep whatever form name they already have.
                            // All other windows are fixed to this form code before the report
                            // runs.
                            GlobalBillSC.Formnm = "RPRVB";
                        }
                        SetReportType();
                    }
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return test;
        }

        /// <summary>
        /// Despite its name, it checks only the digital bounce mail option. When that option is on,
        /// the from date must have a value, otherwise a message is shown and false is returned.
        /// </summary>
        private bool IsFinStmtBegin()
        {
            bool isValid = true;

            if (GlobalBillSC.IsBounceDigiMail && isValid)
            {
                if (!GlobalBillSC.dDigitalBounceMailFromDate.HasValue)
                {
                    ShowInformation("Digital Bounce Mail From Date cannot be Empty");
                    isValid = false;
                }
            }
            return isValid;
        }

        #endregion Validate

        #region Load and set data

        /// <summary>
        /// Any exception while setting the date control is shown as a module error instead of being
        /// rethrown.
        /// </summary>
        public void FillData()
        {
            try
            {
                c5efbae04662b26bc8df18de93ce17921.DateTime = DateTime.Now;

                this.c5efbae04662b26bc8df18de93ce17921.Text = DateTime.Now.GetString();
                this.HideMenuOnOpen = true;
            }
            catch (Exception e)
            {
                MyMessageHelper.ShowMessage(string.Format(Data.MODULE_ERROR, "Main Report", e.Message));
            }
        }

        public void GetDetails()
        {
            // The completed handler is added every time this runs, so calling it more than once
            // attaches the handler more than once.
            MainReport.GetLayoutDetailsCompleted += new EventHandler<MainReportRef.GetLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_GetLayoutDetailsCompleted);
            MainReport.GetLayoutDetailsAsync(Company.Current.NFIRMNUMBER, null);
        }

        /// <summary>
        /// Returns 1 or 0 for imported clients, depending only on whether UDSClients holds text.
        /// Otherwise it returns the count of grid-selected clients, or 0 when UDS is off.
        /// </summary>
        private int Selectedclients()
        {
            if (GlobalBillSC.IsImportedClient == true)
            {
                if (string.IsNullOrWhiteSpace(GlobalBillSC.UDSClients))
                {
                    return 0;
                }
                return 1;
            }

            else if (GlobalBillSC.UDS == true)
            {
                if (uDSControl1.UDSClientCollection.Count > 0)
                {
                    // Builds a quoted, comma-separated code list. For example, codes A1 and B2
                    // give 'A1','B2'. When the collection is empty, UDSClients keeps its previous
                    // value.
                    GlobalBillSC.UDSClients = string.Format("'{0}'", string.Join("','", uDSControl1.UDSClientCollection.Select(a => a.CCLIENTCODE).ToArray()));
                }
                return uDSControl1.UDSClientCollection.Count;
            }
            return 0;
        }

        #endregion Load and set data

        #region Change Report Type

        private void SetReportType()
        {
            // Single throws if no company, or more than one company, matches the selected firm
            // number.
            _Company = Data.Companies.Single((c) => c.NFIRMNUMBER == ReportCriteria.SelectedCompany.NFIRMNUMBER);
            GlobalBillSC.SetCompany(_Company);
            IsLoading = true;
            GlobalBillSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            GlobalBillSC.cSortOrder = this.ReportCriteria.cmbSortOrder.Text;
            GlobalBillSC.dFromFinDate = GlobalBillSC.DLDSTARTDATE;
            // Run date and time printing is enabled only when the company parameter is exactly
            // "01".
            GlobalBillSC.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "01" ? true : false);

            // Stores today as eight digits in year, month, day order.
            GlobalBillSC.cRecDate = DateTime.Now.ToString("yyyyMMdd");

            if (GlobalBillSC.IsFinStmtBegin)
            {
                // With IsFinStmtBegin set, the financial from date is replaced by the default
                // start date, overriding the copy of DLDSTARTDATE made just above.
                GlobalBillSC.dFromFinDate = DefaultValue.StartDate;
            }
            if (_WindowTypeStatic == WindowType.Multiple_client_bill || _WindowTypeStatic == WindowType.GlobalInvestmentConfirmation)
            {
                // Single-date windows use one date, so the to date is forced equal to the from
                // date.
                GlobalBillSC.DTODATE = GlobalBillSC.DFROMDATE;
            }
            if (_WindowTypeStatic == WindowType.mCombied_Report || _WindowTypeStatic == WindowType.mCombined_Report_DOS)
            {
                // DOS printing is the inverse of the checkbox, so an unset (null) checkbox means
                // DOS printing. Rich text plain output always turns DOS printing off.
                GlobalBillSC.IsDosPrint = !c066b833a9ca47b7211c403cfc0bfbef7.IsChecked.GetValueOrDefault();
                if (GlobalBillSC.IsRichTextPlain)
                {
                    GlobalBillSC.IsDosPrint = false;
                }
            }
            else
            {
                GlobalBillSC.IsDosPrint = !cc6d1092995ef96f696af362a1c8e6ed7.IsChecked.GetValueOrDefault();
            }

            string rptMedium = GlobalBillSC.REPORTOUTPUTTYPE.ToString();

            // PDF, RTF, HTML and Print all lead to GenerateReport. Any other output type returns
            // without generating anything.
            switch (rptMedium)
            {
                case "PDF":
                case "RTF":
                case "HTML":
                    {
                        GenerateReport();
                        break;
                    }
                case "Print":
                    {
                        GenerateReport();
                        break;
                    }
            }
        }

        private void GenerateReport()
        {
            try
            {
                // The status text is set before the async call starts.
                tbStatus.Text = "Reading";

                if (_WindowTypeStatic == WindowType.mCombied_Report || _WindowTypeStatic == WindowType.mCombined_Report_DOS)
                {
                    // Combined windows call the combined bill service; all other windows call the
                    // global bill service. Both receive the serialized GlobalBillSC.
                    MainReport.GetCombiedBillReportDataPrintAsync(Decompressor.Serialize(GlobalBillSC));
                }
                else
                {
                    MainReport.GetGlobBillReportDataPrintAsync(Decompressor.Serialize(GlobalBillSC));
                }
            }
            catch (System.IO.IOException ex)
            {
                // Only IOException is caught here. Any other exception from serialization or the
                // call propagates to the caller.
                MyMessageBox mdsf = MyMessageHelper.ShowError(ex.Message);
            }
        }

        #endregion Change Report Type

        #region Control Event Handler

        // Date range validation
        private bool ValidateDates()
        {
            // The EditValueChanged handler is detached around the assignment, so any change
            // notification it causes through ReportCriteria is not handled, then reattached.
            if (_WindowTypeStatic == WindowType.Multiple_client_bill || _WindowTypeStatic == WindowType.GlobalInvestmentConfirmation)
            {
                this.ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
                GlobalBillSC.DTODATE = GlobalBillSC.DFROMDATE;
                this.ReportCriteria.EditValueChanged += ReportCriteria_EditValueChanged;
            }
            // Rows with a blank from text are ignored. The overall range is the earliest custom
            // from date and the latest custom to date. For example, rows for days 10–20 and 1–15
            // give 1 to 20. With no usable rows the dates stay unchanged and false is returned.
            var reportDates = this.ReportCriteria._ReportDates.Where(r => !string.IsNullOrWhiteSpace(r.txtFrom)).ToList();
            if (reportDates != null && reportDates.Count > 0)
            {
                GlobalBillSC.DLDSTARTDATE = reportDates.Select(r => r.CustomFromDate).Min();
                GlobalBillSC.DLDENDDATE = reportDates.Select(r => r.CustomToDate).Max();

                return true;
            }
            return false;
        }

        /// <summary>
        /// CheckEdit will toggle between true or false (NONE or UDS)
        ///      Change the toggle from main give then set
        /// </summary>
        private void OnUDSToggled()
        {
            // Returns early when the slider is not set. Both branches set NONE and clear CODE and
            // ALPHA, so turning UDS on or off also resets any sort choice.
            if (this._ChkNormalAdvancedSlider == null) return;
            if (!this._ChkNormalAdvancedSlider.IsChecked.Value)
            {
                GlobalBillSC.UDS = false;
                GlobalBillSC.NONE = true;
                GlobalBillSC.CODE = false;
                GlobalBillSC.ALPHA = false;
                uDSControl1.dgvUDSSearchView.CancelEdit();
                HideAdvanced.Begin();
            }
            else
            {
                GlobalBillSC.UDS = true;
                GlobalBillSC.NONE = true;
                GlobalBillSC.CODE = false;
                GlobalBillSC.ALPHA = false;

                // A new collection drops any clients chosen during an earlier UDS session before
                // grid editing starts.
                uDSControl1.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                uDSControl1.dgvUDSSearchView.BeginEdit();

                HideNormal.Begin();
            }
        }

        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            SetSelectedClients(ClientSettings.UDSClientSearch);
        }

        private void EnableAdvanceReportCriteria(bool toggle)
        {
            this.BranchFamily.IsEditable = toggle;
            // Clients are disabled whenever an output type other than the default is chosen.
            this.NewClientDetails.DisableClients(GlobalBillSC.REPORTOUTPUTTYPE != default(ReportOutputType));
            MyControlManager.IsEnabled(this, ControlNames.printerSettings, toggle);
        }

        /// <summary>
        /// This is event handler for form load
        /// </summary>
        private void InitData()
        {
            uDSControl1.chkUDS.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkUDS_EditValueChanged);
            uDSControl1.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            // Field names and column headers are paired by position, so both calls must keep the
            // same order.
            uDSControl1.SetFieldNames("CCLIENTCODE", "ACCOUNTS_CCLIENTNAME", "CCLIENTID");
            uDSControl1.SetColumnHeaders("UCC Code", "UCC Name", "CCLIENTID");
        }

        #endregion Control Event Handler

        #region Apply filter for client codes

        /// <summary>
        /// Set Selected clients to _AppliedClients
        ///
        /// Code will be separated based on Alpha or else,
        ///     by separation it will sort to what ever
        /// </summary>
        private void SetSelectedClients(string indicator)
        {
            // When both ALPHA and CODE are set, the code sort runs last. OrderBy is stable, so
            // clients with equal codes keep their name order.
            if (GlobalBillSC.ALPHA)
            {
                NewClientDetails.ActualClients = NewClientDetails.ActualClients.OrderBy(c => c.CCLIENTNAME).ToList();
            }
            if (GlobalBillSC.CODE)
            {
                NewClientDetails.ActualClients = NewClientDetails.ActualClients.OrderBy(c => c.CCLIENTCODE).ToList();
            }
            if (GlobalBillSC.UDS)
            {
                // A UDS search fills the UDS grid and returns early. The shortening, ordering and
                // applied-client steps below run only for other searches.
                if (indicator == ClientSettings.UDSClientSearch)
                {
                    _UDSSearchClients = this.FilterClients();
                    uDSControl1.SetUDSClientCollection(_UDSSearchClients, indicator);
                    return;
                }
            }

            FilteredClients = FilterClients();
            if (FilteredClients != null)
            {
                if (FilteredClients.Count == 0)
                {
                    ShowInformation("No clients were found in selected clients collection");
                    return;
                }
            }
            // Names are shortened before the list is ordered by ClientID and applied with the same
            // indicator.
            FilteredClients = FilteredClients.Select(x => x.ShortenClientName()).ToList();
            FilteredClients = FilteredClients.OrderBy(d => d.ClientID).ToList();
            NewClientDetails.SetAppliedClients(FilteredClients, indicator);
        }

        // Filtering for clients

        /// <summary>
        /// Filter Selected clients
        ///     based on the report criteria
        /// </summary>
        /// <returns> filtered client collection </returns>
        private List<SelectedClientSC> FilterClients()
        {
            // Besides returning the list, it overwrites FilteredClients. Clients are kept only
            // when DELETED is "0" and the client code is not blank. Branch and group filters apply
            // only when those criteria are set.
            FilteredClients = NewClientDetails.ActualClients.Where(d => d.DELETED == "0" && !string.IsNullOrWhiteSpace(d.CLIENTCODE)).ToList();
            if (!string.IsNullOrWhiteSpace(GlobalBillSC.CBRANCHCODE))
            {
                FilteredClients = FilteredClients.Where(d => d.CBRANCHCODE == GlobalBillSC.CBRANCHCODE).ToList();
            }
            if (!string.IsNullOrWhiteSpace(GlobalBillSC.CGROUPCODE))
            {
                FilteredClients = FilteredClients.Where(d => d.CGROUPCODE == GlobalBillSC.CGROUPCODE).ToList();
            }
            if (!string.IsNullOrWhiteSpace(GlobalBillSC.CFROMFAMILYCODE))
            {
                if (!string.IsNullOrWhiteSpace(GlobalBillSC.CTOFAMILYCODE))
                {
                    // The family range is applied only when both ends are given, and both bounds
                    // are inclusive. For example, from F010 to F020 keeps F015 and F020.
                    FilteredClients = FilteredClients.Where(d => d.CFAMILYCODE.CompareTo(GlobalBillSC.CFROMFAMILYCODE) >= 0 && d.CFAMILYCODE.CompareTo(GlobalBillSC.CTOFAMILYCODE) <= 0).ToList();
                }
            }

            return FilteredClients;
        }

        #endregion Apply filter for client codes

        #region Validate reports

        private bool ValidateReport()
        {
            // The fixed cutoff date splits the check. Reports ending on or before it must not be
            // GST; reports ending after it must be GST.
            if (GlobalBillSC.DLDENDDATE.Date <= new DateTime(2017, 6, 30).Date)
            {
                if (GlobalBillSC.IsGst == true)
                {
                    ShowInformation("This report type cannot be used for GST");
                    return false;
                }
            }

            if (GlobalBillSC.DLDENDDATE.Date > new DateTime(2017, 6, 30).Date)
            {
                if (GlobalBillSC.IsGst == false)
                {
                    ShowInformation("This report type cannot be used for non GST");
                    return false;
                }
            }

            if (_WindowTypeStatic != WindowType.mCombied_Report && _WindowTypeStatic != WindowType.mCombined_Report_DOS)
            {
                // For non-combined windows, RTF output is rejected when the footnote lacks the
                // marker text. The footnote is then set to "background" before returning false.
                if (!GlobalBillSC.CFinancialFootNote.Contains("თარიღი:"))
                {
                    if (GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.RTF)
                    {
                        ShowInformation("Background Financial Data is not supported for this report type !");
                        GlobalBillSC.CFinancialFootNote = "background";
                        return false;
                    }
                }
            }

            if (GlobalBillSC.UDS)
            {
                // This updates UDSClients through Selectedclients, so Validate sees the joined
                // code list when it checks again.
                if (Selectedclients() <= 0)
                {
                    ShowInformation("Upload schedule clients no found!");
                    return false;
                }
            }
            else
            {
                GlobalBillSC.UDSClients = string.Empty;
            }

            // Each From/To pair must be both filled or both blank. For example, a from family code
            // with an empty to code fails with this message.
            if (!(string.IsNullOrWhiteSpace(GlobalBillSC.CFROMFAMILYCODE)) && string.IsNullOrWhiteSpace(GlobalBillSC.CTOFAMILYCODE)
                || !(string.IsNullOrWhiteSpace(GlobalBillSC.CTOFAMILYCODE)) && string.IsNullOrWhiteSpace(GlobalBillSC.CFROMFAMILYCODE))
            {
                ShowInformation("Value must be entered in both From Family Code and To Family Code !");
                return false;
            }

            if (!(string.IsNullOrWhiteSpace(GlobalBillSC.CFROMCLIENTNAME)) && string.IsNullOrWhiteSpace(GlobalBillSC.CTOCLIENTNAME)
                || !(string.IsNullOrWhiteSpace(GlobalBillSC.CTOCLIENTNAME)) && string.IsNullOrWhiteSpace(GlobalBillSC.CFROMCLIENTNAME))
            {
                ShowInformation("Value must be entered in both From Client Name and To Client Name !");
                return false;
            }

            if (!(string.IsNullOrWhiteSpace(GlobalBillSC.CFROMCLIENTID)) && string.IsNullOrWhiteSpace(GlobalBillSC.CTOCLIENTID)
                || !(string.IsNullOrWhiteSpace(GlobalBillSC.CTOCLIENTID)) && string.IsNullOrWhiteSpace(GlobalBillSC.CFROMCLIENTID))
            {
                ShowInformation("Value must be entered in both From UCC Code and To UCC Code !");
                return false;
            }

            // Sorting by name or by code requires a complete UCC code range, even if the pair
            // check above allowed both ends to be blank.
            if ((GlobalBillSC.ALPHA || GlobalBillSC.CODE))
            {
                    if (string.IsNullOrWhiteSpace(GlobalBillSC.CFROMCLIENTID) || string.IsNullOrWhiteSpace(GlobalBillSC.CTOCLIENTID))
                    {
                        ShowInformation("Value must be entered in both From UCC Code and To UCC Code !");
                        return false;
                    }
            }
            return true;
        }

        #endregion Validate reports
    }
}
