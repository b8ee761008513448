/*
 * Builds two kinds of RTA remat letters, a setup letter and a rejection letter, from one screen
 * chosen by the window type passed to the constructor. The user sets criteria and may pick an RTA
 * range, a user-defined set of RTAs (UDS) or an RRN range. The preview, print, Word and digital
 * actions each validate, fill in company details and send the serialized parameter object to the
 * report service. Every service call is asynchronous, so results arrive in the completed handlers,
 * which route them to on-screen reports, PDF files, a direct-print writer or a mail-merge viewer.
 * RTA and RRN lookups are cached in fields and cleared when the DP or date criteria change.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.Model;
using AppControls;
using BelmeRa.Model.Reports;
using System.IO;
using Microsoft.Win32;
using BelmeRa.Report.PrintFile;
using BelmeRa.Report.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Report.Rpt.MainReports.Letters;
using BelmeRa.Report.Rpt.MainReports;
using BelmeRa.Report.ReportConfiguration.Letters;
namespace BelmeRa.Report.Type.Letters
{
	public partial class RTARematSetupAndRejectionLetter : BaseControl, IBaseControl
	{
		/// <summary>
		/// Chooses between the setup letter and the rejection letter; the constructor, titles,
		/// report classes and service keys all branch on it.
		/// </summary>
		WindowType _WindowType;
		/// <summary>
		/// The parameter object is the control's DataContext, so bound editors write straight into
		/// it and every service call serializes this same instance.
		/// </summary>
		public RptRTARematSetupAndRejectionLetterParamSC _RptRTARematSetupAndRejectionLetterParamSC
		{
			get { return DataContext as RptRTARematSetupAndRejectionLetterParamSC; }
			set { DataContext = value; }
		}
		public WindowType CurrWindowType { get { return _WindowType; } set { _WindowType = value; } }
		/// <summary>
		/// Service proxies are created once in the constructor and aborted in Dispose; their
		/// completed events drive every async result in this control.
		/// </summary>
		MainReportRef.MainReportSrvClient _MainReportSrvClient = null;
		HelpersRef.HelpersSrvClient _HelpersSrvClient = null;
		/// <summary>
		/// Filled by the letter configuration for the non-print, non-mail-merge outputs;
		/// EndProcessReport walks it and ReportModel also receives it.
		/// </summary>
		private List<ReportServiceResponse> _reportServicResponse;
		CompanySC _CompanySC;
		/// <summary>
		/// Counter that gives each on-screen letter tab a unique name; it is pre-incremented, so
		/// the first tab ends in 1.
		/// </summary>
		int LettersPrintFileNo = 0;
		/// <summary>
		/// Cached RRN list for the current DP and dates; null means the next search or validation
		/// has to ask the service.
		/// </summary>
		List<RptRRNSingleSC> _RRNs;
		/// <summary>
		/// Assigned in chkSlider_Loaded; when checked, the screen is in UDS mode and DigitalReport
		/// requires at least one UDS RTA.
		/// </summary>
		CheckEdit _ChkNormalAdvancedSlider;
		/// <summary>
		/// Command string sent to the service with each data and RRN request; the constructor sets
		/// it from the window type.
		/// </summary>
		private string _PrintCommand;
		/// <summary>
		/// RTAs handed to the UDS grid; a non-empty list makes a mode change ask for confirmation
		/// first.
		/// </summary>
		List<SelectedRTASC> _RTAs;

		public List<SelectedRTASC> FilteredRTAs { get; set; }
		/// <summary>
		/// Holds the one pending confirmation-closed handler so that handler can detach itself from
		/// MyMessageHelper.Closed; a new confirmation overwrites it.
		/// </summary>
		EventHandler assignEDRResHandler1;
		/// <summary>
		/// Signatory details read from the last data response; when present they fill the
		/// AuthorisedSign and PrintSign report parameters.
		/// </summary>
		PrintAuthoriseSignNameSC _PrintAuthoriseSignNameSC;
		public RTARematSetupAndRejectionLetter(WindowType vWindowType)
		{
			InitializeComponent();
			CurrWindowType = vWindowType;
			_MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
			// All three completed events are attached here and detached in Dispose with matching
			// delegates, so each handler runs once per call.
			_MainReportSrvClient.GetDataForRTARematSetupAndRejectionLetterCompleted += new EventHandler<MainReportRef.GetDataForRTARematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetDataForRTARematSetupAndRejectionLetterCompleted);
			_MainReportSrvClient.GetRTAListForRematSetupAndRejectionLetterCompleted += new EventHandler<MainReportRef.GetRTAListForRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetRTAListForRematSetupAndRejectionLetterCompleted);
			_MainReportSrvClient.GetRRNForRTARematSetupAndRejectionLetterCompleted += new EventHandler<MainReportRef.GetRRNForRTARematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetRRNForRTARematSetupAndRejectionLetterCompleted);
			_HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();

			// A fresh parameter object for the current firm becomes the DataContext before any
			// binding-driven event can fire.
			_RptRTARematSetupAndRejectionLetterParamSC = new RptRTARematSetupAndRejectionLetterParamSC { NFIRMNUMBER = Company.CurrentFirmNumber };
			// The import toolbar calls these delegates; Word runs the same path as Print, and only
			// Digital also checks the UDS grid.
			ImportControl.Preview = () => { return Reshowreport(); };
			ImportControl.Print = () => { return ReshowPrintReport(); };
			ImportControl.Word = () => { return ReshowPrintReport(); };
			ImportControl.Digital = () => { return DigitalReport(); };
			ReportCriteria.ShowDigital = true;
			SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
			BindEventstoControls();
			this.ReportCriteria.EditValueChanged += new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
			// The setup letter hides the Word option; the rejection letter keeps the default for
			// it.
			if (CurrWindowType == WindowType.RTA_REMATT_SETUP_LETTER)
			{
				_PrintCommand = "RTAREMATSETUP";
				ReportCriteria.ReportType = ReportNames.RTA_REMAT_SETUP_LETTER;
				new_rta_1.ReportType = ReportNames.RTA_REMAT_SETUP_LETTER;
				ReportCriteria.DefaultFileName = "RTARematSetupLetter";
				ReportCriteria.ShowWord = false;
			}
			else
			{
				_PrintCommand = "RRREJECTIONLETTER";
				ReportCriteria.ReportType = ReportNames.RTA_REMAT_REJECTION_LETTER;
				new_rta_1.ReportType = ReportNames.RTA_REMAT_REJECTION_LETTER;
				ReportCriteria.DefaultFileName = "RTARematRejectionLetter";
			}
		}

		/// <summary>
		/// Also sets TabHeader, which EndProcessReport puts into the RTA list title.
		/// </summary>
		public string GetTitle()
		{
			if (CurrWindowType == WindowType.RTA_REMATT_SETUP_LETTER)
			{
				TabHeader = "RTARematSetupLetter";
				return "RTARematSetupLetter";
			}
			else
			{
				TabHeader = "RTARematRejectionLetter";
				return "RTARematRejectionLetter";
			}
		}
		/// <summary>
		/// Aborts both proxies before detaching their events, then drops references to controls and
		/// cached data.
		/// </summary>
		public void Dispose()
		{
			if (_HelpersSrvClient != null)
			{
				_HelpersSrvClient.Abort();
				_HelpersSrvClient = null;
			}
			if (_MainReportSrvClient != null)
			{
				_MainReportSrvClient.Abort();
				_MainReportSrvClient.GetDataForRTARematSetupAndRejectionLetterCompleted -= new EventHandler<MainReportRef.GetDataForRTARematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetDataForRTARematSetupAndRejectionLetterCompleted);
				_MainReportSrvClient.GetRTAListForRematSetupAndRejectionLetterCompleted -= new EventHandler<MainReportRef.GetRTAListForRematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetRTAListForRematSetupAndRejectionLetterCompleted);
                _MainReportSrvClient.GetRRNForRTARematSetupAndRejectionLetterCompleted -= new EventHandler<MainReportRef.GetRRNForRTARematSetupAndRejectionLetterCompletedEventArgs>(_MainReportSrvClient_GetRRNForRTARematSetupAndRejectionLetterCompleted);
				_MainReportSrvClient = null;
			}
			ReportCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);


            _ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
			UDSControl.chkUDS.EditValueChanged -= new EditValueChangedEventHandler(chkUDS_EditValueChanged);
			UDSControl.dgvUDSSearchView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
			_ChkNormalAdvancedSlider = null;
			_CompanySC = null;
			_RTAs = null;
			ReportCriteria = null;
			ImportControl = null;
			_CompanySC = null;
			_ChkNormalAdvancedSlider = null;
			_reportServicResponse = null;
			UDSControl = null;
			ReportCriteria = null;
			new_rta_1 = null;
			ImportControl = null;
			_RptRTARematSetupAndRejectionLetterParamSC = null;
			chkSlider = null;
			uds_grp = null;
			rfrom_grp = null;
			rrn_grp = null;
			rta_grp = null;
			lsgrp = null;
			demat_grop = null;
			chkRRNSlider = null;
            chkRRNSlider2 = null;
		}
		public Operations GetCRUDControl() { return null; }
		public MyBackStage GetBackStageControl() { return null; }
		public void IntializeCRUD() { }
		/// <summary>
		/// With several DPs the DP combo gets the first focus, otherwise the from-date editor does.
		/// </summary>
		public System.Windows.Controls.Control DefaultFocusableControl
		{
			get
			{
				if (Company.IsMultiDP)
					return ReportCriteria.dpComboEdit;
				else
					return ReportCriteria.dateFrom;
			}
		}
		public object GetExcelParameters() { return false; }
		/// <summary>
		/// Returns true once a request is sent; the letters appear later through the data completed
		/// handler, not from this return value.
		/// </summary>
		private bool ReshowPrintReport()
		{
			bool isSuccess = MyValidationHelper.IsValid(this);
			if (isSuccess)
			{
				if (ValidateData())
				{
					SetCompanyDetails();
					ServiceResponse();
				}
				else return false;
			}
			else ShowValidationError();
			return isSuccess;
		}
		private bool DigitalReport()
		{
			// The non-short-circuit | runs both validations, so the form and the UDS grid each
			// show their errors even when the first fails.
			if (!MyValidationHelper.IsValid(this) |
				!MyValidationHelper.IsValid(UDSControl.dgvUDSSearchView, this)
				)
				return false;
			bool isSuccess = MyValidationHelper.IsValid(this);
			if (isSuccess)
			{
				if (ValidateData())
				{
					// In UDS mode the RTA codes are written into the parameters, and an empty UDS
					// selection stops the request; otherwise the UDS client list is cleared.
					if (_ChkNormalAdvancedSlider.IsChecked.Value)
					{
						if (AssignUDS() <= 0) return false;
					}
					else
						_RptRTARematSetupAndRejectionLetterParamSC.UDSClients = string.Empty;
					SetCompanyDetails();
					ServiceResponse();
				}
				else return false;
			}
			else ShowValidationError();
			return isSuccess;
		}
		/// <summary>
		/// Same checks and request as ReshowPrintReport; only the delegate that calls it differs.
		/// </summary>
		private bool Reshowreport()
		{
			bool isSuccess = MyValidationHelper.IsValid(this);
			if (isSuccess)
			{
				if (ValidateData())
				{
					SetCompanyDetails();
					ServiceResponse();
				}
				else return false;
			}
			else ShowValidationError();
			return isSuccess;
		}
		/// <summary>
		/// Runs only after the letter configuration has filled _reportServicResponse; pdfFilePath
		/// stays null unless a save-to-folder output was picked.
		/// </summary>
		void EndProcessReport(string pdfFilePath = null)
		{
			foreach (ReportServiceResponse item in _reportServicResponse)
			{
				// The First entry carries the RTA list, which is rendered as a list report titled
				// with the tab header and the from/to dates; every other entry is a letter batch.
				if (item.Identity == ReportIdentity.First)
				{
					ReportModel objAssetRpt = new ReportModel();
					objAssetRpt.CallXtraReportRTAlist(item.DataList as List<ReportRTAListSC>, pdfFilePath, item.FileName, _RptRTARematSetupAndRejectionLetterParamSC, _CompanySC, this, _reportServicResponse, _RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE, "RTA List : " + this.TabHeader.Trim() + " <" + _RptRTARematSetupAndRejectionLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy") + "> TO <" + _RptRTARematSetupAndRejectionLetterParamSC.DTODATE.ToString("dd/MM/yyyy"));

				}
				else
					GetSecondReportResult(item.DataList as List<RptRTARematSetupAndRejectionLetterSC>, pdfFilePath, item.FileName);
			}
		}
		/// <summary>
		/// Fills the letter report parameters from the parameter object, the selected company and
		/// global settings, then wraps the report in a ReportModel with the letter rows; only the
		/// block that matches the window type runs.
		/// </summary>
		void GetSecondReportResult(List<RptRTARematSetupAndRejectionLetterSC> result, string filePath, string fileName)
		{
			if (CurrWindowType == WindowType.RTA_REMATT_SETUP_LETTER)
			{
				var rpt = new RtpRTARematSetupLetter();
				rpt.Parameters[BelmeRa.Model.Enums.EnumRptRtaRematsetup.pobjRptRTARematSetupObj.ToString()].Value = _RptRTARematSetupAndRejectionLetterParamSC;
				rpt.Parameters["FileName"].Value = fileName;
				rpt.Parameters["FilePath"].Value = filePath;
				rpt.Parameters["RunDateTime"].Value = _RptRTARematSetupAndRejectionLetterParamSC.bRunDateRunTime;
				rpt.Parameters["CompanyAdd1"].Value = _CompanySC.CADDRESS1.Trim();
				rpt.Parameters["CompanyAdd2"].Value = _CompanySC.CADDRESS2;
				rpt.Parameters["CompanyAdd3"].Value = _CompanySC.CADDRESS3;
				rpt.Parameters["CompanyCityStatePin"].Value = _CompanySC.CCOMPANYCITYSTATEPIN;
				rpt.Parameters["CompanyName"].Value = _CompanySC.CCOMPANYNAME.ToUpper();
				rpt.Parameters["CompanyName1"].Value = _CompanySC.CCOMPANYNAME.ToUpper();
				// Joins only the non-blank contact parts, each with its label; for example phone
				// 555, fax and e-mail blank and website w give "Tel: 555 Website: w".
				rpt.Parameters["TelFax"].Value = (_CompanySC.CTELEPHONE.Trim() != "" ? "Tel: " + _CompanySC.CTELEPHONE.Trim() + " " : "") + (_CompanySC.CFAX.Trim() != "" ? "Fax: " + _CompanySC.CFAX.Trim() + " " : "") + (_CompanySC.CEMAIL.Trim() != "" ? "E-Mail: " + _CompanySC.CEMAIL.Trim() + " " : "") + (_CompanySC.CWEBSITE.Trim() != "" ? "Website: " + _CompanySC.CWEBSITE.Trim() : "");
				rpt.Parameters["DateFrom"].Value = _RptRTARematSetupAndRejectionLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
				// Uses the configured pre-printed text, or "*** COPY ***" when that setting is
				// blank or whitespace.
				rpt.Parameters["PrintedDate"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "*** COPY ***" : Company.Parameters.CPrePrinted;
				rpt.Parameters["ReportOutputType"].Value = _RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE.ToString();
				// Each of PAN and CIN is added only when non-blank, with a trailing space after
				// each part.
				rpt.Parameters["PAN"].Value = (_CompanySC.CITPANNUMBER.Trim() != "" ? "PAN#: " + _CompanySC.CITPANNUMBER.Trim() + " " : "") + (_CompanySC.CCIN.Trim() != "" ? "CIN#: " + _CompanySC.CCIN.Trim() + " " : "");
				// Left empty when the date string is empty or equals the compared placeholder
				// string; otherwise it is prefixed with "GSTN No:".
				rpt.Parameters["GSTNNo"].Value = _CompanySC.DSTREGDDATE.Date.GetString().Trim() == string.Empty || _CompanySC.DSTREGDDATE.Date.GetString().Trim() == "01-01-1900" ? string.Empty : "GSTN No:" + _CompanySC.DSTREGDDATE.Date.GetString().Trim();
				rpt.Parameters["DateTo"].Value = _RptRTARematSetupAndRejectionLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
				rpt.Parameters["PrintedDateString"].Value = ((BelmeRa.Model.CompanySC)_RptRTARematSetupAndRejectionLetterParamSC).NDPID;
				rpt.Parameters[BelmeRa.Model.Enums.GlobalParam.pDPTopBarAddress.ToString()].Value = Company.Parameters.NReportTop;
				rpt.Parameters["SortOrder"].Value = _RptRTARematSetupAndRejectionLetterParamSC.NSORTORDER;
				rpt.Parameters["HtmlPassword"].Value = Company.Parameters.NHTMLPASSWORD;
				rpt.Parameters["Financialyear"].Value = Company.Current.CFINANCIALYEAR;
				// The signatory parameters are set only when the last data response held a
				// PrintAuthoriseSignNameSC; otherwise they keep their report defaults.
				if (_PrintAuthoriseSignNameSC != null)
				{
					rpt.Parameters["AuthorisedSign"].Value = _PrintAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
					rpt.Parameters["PrintSign"].Value = _PrintAuthoriseSignNameSC.CPRINTSIGNATURE;
				}
				ReportModel objAssetRpt1 = new ReportModel(rpt, _RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE, result, this, _reportServicResponse, null, null);
				// Only on-screen output opens a tab here; for other output types nothing else is
				// done in this method after the model is built.
				if (_RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.ONSCREEN)
				{
					ReportModel RptModel = objAssetRpt1;
					AddTabItem(RptModel, "RTARematSetupLetter" + ++LettersPrintFileNo);
					IsLoading = false;
				}
				result = null;
				rpt = null;
			}
            // The rejection letter repeats the setup block with its own report class and its own
            // constant names for the parameter object and top margin.
            if (CurrWindowType == WindowType.RTA_REMATT_REJECTION_LETTER)
            {
                var rpt2 = new RptRTARematRejectionLetter();
                rpt2.Parameters[RptRTARematRejectionLetter.ACEConstants.RPT_PARAM].Value = _RptRTARematSetupAndRejectionLetterParamSC;
                rpt2.Parameters["FileName"].Value = fileName;
                rpt2.Parameters["FilePath"].Value = filePath;
                rpt2.Parameters["RunDateTime"].Value = _RptRTARematSetupAndRejectionLetterParamSC.bRunDateRunTime;
                rpt2.Parameters["CompanyAdd1"].Value = _CompanySC.CADDRESS1.Trim();
                rpt2.Parameters["CompanyAdd2"].Value = _CompanySC.CADDRESS2;
                rpt2.Parameters["CompanyAdd3"].Value = _CompanySC.CADDRESS3;
                rpt2.Parameters["CompanyCityStatePin"].Value = _CompanySC.CCOMPANYCITYSTATEPIN;
                rpt2.Parameters["CompanyName"].Value = _CompanySC.CCOMPANYNAME.ToUpper();
                rpt2.Parameters["CompanyName1"].Value = _CompanySC.CCOMPANYNAME.ToUpper();
                rpt2.Parameters["TelFax"].Value = (_CompanySC.CTELEPHONE.Trim() != "" ? "Tel: " + _CompanySC.CTELEPHONE.Trim() + " " : "") + (_CompanySC.CFAX.Trim() != "" ? "Fax: " + _CompanySC.CFAX.Trim() + " " : "") + (_CompanySC.CEMAIL.Trim() != "" ? "E-Mail: " + _CompanySC.CEMAIL.Trim() + " " : "") + (_CompanySC.CWEBSITE.Trim() != "" ? "Website: " + _CompanySC.CWEBSITE.Trim() : "");
                rpt2.Parameters["DateFrom"].Value = _RptRTARematSetupAndRejectionLetterParamSC.DFROMDATE.ToString("dd/MM/yyyy");
                rpt2.Parameters["PrintedDate"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "*** COPY ***" : Company.Parameters.CPrePrinted;
                rpt2.Parameters["ReportOutputType"].Value = _RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE.ToString();
                rpt2.Parameters["PAN"].Value = (_CompanySC.CITPANNUMBER.Trim() != "" ? "PAN#: " + _CompanySC.CITPANNUMBER.Trim() + " " : "") + (_CompanySC.CCIN.Trim() != "" ? "CIN#: " + _CompanySC.CCIN.Trim() + " " : "");
                rpt2.Parameters["GSTNNo"].Value = _CompanySC.DSTREGDDATE.Date.GetString().Trim() == string.Empty || _CompanySC.DSTREGDDATE.Date.GetString().Trim() == "01-01-1900" ? string.Empty : "GSTN No:" + _CompanySC.DSTREGDDATE.Date.GetString().Trim();
                rpt2.Parameters["DateTo"].Value = _RptRTARematSetupAndRejectionLetterParamSC.DTODATE.ToString("dd/MM/yyyy");
                rpt2.Parameters["PrintedDateString"].Value = ((BelmeRa.Model.CompanySC)_RptRTARematSetupAndRejectionLetterParamSC).NDPID;
                rpt2.Parameters[RptRTARematRejectionLetter.ACEConstants.RPT_TOP_MARGIN].Value = Company.Parameters.NReportTop;
                rpt2.Parameters["SortOrder"].Value = _RptRTARematSetupAndRejectionLetterParamSC.NSORTORDER;
                rpt2.Parameters["HtmlPassword"].Value = Company.Parameters.NHTMLPASSWORD;
                rpt2.Parameters["Financialyear"].Value = Company.Current.CFINANCIALYEAR;
                if (_PrintAuthoriseSignNameSC != null)
                {
                    rpt2.Parameters["AuthorisedSign"].Value = _PrintAuthoriseSignNameSC.CAUTHORISEDSIGNATORY;
                    rpt2.Parameters["PrintSign"].Value = _PrintAuthoriseSignNameSC.CPRINTSIGNATURE;
                }
                ReportModel objAssetRpt1 = new ReportModel(rpt2, _RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE, result, this, _reportServicResponse, null, null);
                if (_RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.ONSCREEN)
                {
                    ReportModel RptModel = objAssetRpt1;
                    AddTabItem(RptModel, "RTARematRejectionLetter" + ++LettersPrintFileNo);
                    IsLoading = false;
                }
                result = null;
                rpt2 = null;
            }
		}
		/// <summary>
		/// Opens the mail-merge viewer with the letter rows and, as the client list, the first row
		/// of each INDEX group; an empty or null container only shows a no-records message.
		/// </summary>
		void DisplayDigitalLetter(ListContainer _AssetLetterStatement)
		{
			if (_AssetLetterStatement == null || _AssetLetterStatement.Count == 0)
			{
				ShowInformation(SharedStrings.NO_RECORDS);
				return;
			}
			List<RptRTARematSetupAndRejectionLetterSC> _RptRTARematSetupAndRejectionLetterSC = null;
			var _frm = new MailMergeViewer(_PrintCommand);
			// The container key depends on the window type: the setup letter reads
			// "RptRTARematSetupAndRejectionLetterSC" here and the rejection letter reads
			// "RTAREMATSETUP".
			if (CurrWindowType == WindowType.RTA_REMATT_SETUP_LETTER)

				_RptRTARematSetupAndRejectionLetterSC = _AssetLetterStatement.GetSourceOfKey("RptRTARematSetupAndRejectionLetterSC") as List<RptRTARematSetupAndRejectionLetterSC>;

			else if (CurrWindowType == WindowType.RTA_REMATT_REJECTION_LETTER)


				_RptRTARematSetupAndRejectionLetterSC = _AssetLetterStatement.GetSourceOfKey("RTAREMATSETUP") as List<RptRTARematSetupAndRejectionLetterSC>;


			_frm.ShowDetails = true;
			_frm.ListFileName = "RematRTALettersFiles";
			_frm.ShowClientList = _RptRTARematSetupAndRejectionLetterParamSC.IsRTAtList;
			_frm.SetItemSource(_RptRTARematSetupAndRejectionLetterSC, true);

			// Grouping by INDEX and taking each group's first row gives one client-list entry per
			// INDEX, e.g. rows with INDEX 1,1,2 give two entries.
			_frm.SetItemSourceClientList(_RptRTARematSetupAndRejectionLetterSC.GroupBy(c => c.INDEX).Select(c => c.First()).ToList());
			AddTabItem(_frm, CurrWindowType == WindowType.RTA_REMATT_SETUP_LETTER ? "RTARematSetupLetterLIST" : "RTARematRejectionLetterList");
		}
		/// <summary>
		/// Sends the letter request; IsLoading stays on until the completed handler turns it off.
		/// </summary>
		private void ServiceResponse()
		{
			try
			{
				// The RTA lists are cleared on the parameter object before serializing, so they
				// are not part of the request payload.
				_RptRTARematSetupAndRejectionLetterParamSC.ActualRTAs = null;
				_RptRTARematSetupAndRejectionLetterParamSC.FilteredRTAs = null;
				IsLoading = true;
				_MainReportSrvClient.GetDataForRTARematSetupAndRejectionLetterAsync(Decompressor.Serialize(_RptRTARematSetupAndRejectionLetterParamSC), _PrintCommand);
			}
			catch (Exception ex)
			{
				MyMessageHelper.ShowMessage(ex.Message).Show();
			}
		}
		

		/// <summary>
		/// Must run before each request because the letter builders read _CompanySC and the company
		/// fields on the parameter object.
		/// </summary>
		void SetCompanyDetails()
		{
			// Single throws unless exactly one company in Data.Companies has the chosen firm
			// number.
			_CompanySC = Data.Companies.Single(c => c.NFIRMNUMBER == _RptRTARematSetupAndRejectionLetterParamSC.NFIRMNUMBER);
			_RptRTARematSetupAndRejectionLetterParamSC.SetCompany(_CompanySC);
			_RptRTARematSetupAndRejectionLetterParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
			_RptRTARematSetupAndRejectionLetterParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
			_RptRTARematSetupAndRejectionLetterParamSC.CRTAISINADDRESS = Company.Parameters.CRtaIsinAddress;
			// The run-date flag is true when CPrintRunDate is "N" and false for any other value.
			_RptRTARematSetupAndRejectionLetterParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == "N" ? true : false;
		}

		/// <summary>
		/// Writes the UDS RTA codes as a quoted comma list, e.g. codes 12 and 45 give '12','45',
		/// and returns how many there are; outside UDS mode it returns 0 and leaves UDSRTAs
		/// untouched.
		/// </summary>
		private int AssignUDS()
		{
			if (_RptRTARematSetupAndRejectionLetterParamSC.RTAUDS)
			{
				if (UDSControl.UDSRTACollection.Count > 0)
				{
					_RptRTARematSetupAndRejectionLetterParamSC.UDSRTAs = string.Format("'{0}'", string.Join("','", UDSControl.UDSRTACollection.Select(x => x.NRTACODE).ToArray()));
				}
				return UDSControl.UDSRTACollection.Count;
			}
			else return 0;
		}
		/// <summary>
		/// Checks the UDS selection and that each From/To pair is either fully filled or fully
		/// blank, showing a message and returning false at the first failure.
		/// </summary>
		bool ValidateData()
		{
			if (_RptRTARematSetupAndRejectionLetterParamSC.RTAUDS)
			{
				if (AssignUDS() <= 0)
				{
					ShowInformation("Select atleast one RTA to proceed with the report");
					return false;
				}
			}
			else
				_RptRTARematSetupAndRejectionLetterParamSC.UDSRTAs = string.Empty;
			
			// True when exactly one RRN bound is filled; the message then names the bound that is
			// missing.
			if (!string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CRRNFROM) && string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CRRNTO) ||
				string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CRRNFROM) && !string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CRRNTO))
			{
				if (string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CRRNFROM))
					ShowInformation("Select From RRN");
				else
					ShowInformation("Don't leave blank select To RRN");
				return false;
			}
			// Both bounds are read as 64-bit integers, so From 120 with To 100 is rejected while
			// From 100 with To 120 passes.
			if (!string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CRRNFROM))
				if (!string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CRRNTO))
					if (Convert.ToInt64(_RptRTARematSetupAndRejectionLetterParamSC.CRRNTO) < Convert.ToInt64(_RptRTARematSetupAndRejectionLetterParamSC.CRRNFROM))
					{
						ShowInformation("To RRN should not be less than From RRN");
						return false;
					}
			if (
				!string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CTOCLIENTNAME) ||
				!string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CFROMCLIENTNAME)
				)
			{
				ShowInformation("Select both From-To client name.");
				return false;
			}
			if (
				!string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CTOCLIENTID) ||
				!string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(_RptRTARematSetupAndRejectionLetterParamSC.CFROMCLIENTID)
				)
			{
				ShowInformation("Select both From-To client Id.");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Attaches the UDS check box and grid key handlers and sets the UDS grid to show RTANAME
		/// and RTACODE.
		/// </summary>
		private void BindEventstoControls
			()
		{
			this.UDSControl.chkUDS.EditValueChanged += chkUDS_EditValueChanged;
			this.UDSControl.dgvUDSSearchView.PreviewKeyPressed += new EventHandler<PreviewKeyPressedArgs>(DgvUDSSearchView_PreviewKeyPressed);
			this.UDSControl.SetFieldNames(new string[] { "RTANAME", "RTACODE" });
			this.UDSControl.SetColumnHeaders(new string[] { "RTANAME", "RTACODE" });
		}
		/// <summary>
		/// fromWhere names the caller, e.g. "UDS" or the search editor's name, and is passed along
		/// so the result reaches the right list; cached RTAs skip the service call.
		/// </summary>
		void LoadRTAs(string fromWhere)
		{
			if (new_rta_1.ActualRTAs == null)
			{
				IsLoading = true;
				_MainReportSrvClient.GetRTAListForRematSetupAndRejectionLetterAsync(CurrWindowType.ToString(),
																					  _RptRTARematSetupAndRejectionLetterParamSC.NFIRMNUMBER,
																					  _RptRTARematSetupAndRejectionLetterParamSC.DFROMDATE,
																					  _RptRTARematSetupAndRejectionLetterParamSC.DTODATE,
																					  fromWhere);
			}
			else
				FilterAllList(fromWhere);
		}

		/// <summary>
		/// A non-empty change of DP or dates drops the cached RTA, filtered and RRN lists so the
		/// next lookup asks the service for the new range.
		/// </summary>
		private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
		{
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
			if (e.Property == PropertyName.DP
			    || e.Property == PropertyName.Dates
				)
			{
				new_rta_1.ActualRTAs = null;
				this.FilteredRTAs = null;
				_RRNs = null;
			}
		}

		/// <summary>
		/// Sorts the cached RTAs by name, then by code, so when both flags are set the code order
		/// is the one kept.
		/// </summary>
		private void FilterAllList(string fromWhere)
		{
			if (_RptRTARematSetupAndRejectionLetterParamSC.RTAALPHA)
			{
				new_rta_1.ActualRTAs = new_rta_1.ActualRTAs.OrderBy(c => c.CRTANAME).ToList();
			}
			if (_RptRTARematSetupAndRejectionLetterParamSC.RTACODE)
			{
				new_rta_1.ActualRTAs = new_rta_1.ActualRTAs.OrderBy(c => c.NRTACODE).ToList();
			}
			// In UDS mode a UDS request hands the list to the UDS control and stops; every other
			// request fills the RTA range picker.
			if (_RptRTARematSetupAndRejectionLetterParamSC.RTAUDS)
			{
				if (fromWhere == "UDS")
				{
					_RTAs = new_rta_1.ActualRTAs;
					UDSControl.SetRTAtList(_RTAs, fromWhere);
					return;
				}
			}
			if (new_rta_1.ActualRTAs != null)
				if (new_rta_1.ActualRTAs.Count == 0)
				{
					ShowInformation("No Records Found ");
					return;
				}
			// Running this projection sets Metadata to false on every cached RTA; the next line
			// then replaces FilteredRTAs with the same RTAs ordered by code.
			this.FilteredRTAs = new_rta_1.ActualRTAs.Select(x => { x.Metadata = false; return x; }).ToList();
			this.FilteredRTAs = new_rta_1.ActualRTAs.OrderBy(c => c.NRTACODE).ToList();
			new_rta_1.SetRTAtList(this.FilteredRTAs, fromWhere);
		}
		/// <summary>
		/// Resets the RTA sort flags to match the slider and starts the matching storyboard;
		/// checked means UDS mode with a new empty UDS collection and the grid in edit mode.
		/// </summary>
		private void UnCheckAllList()
		{
			if (_ChkNormalAdvancedSlider == null)
				return;

			// Unchecked leaves UDS mode, cancels grid editing and plays the uncheck animation.
			if (!_ChkNormalAdvancedSlider.IsChecked.Value)
			{
				_RptRTARematSetupAndRejectionLetterParamSC.RTAUDS = false;
				_RptRTARematSetupAndRejectionLetterParamSC.RTANONE = true;
				_RptRTARematSetupAndRejectionLetterParamSC.RTACODE = false;
				_RptRTARematSetupAndRejectionLetterParamSC.RTAALPHA = false;
				UDSControl.dgvUDSSearchView.CancelEditExtended();
				((Storyboard)Resources["UnCheckAllStoryboard"]).Begin();
				return;
			}
			_RptRTARematSetupAndRejectionLetterParamSC.RTAUDS = true;
			_RptRTARematSetupAndRejectionLetterParamSC.RTANONE = true;
			_RptRTARematSetupAndRejectionLetterParamSC.RTACODE = false;
			_RptRTARematSetupAndRejectionLetterParamSC.RTAALPHA = false;
			UDSControl.UDSRTACollection = new System.Collections.ObjectModel.ObservableCollection<SelectedRTASC>();
			UDSControl.dgvUDSSearchView.BeginEditExtended();
			((Storyboard)Resources["chechedChangedStoryboard"]).Begin();
		}
		/// <summary>
		/// Shows the shared search panel over the RRN list; identity is the editor name, which the
		/// row-click handler uses to decide From or To.
		/// </summary>
		private void SearchRRN(System.Collections.IList rrnList, string identity)
		{
			SearchPanel.Initialize(rrnList, identity);
			SearchPanel.SetColumnVisiblity(new string[] { "NRRNNUMBER", "DRRNDATE", "CCLIENTNAME" });
			SearchPanel.ShowSearchPanel();
		}
		/// <summary>
		/// Asks for every RRN in the date range; the true flag in the user-state tuple tells
		/// assignRRNRes to cache the list and open the search panel.
		/// </summary>
		private void RRNSearch(bool isFirstTime, string whichType)
		{
			IsLoading = true;
			var items = new Tuple<string, bool>(whichType, true);
			_MainReportSrvClient.GetRRNForRTARematSetupAndRejectionLetterAsync(_PrintCommand, _RptRTARematSetupAndRejectionLetterParamSC.NFIRMNUMBER,
				_RptRTARematSetupAndRejectionLetterParamSC.DFROMDATE,
				_RptRTARematSetupAndRejectionLetterParamSC.DTODATE, null, items);
		}
		/// <summary>
		/// Item1 is the editor name and Item2 tells a full-list request apart from a single-number
		/// lookup made by RRN_Validate.
		/// </summary>
		private void assignRRNRes(List<RptRRNSingleSC> result, Tuple<string, bool> chkResult)
		{
			if (chkResult.Item2)
			{
				_RRNs = result;
				SearchRRN(_RRNs, chkResult.Item1);
			}
			else if (chkResult.Item1 == "chkRRNSlider")
			{
				if (result != null)
					if (result.Count > 1)
					{
						SearchRRN(result, chkResult.Item1);
						return;

					}
				if (result == null || result.Count == 0)
				{
					SetRRNFrom(null);
					ShowInformation(SharedStrings.NO_RECORDS, () => { SetFocus(chkRRNSlider); });
				}
				else
					SetRRNFrom(result[0]);
			}
			else
			{
				if (result != null)
					if (result.Count > 1)
					{
						SearchRRN(result, chkResult.Item1);
						return;
					}

				if (result == null || result.Count == 0)
				{
					ShowInformation(SharedStrings.NO_RECORDS);
					SetRRNTo(null);
				}
				else
					SetRRNTo(result[0]);
			}
		}
		/// <summary>
		/// A null row clears the From bound; otherwise its RRN number is stored as text.
		/// </summary>
		private void SetRRNFrom(RptRRNSingleSC aao_RptRRNList)
		{
			if (aao_RptRRNList != null)
			{
				_RptRTARematSetupAndRejectionLetterParamSC.CRRNFROM = Convert.ToString(aao_RptRRNList.NRRNNUMBER);
			}
			else
			{
				_RptRTARematSetupAndRejectionLetterParamSC.CRRNFROM = null;
			}
		}

		private void SetRRNTo(RptRRNSingleSC aao_RptRRNList)
		{
			if (aao_RptRRNList != null)
				this._RptRTARematSetupAndRejectionLetterParamSC.CRRNTO = Convert.ToString(aao_RptRRNList.NRRNNUMBER);
			else
				this._RptRTARematSetupAndRejectionLetterParamSC.CRRNTO = null;
		}
		/// <summary>
		/// Only a picked RptRRNSingleSC row with a known editor name changes a bound; chkRRNSlider
		/// sets From and chkRRNSlider2 sets To.
		/// </summary>
		private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
		{
			if (e.GridSelectedItem != null)
			{
				if (e.Identity != null)
				{
					RptRRNSingleSC _RptRRNListSC = e.GridSelectedItem as RptRRNSingleSC;
					if (_RptRRNListSC != null)
						if (Convert.ToString(e.Identity) == "chkRRNSlider")
						{
							_RptRTARematSetupAndRejectionLetterParamSC.CRRNFROM = Convert.ToString(_RptRRNListSC.NRRNNUMBER);
						}
					if (_RptRRNListSC != null)
						if (Convert.ToString(e.Identity) == "chkRRNSlider2")
						{
							_RptRTARematSetupAndRejectionLetterParamSC.CRRNTO = Convert.ToString(_RptRRNListSC.NRRNNUMBER);
						}
				}
			}

		}

		/// <summary>
		/// Sets Metadata to false on every cached RTA whose code matches the deleted UDS row.
		/// </summary>
		private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
		{
			if (e.Row != null)
			{
				var _Row = e.Row as SelectedRTASC;
				if (_RTAs != null)
					_RTAs.Where(rta => rta.NRTACODE == _Row.NRTACODE).ToList().ForEach(c => c.Metadata = false);
			}
		}

		/// <summary>
		/// F2 on a focused row in the RTANAME column loads or filters RTAs for the UDS grid; no row
		/// focused means nothing happens.
		/// </summary>
		private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
		{
            if (UDSControl.dgvUDSSearchView.FocusedRowHandle < 0) return;
            if (e.KeyEventArgs.Key == System.Windows.Input.Key.F2)
				if (UDSControl.dgUDSSearchView.CurrentColumn.FieldName == "RTANAME")
				{
					LoadRTAs("UDS");
				}
		}

		/// <summary>
		/// Checking UDS loads or filters the RTA list for the UDS grid; unchecking switches the RTA
		/// picker back to all RTAs.
		/// </summary>
		private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			if (e.NewValue == null)
				return;
			if ((bool)e.NewValue)
			{
				if (new_rta_1.ActualRTAs == null)
					LoadRTAs("UDS");
				else
					FilterAllList("UDS");
			}
			else
				new_rta_1.rdbAllRTAs.IsChecked = true;
		}

		/// <summary>
		/// Runs on Enter or focus loss with a non-empty value; with a cached list it matches the
		/// number locally, otherwise it asks the service for that number with Item2 false.
		/// </summary>
		private void RRN_Validate(object sender, ValidationEventArgs e)
		{
			if (e.UpdateSource == UpdateEditorSource.EnterKeyPressed || e.UpdateSource == UpdateEditorSource.LostFocus)
				if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
				{
					if (_RRNs != null)
					{
						// The typed value is read as an unsigned 32-bit number; no match stores
						// null in the bound and shows "Invalid RRN.".
						var _RptRRnSingleSC = _RRNs.Where(a => a.NRRNNUMBER == Convert.ToUInt32(e.Value)).FirstOrDefault();
						if ((sender as MySimpleSearchEdit).Name == "chkRRNSlider")
						{
							SetRRNFrom(_RptRRnSingleSC);
							if (_RptRRnSingleSC == null)
								ShowInformation("Invalid RRN.");
						}
						else if ((sender as MySimpleSearchEdit).Name == "chkRRNSlider2")
						{
							SetRRNTo(_RptRRnSingleSC);
							if (_RptRRnSingleSC == null)
								ShowInformation("Invalid RRN.");
						}
					}
					else
					{
						IsLoading = true;
						var items = new Tuple<string, bool>((sender as MySimpleSearchEdit).Name, false);
						_MainReportSrvClient.GetRRNForRTARematSetupAndRejectionLetterAsync(_PrintCommand, _RptRTARematSetupAndRejectionLetterParamSC.NFIRMNUMBER,  
																							_RptRTARematSetupAndRejectionLetterParamSC.DFROMDATE, 
																							_RptRTARematSetupAndRejectionLetterParamSC.DTODATE, 
																							Convert.ToInt32(e.Value), 
																							items);
					}
				}
		}
		/// <summary>
		/// Uses the cached RRN list when present, so only the first search goes to the service.
		/// </summary>
		private void RRN_SearchClicked(object sender, SimpleSearchEditArgs e)
		{
			if (_RRNs == null)
				RRNSearch(true, (sender as MySimpleSearchEdit).Name);
			else
			{
				SearchRRN(_RRNs, (sender as MySimpleSearchEdit).Name);
			}
		}
		/// <summary>
		/// Keeps the slider reference and detaches this Loaded handler, so a later reload does not
		/// attach the change handler a second time.
		/// </summary>
		private void chkSlider_Loaded(object sender, RoutedEventArgs e)
		{
			_ChkNormalAdvancedSlider = sender as CheckEdit;
			_ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
			_ChkNormalAdvancedSlider.IsEnabled = true;
			(sender as CheckEdit).Loaded -= new RoutedEventHandler(chkSlider_Loaded);
		}

		/// <summary>
		/// Changing the slider drops any chosen RTA range or UDS list, so the user is asked first
		/// when either exists; the reply is handled in the confirmation-closed methods.
		/// </summary>
		private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			if (e.NewValue == null)
				return;
			_ChkNormalAdvancedSlider = sender as CheckEdit;
			// An RTA range bound is checked before the UDS list, so only one confirmation is
			// shown.
			if (_RptRTARematSetupAndRejectionLetterParamSC.NFROMRTAID != null || _RptRTARematSetupAndRejectionLetterParamSC.NTORTAID != null)
			{
				assignEDRResHandler1 = new EventHandler(RTAChangeConfirmation_Closed);
				MyMessageHelper.Closed += assignEDRResHandler1;
				MyMessageHelper.ShowConfirmation("There is already a RTA selected , On changing the option the records will be lost. Do you want to continue ?");
				return;
			}
			else if (_RTAs != null)
			{
				if (_RTAs.Count > 0)
				{
					assignEDRResHandler1 = new EventHandler(UDSChangeConfirmation_Closed);
					MyMessageHelper.Closed += assignEDRResHandler1;
					MyMessageHelper.ShowConfirmation("There is already some RTA's selected , On changing the option the selected RTA's will be lost. Do you want to continue ?");
					return;
				}
			}

			UnCheckAllList();
		}

		/// <summary>
		/// Yes resets the lists and clears the RTA range fields; No puts the slider back unchecked.
		/// </summary>
		private void RTAChangeConfirmation_Closed(object src, EventArgs res)
		{
			MyMessageHelper.Closed -= assignEDRResHandler1;
			assignEDRResHandler1 = null;
			if (MyMessageHelper.DialogResult.GetValueOrDefault())
			{
				UnCheckAllList();
				_RptRTARematSetupAndRejectionLetterParamSC.CFROMRTANAME = null;
				_RptRTARematSetupAndRejectionLetterParamSC.NFROMRTAID = null;
				_RptRTARematSetupAndRejectionLetterParamSC.CTOCLIENTNAME = null;
				_RptRTARematSetupAndRejectionLetterParamSC.NTORTAID = null;
				new_rta_1.IsActive(false);
				return;
			}
			// The handler is detached while the slider is set back, so the revert does not start
			// another confirmation.
			_ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
			_ChkNormalAdvancedSlider.IsChecked = false;
			_ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
		}

		/// <summary>
		/// Yes clears the UDS codes and resets the lists; No turns the slider back on with the
		/// handler detached during the change.
		/// </summary>
		private void UDSChangeConfirmation_Closed(object src, EventArgs res)
		{
			MyMessageHelper.Closed -= assignEDRResHandler1;
			assignEDRResHandler1 = null;
			if (MyMessageHelper.DialogResult.GetValueOrDefault())
			{
				_RptRTARematSetupAndRejectionLetterParamSC.UDSRTAs = string.Empty;
				UnCheckAllList();
				return;
			}
			_ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
			_ChkNormalAdvancedSlider.IsChecked = true;
			_ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
		}

		/// <summary>
		/// The editor name is passed as fromWhere, so the RTA result is routed for that editor.
		/// </summary>
		private void RTADetails_SearchClicked(object sender, SimpleSearchEditArgs e)
		{
            LoadRTAs((sender as MySimpleSearchEdit).Name);
		}
		private void UDSControl_RTASearchClicked(object sender, RTAIDSearchedArg e)
		{


			LoadRTAs("UDS");
		}
		/// <summary>
		/// Reads the letter rows under a key chosen by window type, keeps the signatory details,
		/// then routes by output type: direct printer, mail merge or the configured report path.
		/// </summary>
		void _MainReportSrvClient_GetDataForRTARematSetupAndRejectionLetterCompleted(object sender, MainReportRef.GetDataForRTARematSetupAndRejectionLetterCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error != null)
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			else
			{
				var _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
				List<RptRTARematSetupAndRejectionLetterSC> _RptRTARematSetupAndRejectionLetterSC = null;
				if (_ListContainer != null)
				{
					System.IO.Stream _StreamToSaveFile = null;
					PrintingLetters _DataToPrint = new PrintingLetters();
					if (CurrWindowType == WindowType.RTA_REMATT_SETUP_LETTER)
						_RptRTARematSetupAndRejectionLetterSC = _ListContainer.GetSourceOfKey("RTAREMATSETUP") as List<RptRTARematSetupAndRejectionLetterSC>;
					else
						_RptRTARematSetupAndRejectionLetterSC = _ListContainer.GetSourceOfKey("RptRTARematSetupAndRejectionLetterSC") as List<RptRTARematSetupAndRejectionLetterSC>;
					_PrintAuthoriseSignNameSC = _ListContainer.GetSourceOfType<PrintAuthoriseSignNameSC>(0);
					// Direct print first asks for confirmation, then a PDF save dialog; the
					// letters are written into the chosen file stream on a background worker while
					// a progress tab shows the percentage.
					if (_RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.DIRECTPRINTER)
					{
						assignEDRResHandler1 = new EventHandler((objSource, objResru) =>
						{
							MyMessageHelper.Closed -= assignEDRResHandler1;
							assignEDRResHandler1 = null;
							if (MyMessageHelper.DialogResult.GetValueOrDefault())
							{
								// The suggested file name comes from CFILENAME; cancelling the
								// dialog only turns off the loading state.
								var SFD = new SaveFileDialog { FileName = _RptRTARematSetupAndRejectionLetterParamSC.CFILENAME };
								SFD.Filter = "Contract PDF Files (*.pdf)|*.pdf";
								bool? result = SFD.ShowDialog();
								if (result.HasValue && result.Value == true)
								{

									SFD.DefaultExt = ".pdf";
									_StreamToSaveFile = SFD.OpenFile();
									var _PrintLoader = new PrintLoader();
									_PrintLoader.ProgressMaximum = _RptRTARematSetupAndRejectionLetterSC.Count;
									AddTabItem(_PrintLoader, _PrintLoader.ReportTabHeader);
									_DataToPrint.WritingProgress += (s, result1) => { _PrintLoader.ProgressValue = result1.ProgressPercentage; };
									_DataToPrint.backgroundworker.RunWorkerCompleted += (s, args) => { _PrintLoader.ProgressVisibility = false; };
									_PrintLoader.PrintCompleted += (src, res) => { };
									_DataToPrint.ShowRematRTALettersSaveBox(_RptRTARematSetupAndRejectionLetterSC, _StreamToSaveFile, _RptRTARematSetupAndRejectionLetterParamSC.CFILENAME, _RptRTARematSetupAndRejectionLetterParamSC, this.CurrWindowType.ToString());
								}
								else
								{
									_StreamToSaveFile = null;
									IsLoading = false;
								}
							}
						});
						MyMessageHelper.Closed += assignEDRResHandler1;
						MyMessageHelper.ShowConfirmation("Kindly make sure that the branded letter and masters are ready for print." + Environment.NewLine + "Kindly select the file Name and the format to save the file in " + (CurrWindowType == WindowType.RTA_REMATT_SETUP_LETTER ? "RTARematSetupLetter" : "RTARematRejectionLetter") + "." + Environment.NewLine);
					}
					else if (_RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.MAILMERGE)
						DisplayDigitalLetter(_ListContainer);
					else
					{
						var RematLetterCfg = new RTARematSetupAndRejectionLetterConfig();
						_reportServicResponse = RematLetterCfg.RTARematSetupAndRejectionLetterConfiguration(_RptRTARematSetupAndRejectionLetterSC, _RptRTARematSetupAndRejectionLetterParamSC);
						var pdfPath1 = string.Empty;
						// For the two save outputs the chosen name is used as a folder: a new name
						// is created as a directory, an existing file gives its folder and an
						// existing folder is used as is.
						if (_RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.SAVEMERGEPDF || _RptRTARematSetupAndRejectionLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.SAVEPDFTEMPLATE)
						{
							// Only CFILENAME is placed in the format string, so a file name of
							// letters becomes letters.pdf.
							string filePath = string.Format("{0}.pdf", _RptRTARematSetupAndRejectionLetterParamSC.CFILENAME, DateTime.Now);
							var reportName = new SaveFileDialog { FileName = filePath };
							if (reportName.ShowDialog().GetValueOrDefault())
							{
								if (!Directory.Exists(reportName.FileName) && !System.IO.File.Exists(reportName.FileName))
								{
									DirectoryInfo di = Directory.CreateDirectory(reportName.FileName);
									pdfPath1 = reportName.FileName;
								}
								else
									pdfPath1 = System.IO.File.Exists(reportName.FileName) ? Path.GetDirectoryName(reportName.FileName) : reportName.FileName;
								// Reports are built only when the save dialog is confirmed; other
								// outputs go straight to EndProcessReport with no path.
								EndProcessReport(pdfPath1);
							}
						}
						else
							EndProcessReport();
					}
				}
			}
		}

		/// <summary>
		/// Stores the fetched RTAs as the cache and shares them with the UDS control by reference
		/// before filtering; fromWhere comes back through UserState.
		/// </summary>
		private void _MainReportSrvClient_GetRTAListForRematSetupAndRejectionLetterCompleted(object sender, MainReportRef.GetRTAListForRematSetupAndRejectionLetterCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error != null)
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			else
			{
				string fromWhere = e.UserState as string;
				new_rta_1.ActualRTAs = Decompressor.DeSerialize<List<SelectedRTASC>>(e.Result);
				UDSControl.SetRTAtList(ref new_rta_1.ActualRTAs);
				if (new_rta_1.ActualRTAs != null)
					FilterAllList(fromWhere);
				else
				{
					ShowInformation("No Records Found ");
					return;
				}
			}
		}
		/// <summary>
		/// Takes the first RRN list in the container and passes it on with the user-state tuple
		/// given by RRNSearch or RRN_Validate.
		/// </summary>
		private void _MainReportSrvClient_GetRRNForRTARematSetupAndRejectionLetterCompleted(object sender, MainReportRef.GetRRNForRTARematSetupAndRejectionLetterCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error != null)
			{
				var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
			else
			{
				var items = Decompressor.DeSerialize<ListContainer>(e.Result);
				List<RptRRNSingleSC> _RptRRNListSC = items.GetSourceOfType<List<RptRRNSingleSC>>(0);
				Tuple<string, bool> assignRRNRes1 = (Tuple<string, bool>)e.UserState;
				assignRRNRes(_RptRRNListSC, assignRRNRes1);
			}
		}
	}
}
