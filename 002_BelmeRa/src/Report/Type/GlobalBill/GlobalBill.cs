/*
 * Drives the global bill screen: its event handlers keep the criteria check boxes, output format,
 * saving path and client selection consistent, and AssignReportDataSourcers turns the selected
 * service responses into reports. The shared GlobalBillSC holds the chosen output type.
 * ReportCriteria_EditValueChanged writes it, and chkData_Validate, AssignReportDataSourcers and
 * CallReportUsingTelerik read it. A client-list response under a non-XtraReport format goes to the
 * client list report; other responses build a NewCombinedBill report from the criteria and the
 * company record and wrap it in a ReportModel. Changing the DP or dates drops the loaded clients,
 * so the next UDS selection searches again.
 */
namespace BelmeRa.Report.Type.GlobalBill
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.ServiceModel;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Editors;
    using Ionic.Zip;
    using AppControls;
    using BelmeRa.Model;
    using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;
    using System.Windows.Forms;
    using BelmeRa.Model.Reports;
    using BelmeRa.Report.Controls;
    using DevExpress.XtraReports.UI;
    using BelmeRa.BLL;
    public partial class GlobalBill : BaseControl
    {
        #region Methods..

        /// <summary>
        /// Produces one report per entry in _ClientSelected, choosing the report kind from the
        /// entry's identity and the current output type.
        /// </summary>
        private void AssignReportDataSourcers(List<ReportCombBillMainXTRAClientSC> aReportCombBillMainXTRAClient, GlobalBillSC aGlobalBillSC, string aReportHeaderUserName, string aReportFileName, string aSortOrder)
        {
            foreach (ReportServiceResponse serviceResponse in this._ClientSelected)
            {
                // Compares the enum names as strings. It reads the output type from
                // this.GlobalBillSC, not from the aGlobalBillSC argument.
                if (this.GlobalBillSC.REPORTOUTPUTTYPE.ToString() != Convert.ToString(ReportOutputType.XtraReport))
                {
                    switch (serviceResponse.Identity)
                    {
                        case ReportIdentity.ClientList:
                            new ReportModel().CallXtraReportClientlist(serviceResponse.DataList as List<ReportClientListSC>, aReportFileName, serviceResponse.FileName, this.GlobalBillSC, _Company, this, this._ClientSelected, "Client List", "From " + aGlobalBillSC.DFROMDATE.GetString() + " To " + aGlobalBillSC.DTODATE.GetString());
                            // Skips the combined bill call, so a client-list entry yields only the
                            // client list report.
                            continue;
                    }
                }
                // Uses only the method arguments, not serviceResponse, so each entry reaching here
                // builds the same combined bill again.
                this.CallReportUsingTelerik(aReportCombBillMainXTRAClient, aGlobalBillSC, aReportHeaderUserName, aReportFileName, aSortOrder);
            }
        }

        /// <summary>
        /// Fills every NewCombinedBill parameter from the criteria and _Company, then hands the
        /// report to a ReportModel, which renders it in the chosen output type.
        /// </summary>
        private void CallReportUsingTelerik(List<ReportCombBillMainXTRAClientSC> aReportCombBillMainXTRAClient, GlobalBillSC aGlobalBillSC, string aReportHeaderUserName, string aReportFileName, string aSortOrder)
        {
            NewCombinedBill objReport = new NewCombinedBill();
            objReport.Parameters["GlobalDPID"].Value = aSortOrder;
            objReport.Parameters["DualPrinting"].Value = aGlobalBillSC.NDualPrinting;
            objReport.Parameters["ReportHeaderUserName"].Value = aReportHeaderUserName;
            objReport.Parameters["ReportHeaderFileName"].Value = aReportFileName;
            // The company flags are "Y"/other strings; only an exact "Y" becomes true.
            objReport.Parameters["IsPrePrinted"].Value = (_Company.CPREPRINTED == "Y" ? true : false);
            objReport.Parameters["IsPrintDate"].Value = (Company.Parameters.CPrintRunDate == "Y" ? true : false);
            objReport.Parameters["FYearFromDate"].Value = aGlobalBillSC.DFROMDATE.GetString();
            objReport.Parameters["FYearToDate"].Value = aGlobalBillSC.DTODATE.GetString();
            objReport.Parameters["Phone"].Value = _Company.CTELEPHONE;
            // A null print branch or family name becomes an empty string, so the report never
            // receives null for these two.
            objReport.Parameters["CBranchName"].Value = (_Company.CPRINTBRANCHNAME == null ? "" : _Company.CPRINTBRANCHNAME);
            objReport.Parameters["CFamilyName"].Value = (_Company.CPRINTFAMILYNAME == null ? "" : _Company.CPRINTFAMILYNAME);
            objReport.Parameters["SelectedDate"].Value = aGlobalBillSC.DLDENDDATE.GetString();
            objReport.Parameters["cSortCriteria"].Value = aGlobalBillSC.cSortOrder;
            objReport.Parameters["CurrYearFrom"].Value = aGlobalBillSC.DLDSTARTDATE.GetString();
            objReport.Parameters["CAddress1"].Value = _Company.CADDRESS1;
            objReport.Parameters["CAddress2"].Value = _Company.CADDRESS2;
            objReport.Parameters["CAddress3"].Value = _Company.CADDRESS3;
            objReport.Parameters["CCityPin"].Value = _Company.CCOMPANYCITYSTATEPIN;
            objReport.Parameters["CompanyName"].Value = aGlobalBillSC.CCOMPANYNAME.ToUpper();
            // Joins only the non-blank contact fields, each label followed by five spaces except
            // WEBSITE. Example: phone "22", fax "", email "", website "w" gives "TEL:22
            // WEBSITE:w". Trim is called on all four fields, so none may be null.
            objReport.Parameters["CompanyCarier"].Value = ((_Company.CTELEPHONE.Trim() != "") ? "TEL:" + _Company.CTELEPHONE.Trim() + "     " : "") + ((_Company.CFAX.Trim() != "") ? "FAX:" + _Company.CFAX.Trim() + "     " : "") + ((_Company.CEMAIL.Trim() != "") ? "EMAIL:" + _Company.CEMAIL.Trim() + "     " : "") + ((_Company.CWEBSITE.Trim() != "") ? "WEBSITE:" + _Company.CWEBSITE.Trim() : "");
            objReport.Parameters["CompanyPAN"].Value = _Company.CITPANNUMBER;
            // The registration date is appended as " Dt-date" only when its string is non-empty
            // and differs from the fixed placeholder date string the code treats as no date.
            objReport.Parameters["CompanyGST"].Value = _Company.CSTREGNUMBER.Trim() + "     " + ((_Company.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _Company.DSTREGDDATE.Date.GetString().Trim() != "01-Jan-1900") ? " Dt-" + _Company.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            // The GSTIN and CIN parts appear only when non-blank, while the STCIN part is always
            // present, even when the registration number is blank.
            objReport.Parameters["CompanyCIN"].Value = ((_Company.CITPANNUMBER.Trim() != "") ? "GSTIN No: " + _Company.CITPANNUMBER.Trim() + "     " : "") + ((_Company.CCIN.Trim() != "") ? "CIN: " + _Company.CCIN.Trim() + "     " : "") + "STCIN: " + _Company.CSTREGNUMBER.Trim() + "     " + ((_Company.DSTREGDDATE.Date.GetString().Trim() != string.Empty && _Company.DSTREGDDATE.Date.GetString().Trim() != "01-Jan-1900") ? " Dt-" + _Company.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
            objReport.Parameters["P_GLOBALBILL"].Value = aGlobalBillSC;
            objReport.Parameters["PASSWORD"].Value = Company.Parameters.NHTMLPASSWORD;

            ReportModel objViewReport = new ReportModel(objReport, aGlobalBillSC.REPORTOUTPUTTYPE, aReportCombBillMainXTRAClient, this, this._ClientSelected, null, null);
            // Only PrintImmediate opens a tab here, and only this branch clears IsLoading.
            if (this.GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.PrintImmediate)
            {
                // A file name of "-" keeps the counter unchanged and titles the tab "Printing".
                // Otherwise the counter is pre-incremented, so a count of 2 gives "Printing3".
                DXTabItem objTabItem = base.AddTabItem(objViewReport, "Printing" + (aReportFileName != "-" ? ++_PrintTabCount + "" : ""));
                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Captures the slider check box when it first loads so ReportCriteria_EditValueChanged can
        /// enable it later; until then _ChkNormalAdvancedSlider stays null.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            this._ChkNormalAdvancedSlider = (CheckEdit)sender;
            this._ChkNormalAdvancedSlider.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);
            // Unsubscribing stops a repeated Loaded event from attaching the EditValueChanged
            // handler a second time.
            this._ChkNormalAdvancedSlider.Loaded -= new System.Windows.RoutedEventHandler(this.chkSlider_Loaded);
        }

        /// <summary>
        /// Any toggle of the bound boolean boxes resets the client selection to all clients.
        /// </summary>
        private void BooleanCheckChanged(object sender, RoutedEventArgs e)
        {
            this.NewClientDetails.rdbAllClients.IsChecked = new bool?(true);
        }
        // GlobalBill.xaml hooks these Checked handlers; no piece holds a body for them (the boxes bind IsChecked TwoWay).
        private void chkDormant_Checked(object sender, RoutedEventArgs e) { }
        private void chkDormantClientStatement_Checked(object sender, RoutedEventArgs e) { }
        private void chkBillDays_Checked(object sender, RoutedEventArgs e) { }
        private void chkEnMethod_Checked(object sender, RoutedEventArgs e) { }
        private void chkBalHoldingNegClients_Checked(object sender, RoutedEventArgs e) { }
        private void chkIssueSCF_Checked(object sender, RoutedEventArgs e) { }
        /// <summary>
        /// Resolves conflicting check boxes by switching the box just edited back. Each branch
        /// casts EditValue to bool, so it must hold a bool when validated.
        /// </summary>
        private void chkData_Validate(object sender, ValidationEventArgs e)
        {
            this._CurrentCheckEdit = (CheckEdit)sender;
            // The name tests reduce to "this box is chkEmail"; the box is unchecked again when
            // chkSMS is already checked.
            if ((bool)this._CurrentCheckEdit.EditValue && (this._CurrentCheckEdit.Name == "chkAllClient" || this._CurrentCheckEdit.Name == "chkEmail") && this._CurrentCheckEdit.Name == "chkEmail" && this.chkSMS.IsChecked.Value)
            {
                this.ShowInformation("E-Mail and SMS cannot be selected at the sametime, Please select only one Option");
                this._CurrentCheckEdit.EditValue = false;
            }
            // Unchecks chkAllClient when c0364540b6f5e6fb6ce45706c72bb42fb is checked. The chkDp
            // rule below is tried only when this test fails.
            if ((bool)this._CurrentCheckEdit.EditValue && (this._CurrentCheckEdit.Name == "chkAllClient" || this._CurrentCheckEdit.Name == "chkEmail") && this._CurrentCheckEdit.Name == "chkAllClient" && this.c0364540b6f5e6fb6ce45706c72bb42fb.IsChecked.Value)
            {
                this.ShowInformation("All Clients and SMS cannot be selected at the sametime, Please select only one Option");
                this._CurrentCheckEdit.EditValue = false;
            }
            else if (this._CurrentCheckEdit.Name == "chkDp" & !(bool)this._CurrentCheckEdit.EditValue && this.GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.XtraReport)
            {
                this.ShowInformation("It Mandatory to select Advance/Normal while XtraReport is selected as Report Format");
                this._CurrentCheckEdit.EditValue = true;
            }
        }

        /// <summary>
        /// When GlobalBillSC is null, the event arguments are left unchanged. The date is required
        /// only while IsBounceDigiMail is set.
        /// </summary>
        private void ddpBounceMailDt_Validate(object sender, ValidationEventArgs e)
        {
            if (this.GlobalBillSC != null)
            {
                if (!this.GlobalBillSC.IsBounceDigiMail)
                {
                    e.IsValid = true;
                    e.ErrorContent = "";
                }
                // With the flag set and a non-null date, neither branch runs, so the default
                // validity stands.
                if (e.Value == null && this.GlobalBillSC.IsBounceDigiMail)
                {
                    e.ErrorContent = "Please select bounce digi mail date";
                    e.IsValid = false;
                }
            }
        }

        /// <summary>
        /// A null new value does nothing. True applies a DPID-based selection, and false resets to
        /// all clients.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    // ActualClients is null until clients are loaded and is reset to null by a DP
                    // or date change, so a search runs instead.
                    if (this.NewClientDetails.ActualClients != null)
                    {
                        this.SetSelectedClients("DPID");
                    }
                    else
                    {
                        this.SearchBOClient("DPID");
                    }
                    return;
                }
                this.NewClientDetails.rdbAllClients.IsChecked = new bool?(true);
            }
        }

        /// <summary>
        /// Any branch/family change invalidates the chosen clients, so the client panel is cleared.
        /// Other properties are ignored.
        /// </summary>
        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (e.Property == PropertyName.BranchFamily)
            {
                this.NewClientDetails.ClearAll();
            }
        }

        /// <summary>
        /// Values that convert to null or an empty string are ignored. The output property updates
        /// the form, and DP or date changes reset the client selection.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!String.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    // Stores the format first, so validation and report creation read the new
                    // value.
                    this.GlobalBillSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if ((ReportOutputType)e.NewValue == ReportOutputType.PrintImmediate)
                    {
                        // Immediate printing saves no file, so the saving path is hidden. For
                        // other formats it is shown again with empty text.
                        this.lcSavingPath.Visibility = Visibility.Collapsed;
                        this.txtSavingPath.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        this.lcSavingPath.Visibility = Visibility.Visible;
                        this.txtSavingPath.Visibility = Visibility.Visible;
                        this.txtSavingPath.Text = "";
                    }
                    if ((ReportOutputType)e.NewValue == ReportOutputType.XtraReport)
                    {
                        EnableAdvanceReportCriteria(true);
                        // XtraReport turns dual printing off in both the check box and the
                        // criteria, and locks it.
                        this.chkDualPrinting.IsEnabled = false;
                        this.GlobalBillSC.IsDualPrinting = false;
                        // XtraReport forces c0f814666351d2aabf9fee1a6dfeecb60 checked and
                        // c55ee1e60bd8b1abb027957597a178a6f unchecked, and disables both; other
                        // formats re-enable them without changing their values.
                        this.c0f814666351d2aabf9fee1a6dfeecb60.IsChecked = new bool?(true);
                        this.c0f814666351d2aabf9fee1a6dfeecb60.IsEnabled = false;
                        // The slider exists only after its Loaded event, hence the null check.
                        // Both branches enable it.
                        if (this._ChkNormalAdvancedSlider != null)
                        {
                            this._ChkNormalAdvancedSlider.IsEnabled = true;
                        }
                        this.c55ee1e60bd8b1abb027957597a178a6f.IsEnabled = false;
                        this.c55ee1e60bd8b1abb027957597a178a6f.IsChecked = new bool?(false);
                    }
                    else
                    {
                        this.c55ee1e60bd8b1abb027957597a178a6f.IsEnabled = true;
                        this.c0f814666351d2aabf9fee1a6dfeecb60.IsEnabled = true;
                        if (this._ChkNormalAdvancedSlider != null)
                        {
                            this._ChkNormalAdvancedSlider.IsEnabled = true;
                        }
                        EnableAdvanceReportCriteria(true);
                        this.chkDualPrinting.IsEnabled = true;
                    }
                    return;
                }
                if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    // Clears branch/family and the client list and drops ActualClients, so the
                    // next UDS check searches clients afresh.
                    this.BranchFamily.ClearAll();
                    this.NewClientDetails.ClearAll();
                    this.NewClientDetails.ActualClients = null;
                }
            }
        }

        private void DgvUDSSearchView_PreviewKeyPressed(object sender, AppControls.PreviewKeyPressedArgs e)
        {
            // A negative row handle does not denote a regular data row, so key presses are
            // ignored.
            if (this.uDSControl1.dgvUDSSearchView.FocusedRowHandle < 0)
            {
                return;
            }
            // F2 on the Select column starts a DPID client search for the UDS grid.
            if (e.KeyEventArgs.Key == Key.F2 && this.uDSControl1.dgUDSSearchView.CurrentColumn.FieldName == "Select")
            {
                this.SearchBOClient("DPID");
            }
        }
        #endregion
    }
}
