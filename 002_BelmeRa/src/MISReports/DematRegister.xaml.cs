/*
 * Drives a criteria screen for four register reports, chosen by the window type given to the
 * constructor, which fixes the report code sent to the service and the tab captions. Preview and
 * Print validate the criteria, copy company details into the parameter object bound as
 * DataContext, and start an asynchronous service call. The completed handler then writes a DOS
 * file, exports HTML or builds an on-screen report, depending on the chosen output type. Screen
 * instead opens a separate screen view on a clone of the parameters. A slider check box switches
 * between ordinary client criteria and a user-defined client grid, asking before discarding
 * entries already made. FirmData is set by ProcessReport and read when the report is printed, so a
 * result is only usable after Preview or Print.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report; using BelmeRa.MISReports.DOSFile;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MISReports;
using Microsoft.Win32;
using Decompressor = BelmeRa.Decompressor;

#endregion

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for DematRegister.xaml
    /// </summary>
    public partial class DematRegister : BaseControl, IBaseControl
    {
        /// <summary>
        /// Window type passed to the constructor; every branch that picks report type, window code,
        /// tab caption or report class checks this value.
        /// </summary>
        WindowType currWindowType;
        /// <summary>
        /// Counts on-screen report tabs opened by this control; it is pre-incremented, so the first
        /// tab is numbered 1.
        /// </summary>
        private int tabCounter = 0;
        /// <summary>
        /// Company record matched in ProcessReport. PrintTheReport reads its PAN, CIN, phone, fax,
        /// email and website fields, so it stays null until Preview or Print has run.
        /// </summary>
        CompanySC FirmData;
        ReportParameters param;


        /// <summary>
        /// Passed by reference to each ScreenDematRegister, so a value assigned there stays here
        /// for the next screen view; Dispose resets it to empty.
        /// </summary>
        string PassWord = string.Empty;
        /// <summary>
        /// Captured from the sender in chkSlider_Loaded; SetUDSMode does nothing while it is still
        /// null.
        /// </summary>
        CheckEdit chkNormalAdvancedSlider;
        /// <summary>
        /// Service proxy created once per control; its completed event is wired in the constructor,
        /// then unwired and aborted in Dispose.
        /// </summary>
        MISReportSrvClient repoClient;
        /// <summary>
        /// Holds the handler currently attached to MyMessageHelper.Closed, so the download,
        /// client-criteria or UDS callback can detach itself. A new confirmation overwrites it, so
        /// each flow relies on the previous dialog having closed.
        /// </summary>
        EventHandler messageClosedHandler;
        /// <summary>
        /// Order matters here: the parameter object must be placed in DataContext before any
        /// default is written through ReportData, and Fill runs last to set up the UDS grid
        /// columns.
        /// </summary>
        public DematRegister(WindowType vCurrWindowType)
        {
            InitializeComponent();
            this.currWindowType = vCurrWindowType;
            // Starts with the current firm number; ProcessReport later looks that number up in
            // Data.Companies.
            this.ReportData = new ReportDematRegParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            repoClient = ServiceFactory.GetMISReportSrvClient();
            // Results arrive asynchronously in MISReportSrvClient_GetDataForDematRegCompleted, not
            // as a return value of GetRepoData.
            repoClient.GetDataForDematRegCompleted += new EventHandler<GetDataForDematRegCompletedEventArgs>(MISReportSrvClient_GetDataForDematRegCompleted);

            ReportCriteria.BranchFamilyRow.Height = 20;
            ReportCriteria.BranchFamilyRow.Label = "DP";
            ReportCriteria.AMCRow.Visibility = Visibility.Collapsed;

            // These radio defaults match the flags set just below: setup date Yes and All
            // quantity, which correspond to tag Yes and tag 0 in the radio handlers.
            rdoSetDateYes.IsChecked = true;
            rdoAllQuantity.IsChecked = true;
            // The import button's Preview, Print and Screen actions are routed to this control;
            // Preview and Print return false when validation fails or no UDS client is chosen.
            btnImport.Preview = () => Preview();
            btnImport.Print = () => Print();
            btnImport.Screen = () => Screen();
            this.ReportData.IsSetupDate = true;
            this.ReportData.IsAllAmtCreteria = true;
            this.ReportData.IsAcceptAmtCreteria = false;
            this.ReportData.IsRejectAmtCreteria = false;
            this.ReportData.IsPendingAmtCreteria = false;

            // Each window type fixes the report list type used by the client and UDS controls and
            // the window code sent in CWINTYPE. The four checks are independent, so an unlisted
            // window type leaves CWINTYPE unset.
            if (this.currWindowType == WindowType.DematRegister)
            {
                NewClientDetailsWise.ControlReportType = ReportListType.DematRegister;
                uds.UDSReportType = ReportListType.DematRegister;
                ReportData.CWINTYPE = "R401";
            }           
            if (this.currWindowType == WindowType.DematDestatRegister)
            {
                NewClientDetailsWise.ControlReportType = ReportListType.DematDestatRegister;
                uds.UDSReportType = ReportListType.DematDestatRegister;
                ReportData.CWINTYPE = "R499";
            }
            if (this.currWindowType == WindowType.AccoupntStatement)
            {
                NewClientDetailsWise.ControlReportType = ReportListType.AccountStatement;
                uds.UDSReportType = ReportListType.AccountStatement;
                ReportData.CWINTYPE = "R463";
            }
            if (this.currWindowType == WindowType.ReStatRegister)
            {
                NewClientDetailsWise.ControlReportType = ReportListType.ReStatRegister;
                uds.UDSReportType = ReportListType.ReStatRegister;
                ReportData.CWINTYPE = "R1002";
                // ReStat Register offers no date or quantity choice on screen, so both groups are
                // hidden and the two flags are forced to setup date and all quantity.
                Grp_Date.Visibility = Visibility.Collapsed;
                grpQuantity.Visibility = Visibility.Collapsed;
                this.ReportData.IsSetupDate = true;
                this.ReportData.IsAllAmtCreteria = true;
                
            }
            this.Fill();
            
        }

        /// <summary>
        /// Reads and writes go through DataContext, so bindings see the same object. The getter
        /// returns null when DataContext holds any other type, which ClearData guards against.
        /// </summary>
        public ReportDematRegParamSC ReportData
        {
            get
            {
                return DataContext as ReportDematRegParamSC;
            }
            set
            {
                DataContext = value;
            }
        }

        #region Events

        /// <summary>
        /// Validates only the UDS grid in UDS mode and the whole control otherwise. In UDS mode at
        /// least one client is required, and GetUDSClientCount also builds the client filter as a
        /// side effect. Returns once the request is sent, before any data arrives.
        /// </summary>
        private bool Preview()
        {
            bool isValid;
            if (ReportData.UDS)
            {
                isValid = AppControls.MyValidationHelper.IsValid(uds.dgUDSSearchView);
            }
            else
            {
                isValid = AppControls.MyValidationHelper.IsValid(this);
            }

            if (isValid)
            {
                if (ReportData.UDS)
                {
                    if (this.GetUDSClientCount() <= 0)
                    {
                        base.ShowInformation("Please select atleast one client from UDS");
                        return false;
                    }
                }
                else
                {
                    // Outside UDS mode, any client filter left from an earlier run is cleared so
                    // it is not sent to the service.
                    ReportData.UDSClients = String.Empty;
                }
                // Set before ProcessReport so the busy state shows at once; GetRepoData sets it
                // again and the completed handler clears it.
                this.IsLoading = true;
                this.ProcessReport();
                this.GetRepoData();
            }
            else
            {
                base.ShowValidationError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the same checks as Preview, except that IsLoading is first set inside GetRepoData.
        /// Whether the result is printed, saved or shown is decided by the output type when the
        /// data comes back.
        /// </summary>
        private bool Print()
        {
            bool isValid;
            if (ReportData.UDS)
            {
                isValid = AppControls.MyValidationHelper.IsValid(uds.dgUDSSearchView);
            }
            else
            {
                isValid = AppControls.MyValidationHelper.IsValid(this);
            }

            if (isValid)
            {
                if (ReportData.UDS)
                {
                    if (this.GetUDSClientCount() <= 0)
                    {
                        base.ShowInformation("Please select atleast one client from UDS");
                        return false;
                    }
                }
                else
                {
                    ReportData.UDSClients = String.Empty;
                }
                this.ProcessReport();
                this.GetRepoData();
            }
            else
            {
                base.ShowValidationError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// New values that convert to an empty string, null included, are ignored. Changing the
        /// output type stores it and enables the criteria controls. Changing DP or dates discards
        /// the branch, client and parameter selections made for the old values.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    this.EnableDisableControls(true);
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    this.branchFamily.ClearAll();
                    this.NewClientDetailsWise.ClearAll();
                    NewClientDetailsWise.ActualClients = null;
                    this.ClearData();
                }
               
                
            }    
        }

        /// <summary>
        /// Works on a clone of the parameters, so later edits on this form do not change an open
        /// screen view. The tab caption depends on the window type, and no tab is added for any
        /// other type.
        /// </summary>
        private bool Screen()
        {
            ScreenDematRegister Scren = new ScreenDematRegister(this.ReportData.Clone() as  ReportDematRegParamSC,ref PassWord, currWindowType);
             if (this.currWindowType == WindowType.DematRegister)
            {
                AddTabItem(Scren, "Demat Register");
            }
            if (this.currWindowType == WindowType.DematDestatRegister)
            {
                DXTabItem tabItem = AddTabItem(Scren, "Dematout Register");
            }
            if (this.currWindowType == WindowType.AccoupntStatement)
            {
                DXTabItem tabItem = AddTabItem(Scren, "Account Statement");
            }
            if (this.currWindowType == WindowType.ReStatRegister)
            {
                DXTabItem tabItem = AddTabItem(Scren, "ReStat Register");
            }
            return true;
        }

        /// <summary>
        /// Branch editability and the import button follow the flag, while the client controls are
        /// disabled whatever the flag; the only caller passes true.
        /// </summary>
        private void EnableDisableControls(bool isYesNo)
        {
            this.branchFamily.IsEditable = isYesNo;
            NewClientDetailsWise.DisableClients(true);
            MyControlManager.IsEnabled(this, "btnImport", isYesNo);
        }

        /// <summary>
        /// Must run before the result arrives because it sets FirmData, which PrintTheReport
        /// dereferences. Single throws if no company, or more than one company, has the selected
        /// firm number.
        /// </summary>
        private void ProcessReport()
        {          
            ReportData.CallNewReport = true;
            this.FirmData = Data.Companies.Single(_company => _company.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(FirmData);
            ((CompanySC)ReportData).CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Sent to the report as RunDateRunTime, or as the show-page-number parameter for
            // ReStat, so both report classes receive false.
            ReportData.bRunDateRunTime = false;
        }

        /// <summary>
        /// Returns the number of UDS clients, or 0 outside UDS mode. When clients exist it stores
        /// an SQL condition in UDSClients: each BO id is quoted with its single quotes doubled, a
        /// null id becomes empty, and the ids are comma-joined. For example, ids A1 and O'B give
        /// "and AGENTINSTA.CWINCLIENTID in ('A1','O''B')". With an empty list, UDSClients keeps its
        /// previous value.
        /// </summary>
        private int GetUDSClientCount()
        {
            if (ReportData.UDS)
            {
                if (uds.UDSClientCollection.Count > 0)
                {
                    ReportData.UDSClients = string.Format("and AGENTINSTA.CWINCLIENTID in ({0})", string.Join(",", uds.UDSClientCollection.Select(obj => "'" + (obj.cClientBoId ?? string.Empty).Replace("'", "''") + "'").ToArray()));
                }
                return uds.UDSClientCollection.Count;
            }
            return 0;
        }

        /// <summary>
        /// Applies the slider state and returns at once if the slider has not loaded. Unchecked
        /// turns UDS off, cancels grid editing, clears the grid and plays the hide animation.
        /// Checked turns UDS on with a fresh empty client list, starts grid editing and plays the
        /// show animation. In both cases NONE is set and CODE and ALPHA are cleared.
        /// </summary>
        private void SetUDSMode()
        {
            if (this.chkNormalAdvancedSlider == null)
            {
                return;
            }

            if (!this.chkNormalAdvancedSlider.IsChecked.Value)
            {
                ReportData.UDS = false;
                ReportData.NONE = true;
                ReportData.CODE = false;
                ReportData.ALPHA = false;
                uds.dgUDSSearchView.CancelEditExtended();
                uds.ClearGrid();
                (this.Resources["sbHideUDS"] as Storyboard).Begin();
                return;
            }

            ReportData.UDS = true;
            ReportData.NONE = true;
            ReportData.CODE = false;
            ReportData.ALPHA = false;
            uds.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
            uds.dgUDSSearchView.BeginEditExtended();
            (this.Resources["sbShowUDS"] as Storyboard).Begin();
        }

        /// <summary>
        /// Maps UDS grid columns to client fields; the two arrays are matched by position, so the
        /// third column shows cPanNo under the header cPanNo.
        /// </summary>
        private void Fill()
        {
            uds.SetFieldNames(new string[] { "cClientBoId", "cClientName", "cPanNo" });
            uds.SetColumnHeaders(new string[] { "Client BO Id", "Client Name", "cPanNo" });
        }

        /// <summary>
        /// Guarded because ReportData is null whenever DataContext is not a ReportDematRegParamSC,
        /// for example after Dispose.
        /// </summary>
        private void ClearData()
        {
            if (this.ReportData != null)
            {
                this.ReportData.Clear();
            }
        }

        /// <summary>
        /// Handles completion of the async call. An error is shown and ends the flow. Otherwise the
        /// first source in the returned container is taken as the list of register rows and routed
        /// by output type. A DOS file waits for a confirmation, HTML asks for a target folder, and
        /// any other output type goes straight to PrintTheReport.
        /// </summary>
        private void MISReportSrvClient_GetDataForDematRegCompleted(object sender, GetDataForDematRegCompletedEventArgs e)
        {
            // Cleared first so the busy state ends on every path, including errors and a cancelled
            // dialog.
            base.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                var _model = e.Result.DeSerialize<ListContainer>();
                if (_model != null)
                {
                    var _listModel = _model.GetSourceOfType<List<ReportDematRegisterSC>>(0);

                    // DOS File
                    if (this.ReportData.REPORTOUTPUTTYPE == ReportOutputType.DOSFile)
                    {
                        // The lambda captures this result list; FileDownloadCompleted detaches the
                        // handler through the stored field when the dialog closes.
                        this.messageClosedHandler = (s, args) => this.FileDownloadCompleted(_listModel);
                        MyMessageHelper.Closed += this.messageClosedHandler;
                        MyMessageHelper.ShowConfirmation("Do you want to Download File");
                        return;
                    }
                    else if (this.ReportData.REPORTOUTPUTTYPE == ReportOutputType.HTML)
                    {
                        string folderPath = string.Empty;
                        // The name is the report file name, an underscore, and the current time
                        // formatted as yyyyMMdd_HHmmss, so exports made in different seconds get
                        // different names.
                        string DefAultFileName = string.Format("{0}_{1}", this.ReportData.CFILENAME, System.DateTime.Now.ToString("yyyyMMdd_HHmmss"));

                        SaveFileDialog saveFile = new SaveFileDialog() { FileName = DefAultFileName };
                        if (saveFile.ShowDialog() == true)
                        {
                            // The chosen save name is treated as a folder. If nothing exists at
                            // that path, a directory is created there; if a file exists, its
                            // parent directory is used; if a directory exists, it is used as is.
                            if (!System.IO.Directory.Exists(saveFile.FileName) && !System.IO.File.Exists(saveFile.FileName))
                            {
                                System.IO.Directory.CreateDirectory(saveFile.FileName);
                                folderPath = saveFile.FileName;
                            }
                            else
                                folderPath = System.IO.File.Exists(saveFile.FileName) ? System.IO.Path.GetDirectoryName(saveFile.FileName) : saveFile.FileName;

                            // The folder goes to the report as the file parameter and the
                            // timestamped name as the HTML name; if the dialog is cancelled,
                            // nothing is produced.
                            this.PrintTheReport(_listModel, folderPath, DefAultFileName);
                            return;
                        }
                    }
                    else
                    {
                        // Screen, print and other outputs pass no file name.
                        this.PrintTheReport(_listModel, null);
                    }
                }
            }
        }


        /// <summary>
        /// Builds the report class for the window type and fills its parameters from ReportData,
        /// FirmData and company settings. It then hands the report and data to ReportModel, and
        /// only screen output adds a tab here. ReStat Register uses a different report class with
        /// partly different parameter names, so a new parameter must be added in both branches.
        /// </summary>
        private void PrintTheReport(object _model, string _fileName = null, string htmlFileName = null)
        {
            if (this.currWindowType != WindowType.ReStatRegister)
            {
                RptDematDestatRegister Rpt = new RptDematDestatRegister();

                Rpt.Parameters["formParameter"].Value = this.ReportData;
                Rpt.Parameters["CompanyParameterAddress1"].Value = ((CompanySC)this.ReportData).CADDRESS1;
                Rpt.Parameters["CompanyParameterAddress2"].Value = ((CompanySC)this.ReportData).CADDRESS2;
                Rpt.Parameters["CompanyParameterAddress3"].Value = ((CompanySC)this.ReportData).CADDRESS3;
                Rpt.Parameters["CompanyParameterCityStatePin"].Value = ((CompanySC)this.ReportData).CCOMPANYCITYSTATEPIN;
                Rpt.Parameters["CompanyParameterName"].Value = ((CompanySC)this.ReportData).CCOMPANYNAME;
                // Each part is included only when its trimmed value is non-blank; for example, PAN
                // X and CIN Y give "PAN No : X | CIN No : Y". Trim is called on every FirmData
                // field used here.
                Rpt.Parameters["CompanyParameterContactNo"].Value = (FirmData.CITPANNUMBER.Trim() != "" ? "PAN No : " + FirmData.CITPANNUMBER.Trim() + " | " : "") + (FirmData.CCIN.Trim() != "" ? "CIN No : " + FirmData.CCIN.Trim() : "");
                // Phone, fax, email and website follow the same pattern, each followed by a
                // separator except the website.
                Rpt.Parameters["CompanyParameterEmail"].Value = (FirmData.CTELEPHONE.Trim() != "" ? "Ph. : " + FirmData.CTELEPHONE.Trim() + " | " : "") + (FirmData.CFAX.Trim() != "" ? "Fax : " + FirmData.CFAX.Trim() + " | " : "") + (FirmData.CEMAIL.Trim() != "" ? "Email : " + FirmData.CEMAIL.Trim() + " | " : "") + (FirmData.CWEBSITE.Trim() != "" ? "Web : " + FirmData.CWEBSITE.Trim() : "");
                Rpt.Parameters["NDPID"].Value = Company.Current.NDPID;
                Rpt.Parameters["_fileName"].Value = _fileName;
                Rpt.Parameters["_htmlFileName"].Value = htmlFileName;


                // The single quotes are literal characters in the value the report receives.
                Rpt.Parameters["FromToDate"].Value = string.Format("'From {0} To {1}'", this.ReportData.DFROMDATE, this.ReportData.DTODATE);

                Rpt.Parameters["RunDateRunTime"].Value = this.ReportData.bRunDateRunTime;
                Rpt.Parameters["PrePrintedType"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "" : Company.Parameters.CPrePrinted);
                Rpt.Parameters["TopMargin"].Value = Company.Parameters.NReportTop;
                Rpt.Parameters["CWinType"].Value = ReportData.CWINTYPE;
                ReportModel InReportModel = new ReportModel(Rpt, this.ReportData.REPORTOUTPUTTYPE, _model, this);

                if (this.ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                {
                    // tabCounter is pre-incremented and shared by both branches, so tabs are
                    // captioned InsReceipt 1, InsReceipt 2 and so on.
                    DXTabItem tabItem = AddTabItem(InReportModel, "InsReceipt " + (++tabCounter));
                    base.IsLoading = false;
                }
            }
            else
            {
                RptRestatRegister Rpt = new RptRestatRegister();

                // Here the parameter object goes under the generic constant key instead of
                // formParameter.
                Rpt.Parameters[Constants.RPTPARAM_GENERIC].Value = this.ReportData;
                Rpt.Parameters["CompanyParameterAddress1"].Value = ((CompanySC)this.ReportData).CADDRESS1;
                Rpt.Parameters["CompanyParameterAddress2"].Value = ((CompanySC)this.ReportData).CADDRESS2;
                Rpt.Parameters["CompanyParameterAddress3"].Value = ((CompanySC)this.ReportData).CADDRESS3;
                Rpt.Parameters["CompanyParameterCityStatePin"].Value = ((CompanySC)this.ReportData).CCOMPANYCITYSTATEPIN;
                Rpt.Parameters["CompanyParameterName"].Value = ((CompanySC)this.ReportData).CCOMPANYNAME;
                // Unlike the other branch, the ST registration number is always added. The
                // registration date is added only when its string is non-blank and differs from
                // the fixed string it is compared with.
                Rpt.Parameters["CompanyParameterContactNo"].Value = (FirmData.CITPANNUMBER.Trim() != "" ? "PAN No : " + FirmData.CITPANNUMBER.Trim() + " | " : "") + (FirmData.CCIN.Trim() != "" ? "CIN No : " + FirmData.CCIN.Trim() + " | " : "") + "ST Reg No : " + FirmData.CSTREGNUMBER.Trim() + " | " + (FirmData.DSTREGDDATE.Date.GetString().Trim() != string.Empty && FirmData.DSTREGDDATE.Date.GetString().Trim() != "01-Jan-1800" ? "Date : " + FirmData.DSTREGDDATE.Date.GetString().Trim() : string.Empty);
                Rpt.Parameters["CompanyParameterEmail"].Value = (FirmData.CTELEPHONE.Trim() != "" ? "Ph. : " + FirmData.CTELEPHONE.Trim() + " | " : "") + (FirmData.CFAX.Trim() != "" ? "Fax : " + FirmData.CFAX.Trim() + " | " : "") + (FirmData.CEMAIL.Trim() != "" ? "Email : " + FirmData.CEMAIL.Trim() + " | " : "") + (FirmData.CWEBSITE.Trim() != "" ? "Web : " + FirmData.CWEBSITE.Trim() : "");
                Rpt.Parameters["NDPID"].Value = Company.Current.NDPID;
                // This report takes the folder and file name as strFilePath and strFileName.
                Rpt.Parameters["strFilePath"].Value = _fileName;
                Rpt.Parameters["strFileName"].Value = htmlFileName;


                Rpt.Parameters["FromToDate"].Value = string.Format("'From {0} To {1}'", this.ReportData.DFROMDATE, this.ReportData.DTODATE);

                // The run-date flag feeds the show-page-number parameter here, and NReportTop
                // feeds the logo-size parameter rather than TopMargin.
                Rpt.Parameters[Constants.RPTPARAM_SHOWPAGENUMBER].Value = this.ReportData.bRunDateRunTime;
                Rpt.Parameters["PrePrintedType"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "" : Company.Parameters.CPrePrinted);
                Rpt.Parameters[ReportMISConstants.RPTPARAM_COMPANYLOGOSIZE].Value = Company.Parameters.NReportTop;
                Rpt.Parameters["CWinType"].Value = ReportData.CWINTYPE;
                ReportModel InReportModel = new ReportModel(Rpt, this.ReportData.REPORTOUTPUTTYPE, _model, this);

                if (this.ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                {
                    DXTabItem tabItem = AddTabItem(InReportModel, "InsReceipt " + (++tabCounter));
                    base.IsLoading = false;
                }

            }


        }

        /// <summary>
        /// Sends the parameters and returns at once. Only an IOException thrown while starting the
        /// call is caught and shown; anything else propagates to the caller.
        /// </summary>
        private void GetRepoData()
        {
            try
            {
                this.IsLoading = true;                
                repoClient.GetDataForDematRegAsync(ReportData);
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }


        #endregion

        #region IDsiposable Members

        /// <summary>
        /// Aborts the service proxy and detaches each handler that the constructor, the XAML or the
        /// slider wired, then nulls the fields and named elements. Handlers are removed with new
        /// delegate instances, which works because delegate equality compares target and method.
        /// </summary>
        public void Dispose()
        {
            if (repoClient != null)
            {
                repoClient.Abort();
                repoClient.GetDataForDematRegCompleted -= new EventHandler<GetDataForDematRegCompletedEventArgs>(this.MISReportSrvClient_GetDataForDematRegCompleted); repoClient = null;
            }
            ReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            rdoSetDateYes.Checked -= new RoutedEventHandler(radSetupDate_Checked);
            rdoSetDateNo.Checked -= new RoutedEventHandler(radSetupDate_Checked);
            rdoAllQuantity.Checked -= new RoutedEventHandler(this.radAllQuantity_Checked);
            rdoAcceptQuantity.Checked -= new RoutedEventHandler(this.radAllQuantity_Checked);
            rdoRejectQuantity.Checked -= new RoutedEventHandler(this.radAllQuantity_Checked);
            rdoPendingQuantity.Checked -= new RoutedEventHandler(this.radAllQuantity_Checked);
            this.chkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(this._ChkNormalAdvancedSlider_EditValueChanged);

            FirmData = null;
            param = null;
            chkNormalAdvancedSlider = null;
            ReportData = null;

            this.branchFamily = null;
            this.NewClientDetailsWise = null;
            this.ucDematRegister = null;
            this.Grp_Date = null;
            this.grpQuantity = null;
            this.grpPerson = null;
            this.matchingLayoutGroup = null;
            this.gridlayoutControl = null;
            this.btnImport = null;
            this.rdoPendingQuantity = null;
            this.rdoRejectQuantity = null;
            this.rdoAcceptQuantity = null;
            this.rdoAllQuantity = null;
            this.rdoSetDateYes = null;
            this.rdoSetDateNo = null;
            this.ReportCriteria = null;

            this.PassWord = string.Empty;
            this.uds = null;
    }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Besides returning the title, it sets the tab header and the default export file name for
        /// the four known window types; any other type only gets the fallback title.
        /// </summary>
        public string GetTitle()
        {
            if (this.currWindowType == WindowType.DematRegister)
            {
                TabHeader = "Demat Register";
                ReportCriteria.DefaultFileName = "DematRegister";
                return "Demat Register";
            }
            if (this.currWindowType == WindowType.DematDestatRegister)
            {
                TabHeader = "Dmat-out Register";
                ReportCriteria.DefaultFileName = "DmatOutRegister";
                return "Dmat-out Register";
            }
            if (this.currWindowType == WindowType.AccoupntStatement)
            {
                TabHeader = "Account Statement";
                ReportCriteria.DefaultFileName = "AccountStatement";
                return "Account Statement";
            }
            if (this.currWindowType == WindowType.ReStatRegister)
            {
                TabHeader = "ReStat Register";
                ReportCriteria.DefaultFileName = "ReStatRegister";
                return "ReStat Register";
            }
            else
            {
                return "Demat Register";
            }
        }



        /// <summary>
        /// Get the property value if control has CRUD.
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// Use this to write any initialization logic which is needed.
        /// </summary>
        public void IntializeCRUD()
        { }


        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// With several DPs, the branch/family selector gets first focus; otherwise the family
        /// selector does.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP) return ReportCriteria.BranchFamilyDataControl;
                else return ReportCriteria.FamilyDataControl;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion


        /// <summary>
        /// Captures the slider and wires its change handler once; removing the Loaded handler stops
        /// a later Loaded event from attaching a second change handler.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            this.chkNormalAdvancedSlider = (CheckEdit)sender;
            ((CheckEdit)(this.chkNormalAdvancedSlider)).EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            ((CheckEdit)(this.chkNormalAdvancedSlider)).Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        /// <summary>
        /// Null new values are ignored. If client-range criteria or UDS clients are already
        /// present, it asks for confirmation first, because switching discards them, and SetUDSMode
        /// runs from the dialog callback. With nothing entered, it switches at once.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                this.chkNormalAdvancedSlider = (CheckEdit)sender;
                //client wise
                if (!string.IsNullOrWhiteSpace(((ReportBaseSC)ReportData).CTOCLIENTID) || !string.IsNullOrWhiteSpace(((ReportBaseSC)ReportData).CFROMCLIENTID) || !string.IsNullOrWhiteSpace(((ReportBaseSC)ReportData).CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(((ReportBaseSC)ReportData).CFROMCLIENTNAME))
                {
                    this.messageClosedHandler = new EventHandler(ClientCriteriaConfirmation_Closed);
                    MyMessageHelper.Closed += this.messageClosedHandler;
                    MyMessageHelper.ShowConfirmation("Client wise data are present,To do this,the amount criteria will be changed to 'From To Amount' \n Do you want to change this setup ?");
                    return;
                }
                else
                {
                    if (this.uds.UDSClientCollection != null)
                    {
                        if (this.uds.UDSClientCollection.Count > 0)
                        {
                            this.messageClosedHandler = new EventHandler(UDSConfirmation_Closed);
                            MyMessageHelper.Closed += this.messageClosedHandler;
                            MyMessageHelper.ShowConfirmation("Data are present,To do this,the UDS for Client Criteria will be changed to 'All Client' \n Do you want to change this setup ?");
                            return;
                        }
                    }
                    this.SetUDSMode();
                }
            }
        }

        /// <summary>
        /// Yes applies the mode, clears the client and branch criteria and deactivates the client
        /// control. No puts the slider back to unchecked with its change handler detached, so the
        /// reset does not raise this confirmation again.
        /// </summary>
        private void ClientCriteriaConfirmation_Closed(object sender, EventArgs e)
        {
            MyMessageHelper.Closed -= this.messageClosedHandler;
            this.messageClosedHandler = null;
            if (MyMessageHelper.DialogResult == true)
            {
                this.SetUDSMode();
                this.NewClientDetailsWise.ClearAll();
                this.NewClientDetailsWise.IsActive(false);
                branchFamily.ClearAll();
            }
            else
            {
                this.chkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                this.chkNormalAdvancedSlider.IsChecked = false;
                this.chkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            }
        }

        /// <summary>
        /// Yes clears the UDS filter, the selected clients and the branch criteria before applying
        /// the mode. No puts the slider back to checked, again without re-entering the change
        /// handler.
        /// </summary>
        private void UDSConfirmation_Closed(object sender, EventArgs e)
        {
            MyMessageHelper.Closed -= this.messageClosedHandler;
            this.messageClosedHandler = null;
            if (MyMessageHelper.DialogResult == true)
            {
                ((ReportBaseSC)this.ReportData).UDSClients = String.Empty;
                uds.UDSClientCollection.Clear();
                branchFamily.ClearAll();
                this.SetUDSMode();
            }
            else
            {
                this.chkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                this.chkNormalAdvancedSlider.IsChecked = true;
                this.chkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            }
        }

        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (e.Property == PropertyName.BranchFamily)
            {
                NewClientDetailsWise.ClearAll();
            }
        }

        /// <summary>
        /// Tag Yes or No on the radio button sets IsSetupDate; any other tag leaves it unchanged.
        /// </summary>
        private void radSetupDate_Checked(object sender, RoutedEventArgs e)
        {
            string tag = (((RadioButton)(sender)).Tag.ToString());
            if (tag == "Yes")
            {
                ReportData.IsSetupDate = true;
            }
            else if (tag == "No")
            {
                ReportData.IsSetupDate = false;
            }


        }

        /// <summary>
        /// Tags 0 to 3 select all, accepted, rejected or pending quantity, and exactly one flag
        /// ends up true; an unknown tag leaves all four flags unchanged.
        /// </summary>
        private void radAllQuantity_Checked(object sender, RoutedEventArgs e)
        {
            string tag = (((RadioButton)(sender)).Tag.ToString());
            if (tag == "0")
            {
                ReportData.IsAllAmtCreteria = true;
                ReportData.IsAcceptAmtCreteria = false;
                ReportData.IsRejectAmtCreteria = false;
                ReportData.IsPendingAmtCreteria = false;
            }
            else if (tag == "1")
            {
                ReportData.IsAllAmtCreteria = false;
                ReportData.IsAcceptAmtCreteria = true;
                ReportData.IsRejectAmtCreteria = false;
                ReportData.IsPendingAmtCreteria = false;
            }
            else if (tag == "2")
            {
                ReportData.IsAllAmtCreteria = false;
                ReportData.IsAcceptAmtCreteria = false;
                ReportData.IsRejectAmtCreteria = true;
                ReportData.IsPendingAmtCreteria = false;
            }
            else if (tag == "3")
            {
                ReportData.IsAllAmtCreteria = false;
                ReportData.IsAcceptAmtCreteria = false;
                ReportData.IsRejectAmtCreteria = false;
                ReportData.IsPendingAmtCreteria = true;
            }
        }

        /// <summary>
        /// Runs when the download confirmation closes and first detaches itself. On yes it asks for
        /// a .Dmt file and writes the rows through DematRegisterDOSFile to the opened stream. If
        /// the save dialog is cancelled, the busy state is cleared; on no, nothing further happens.
        /// </summary>
        private void FileDownloadCompleted(List<ReportDematRegisterSC> listModel)
        {
            MyMessageHelper.Closed -= this.messageClosedHandler;
            this.messageClosedHandler = null;
            if (MyMessageHelper.DialogResult == true)
            {
                Stream sDesParcel = null;
                SaveFileDialog NewDesParcel = new SaveFileDialog() { FileName = this.ReportData.CFILENAME };
                NewDesParcel.Filter = "DP Report (*.Dmt)|*.Dmt|All files (*.*)|*.*";
                bool? isSave = NewDesParcel.ShowDialog();
                if (isSave != null)
                {
                    if (isSave == true)
                    {
                        NewDesParcel.DefaultExt = ".Dmt";
                        sDesParcel = NewDesParcel.OpenFile();
                        new DematRegisterDOSFile(listModel.Count, this).PrintDOSFile(listModel, this.ReportData, sDesParcel);
                        return;
                    }
                }
                sDesParcel = null;
                this.IsLoading = false;
            }
        }
    }
}
