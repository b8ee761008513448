/*
 * Shows one screen for several RTA demat letter and follow-up reports, with the mode chosen by the
 * WindowType passed to the constructor. The constructor creates a service client, hooks its
 * completion events, and makes a RRptRTADematLetterSC the DataContext so the screen's controls
 * edit the report criteria. SetupReport then adjusts labels, visibility and the Formnm for that
 * mode. The Print, Preview, Word and Digital actions validate the criteria, copy company details
 * into them, and send them serialized to the one asynchronous service call that matches the window
 * type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Type.Letters
{
	public partial class RptRTADematSetupAndPendingandRejLetter : BaseControl, IBaseControl
	{
		/// <summary>
		/// Filled by SetCompanyDetails from Data.Companies on each print, preview or digital send,
		/// then passed to the criteria object.
		/// </summary>
		private CompanySC _company;
		/// <summary>
		/// Checkbox whose state decides whether the user-defined RTA list is used.
		/// UpdateUDSSelection returns at once while it is null.
		/// </summary>
		private CheckEdit _chkUDS;
		private CheckEdit _chkSelect;
		private int _selectedCount;
		private List<SelectedRTASC> _actualRTAs;
		private List<RptRtaDrnSC> _rtaDrnList;
		private ReportParameters _reportParameters;
		private List<ReportServiceResponse> _serviceResponses;
		private int _responseCount;
		/// <summary>
		/// Fixed at construction; SetupReport and LoadReportData branch on it, so one instance
		/// serves only one report mode.
		/// </summary>
		private WindowType _windowType;
		/// <summary>
		/// One client per screen, so the completion handlers hooked in the constructor receive the
		/// results of every request this screen sends.
		/// </summary>
		private MainReportSrvClient _mainReportSrvClient;
		private EventHandler _reportCompleted;
		private PrintAuthoriseSignNameSC _printAuthoriseSignName;
		private List<SelectedRTASC> _filteredRTAs;

		public RptRTADematSetupAndPendingandRejLetter(WindowType vWindowType)
		{
			InitializeComponent();
			_windowType = vWindowType;
			_mainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
			_mainReportSrvClient.GetLetRTADematRejListSingleDrnDataCompleted += _MainReportSrvClient_GetLetRTADematRejListSingleDrnDataCompleted;
			_mainReportSrvClient.GetLetRTADematRejLISTSingleDataCompleted += _MainReportSrvClient_GetLetRTADematRejLISTSingleDataCompleted;
			_mainReportSrvClient.GetLetRTAPendDataPrintCompleted += MainReport_GetLetRTAPendDataPrintCompleted;
			_mainReportSrvClient.GetLetRTADematRejDataPrintCompleted += _MainReportSrvClient_GetLetRTADematRejDataPrintCompleted;
			_mainReportSrvClient.GetLetRTADematSetupDataPrintCompleted += _MainReportSrvClient_GetLetRTADematSetupDataPrintCompleted;
			_mainReportSrvClient.GetRTADematRejectionFollowDataCompleted += _MainReportSrvClient_GetRTADematRejectionFollowDataCompleted;
			_mainReportSrvClient.GetDestatPendDataPrintCompleted += _MainReportSrvClient_GetDestatPendDataPrintCompleted;
			// Created before SetupReport and the action delegates run, because all of them read or
			// write this object through DataContext. It starts with the current firm number and
			// the physical-share transaction-number print flag.
			RRptRTADematLetterSC = new RRptRTADematLetterSC
			{
				NFIRMNUMBER = Company.CurrentFirmNumber,
				cPrintPhyshareTranno = Company.Parameters.CPrintPhyShareTranNo
			};
			// Word is wired to ValidateAndPrint, so the Word action goes through the same
			// validation and data request as Print.
			ctlImport.Print = (Func<bool>)(() => ValidateAndPrint());
			ctlImport.Preview = (Func<bool>)(() => ValidateAndPreview());
			ctlImport.Word = (Func<bool>)(() => ValidateAndPrint());
			ctlImport.Digital = (Func<bool>)(() => ValidateAndSendDigital());
			ucReportCriteria.ShowDigital = true;
			ucReportCriteria.EditValueChanged += ReportCriteria_EditValueChanged;
			_dgvRTAEntryView.OnRowDelete += UDSControl_OnRowDelete;
			ucReportCriteria.cboDP.SelectedIndexChanged += cboDP_SelectedIndexChanged;
			SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
			// SetupReport runs last so its per-mode labels and visibility are applied after the
			// form and grid layout have loaded.
			FormLoad(isLoadLayout: true);
			LoadGridLayout();
			SetupReport();
		}

		/// <summary>
		/// Stored in DataContext so XAML bindings read and write the same instance. The getter
		/// returns null if DataContext holds any other type.
		/// </summary>
		public RRptRTADematLetterSC RRptRTADematLetterSC
		{
			get { return DataContext as RRptRTADematLetterSC;}
			set { DataContext = value;}
		}

		public List<SelectedRTASC> FilteredRTAs
		{
			get { return _filteredRTAs; }
			set { _filteredRTAs = value; }
		}

		/// <summary>
		/// Each block handles a different window type, so at most one block runs. A value that
		/// matches none leaves the XAML defaults unchanged. Only the two distinctive-number modes
		/// set IsRTAWISE and show the letter-date controls.
		/// </summary>
		private void SetupReport()
		{
			if (_windowType == WindowType.RntDistinctiveNoLetter)
			{
				_newRTADetails.Visibility = Visibility.Visible;
				ucReportCriteria.IsFromDateVisible = Visibility.Collapsed;
				ucReportCriteria.IsToDateVisible = Visibility.Collapsed;
				_dgvRTAEntryView.Visibility = Visibility.Visible;
				chkAllDrn.Visibility = Visibility.Collapsed;
				dtLetterDate.Visibility = Visibility.Visible;
				chkLetterDate.Visibility = Visibility.Visible;
				TabHeader = Application.Current.TryFindResource("RTA_UNREGDRN_RANGE_TEXT").ToString();
				TitleHint = Application.Current.TryFindResource("RTA_UNREGDRN_RANGE_TEXT").ToString();
				ucReportCriteria.FromDateLabel = Application.Current.TryFindResource("RTA_DEMATTRAN_DATEVAL").ToString();
				ddpFromDt.EditValue = Company.Current.DSTARTDATE.Date;
				ddpToDt.EditValue = Company.Current.DENDDATE.Date;
				ucReportCriteria.DefaultFileName = Application.Current.TryFindResource("RTA_DEMAT_SETUPLETTER_TEXT").ToString();
				RRptRTADematLetterSC.Formnm = WindowType.RntDistinctiveNoLetter.ToString();
				RRptRTADematLetterSC.IsRTAWISE = true;
			}
			if (_windowType == WindowType.RntDistinctiveNoRejLetter)
			{
				_newRTADetails.Visibility = Visibility.Visible;
				ucReportCriteria.IsFromDateVisible = Visibility.Collapsed;
				ucReportCriteria.IsToDateVisible = Visibility.Collapsed;
				_dgvRTAEntryView.Visibility = Visibility.Visible;
				chkAllDrn.Visibility = Visibility.Collapsed;
				dtLetterDate.Visibility = Visibility.Visible;
				chkLetterDate.Visibility = Visibility.Visible;
				TabHeader = Application.Current.TryFindResource("RTA_REDEMPATTRAN_RANGE_TEXT").ToString();
				TitleHint = Application.Current.TryFindResource("RTA_REDEMPATTRAN_RANGE_TEXT").ToString();
				ucReportCriteria.FromDateLabel = Application.Current.TryFindResource("RTA_DEMATTRAN_DATEVAL").ToString();
				ddpFromDt.EditValue = Company.Current.DSTARTDATE.Date;
				ddpToDt.EditValue = Company.Current.DENDDATE.Date;
				ucReportCriteria.DefaultFileName = Application.Current.TryFindResource("RTA_DEMAT_SETUPLETTER_TEXT").ToString();
				RRptRTADematLetterSC.Formnm = WindowType.RntDistinctiveNoRejLetter.ToString();
				RRptRTADematLetterSC.IsRTAWISE = true;
			}
			// The rejection confirmation letter shows From/To dates and offers email but not Word.
			// RejectionFollowupFirm below also hides Print.
			if (_windowType == WindowType.RntRTALetter)
			{
				_newRTADetails.Visibility = Visibility.Collapsed;
				ucReportCriteria.IsFromDateVisible = Visibility.Visible;
				ucReportCriteria.IsToDateVisible = Visibility.Visible;
				_dgvRTAEntryView.Visibility = Visibility.Collapsed;
				dtLetterDate.Visibility = Visibility.Collapsed;
				chkLetterDate.Visibility = Visibility.Collapsed;
				ucReportCriteria.FromDateLabel = "From";
				TabHeader = Application.Current.TryFindResource("REA_REJECTED_CONFIRMATION_TEXT").ToString();
				TitleHint = Application.Current.TryFindResource("REA_REJECTED_CONFIRMATION_TEXT").ToString();
				ucReportCriteria.DefaultFileName = Application.Current.TryFindResource("RTA_DEMAT_SETUPLETTER_TEXT").ToString();
				RRptRTADematLetterSC.Formnm = WindowType.RntRTALetter.ToString();
				ucReportCriteria.ShowEmail = true;
				ucReportCriteria.ShowWord = false;
			}
			if (_windowType == WindowType.RejectionFollowupFirm)
			{
				_newRTADetails.Visibility = Visibility.Collapsed;
				ucReportCriteria.IsFromDateVisible = Visibility.Visible;
				ucReportCriteria.IsToDateVisible = Visibility.Visible;
				_dgvRTAEntryView.Visibility = Visibility.Collapsed;
				dtLetterDate.Visibility = Visibility.Collapsed;
				chkLetterDate.Visibility = Visibility.Collapsed;
				ucReportCriteria.FromDateLabel = "From";
				TabHeader = Application.Current.TryFindResource("RTA_REJECTION_FOLLOWUP_FIRM").ToString();
				TitleHint = Application.Current.TryFindResource("RTA_REJECTION_FOLLOWUP_FIRM").ToString();
				ucReportCriteria.DefaultFileName = Application.Current.TryFindResource("RTA_REJECTION_FOLLOWUP_FIRM").ToString();
				RRptRTADematLetterSC.Formnm = WindowType.RejectionFollowupFirm.ToString();
				ucReportCriteria.ShowEmail = true;
				ucReportCriteria.ShowWord = false;
				ucReportCriteria.ShowPrint = false;
			}
			// Unlike the other modes, DeStatPending shows both the date range and the RTA entry
			// grid.
			if (_windowType == WindowType.DeStatPending)
			{
				_newRTADetails.Visibility = Visibility.Collapsed;
				ucReportCriteria.IsFromDateVisible = Visibility.Visible;
				ucReportCriteria.IsToDateVisible = Visibility.Visible;
				_dgvRTAEntryView.Visibility = Visibility.Visible;
				ucReportCriteria.FromDateLabel = Application.Current.TryFindResource("RTA_DEMATTRAN_DATEVAL").ToString();
				TabHeader = Application.Current.TryFindResource("RTA_DESTAT_PENDING").ToString();
				TitleHint = Application.Current.TryFindResource("RTA_DESTAT_PENDING").ToString();
				ucReportCriteria.DefaultFileName = Application.Current.TryFindResource("RTA_DESTAT_SETUPLETTER_TEXT").ToString();
				RRptRTADematLetterSC.Formnm = WindowType.DeStatPending.ToString();
				ucReportCriteria.ShowWord = false;
			}
		}

		/// <summary>
		/// Returns true only when both the form validation and IsCriteriaValid pass. A true result
		/// means a request was sent, not that the report has arrived. Only a form-validation
		/// failure calls ShowValidationError here.
		/// </summary>
		private bool ValidateAndPrint()
		{
			bool isValid = MyValidationHelper.IsValid(this);
			if (isValid)
			{
				if(IsCriteriaValid())
				{
					SetCompanyDetails();
					LoadReportData();
				}
				else
				{
					return false;
				}
			}
			else
			{
				ShowValidationError();
				return false;
			}
			return isValid;
		}

		/// <summary>
		/// Follows the same steps as ValidateAndPrint. Both start the same LoadReportData request;
		/// the window type decides which data is fetched.
		/// </summary>
		private bool ValidateAndPreview()
		{
			if (MyValidationHelper.IsValid(this))
			{
				if(IsCriteriaValid())
				{
					SetCompanyDetails();
					LoadReportData();
				}
				else
				{
					return false;
				}
				return true;
			}
			else
			{
				ShowValidationError();
				return false;
			}
		}

		private bool ValidateAndSendDigital()
		{
			// The non-short-circuit | runs both validations, so errors show on the form and in the
			// grid together.
			if (!MyValidationHelper.IsValid(this) | !MyValidationHelper.IsValid(_dgvRTAEntryView.UDSTableView, this))
			{
				return false;
			}
			if (MyValidationHelper.IsValid(this))
			{
				if(IsCriteriaValid())
				{
					// With the user-defined list ticked, the send stops when CollectUDSRTAs
					// returns zero. Otherwise UDSClients is cleared before the request.
					if (_chkUDS.IsChecked.Value)
					{
						if (CollectUDSRTAs() <= 0)
						{
							return false;
						}
					}
					else
					{
						RRptRTADematLetterSC.UDSClients = string.Empty;
					}
					SetCompanyDetails();
					LoadReportData();
				}
				else
				{
					return false;
				}
				return true;
			}
			else
			{
				ShowValidationError();
				return false;
			}
		}

		/// <summary>
		/// Returns the number of RTAs in the grid's user-defined collection, and 0 when RTAUDS is
		/// off. For codes "A1" and "B2" it sets UDSRTAs to "A1,B2". An empty collection leaves
		/// UDSRTAs unchanged and returns 0, which stops the digital send.
		/// </summary>
		private int CollectUDSRTAs()
		{
			if (RRptRTADematLetterSC.RTAUDS)
			{
				if (_dgvRTAEntryView.UDSRTACollection.Count > 0)
				{
					RRptRTADematLetterSC.UDSRTAs = string.Format("{0}", string.Join(",", _dgvRTAEntryView.UDSRTACollection.Select((SelectedRTASC f) => f.Code).ToArray()));
				}
				return _dgvRTAEntryView.UDSRTACollection.Count;
			}
			return 0;
		}

		private void SetCompanyDetails()
		{
			// Single throws if no company, or more than one, has the current firm number.
			_company = Data.Companies.Single((BelmeRa.Model.CompanySC m) => m.NFIRMNUMBER == Company.CurrentFirmNumber);
			RRptRTADematLetterSC.SetCompany(_company);
			RRptRTADematLetterSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
			RRptRTADematLetterSC.FinancialYear = Company.Current.CFINANCIALYEAR;
			RRptRTADematLetterSC.CRTAISINADDRESS = Company.Parameters.CRtaIsinAddress;
			// True only for an exact "Y". Any other value, including "y", gives false.
			RRptRTADematLetterSC.bRunDateRunTime = ((Company.Parameters.CPrintRunDate == "Y") ? true : false);
			// NSORTORDER 0 sorts by unregistered client name, then number. Any other value sorts
			// by number only.
			RRptRTADematLetterSC.cSortAplha = ((RRptRTADematLetterSC.NSORTORDER == 0) ? "[UNREGCLINAME] , UNREGCLINO," : "UNREGCLINO");
		}

		private void LoadReportData()
		{
			try
			{
				// Earlier RTA result lists are cleared before the new request, so they are not
				// serialized with it.
				RRptRTADematLetterSC.ActualRTAs = null;
				RRptRTADematLetterSC.FilteredRTAs = null;
				// Set before the call so the screen shows its loading state while the request is
				// pending.
				base.IsLoading = true;
				// Each window type starts exactly one asynchronous call with the serialized
				// criteria. The result comes back through the matching completion event hooked in
				// the constructor.
				if (_windowType == WindowType.RntRTALetter)
				{
					_mainReportSrvClient.GetLetRTADematRejDataPrintAsync(Decompressor.Serialize(RRptRTADematLetterSC));
				}
				if (_windowType == WindowType.RntDistinctiveNoLetter)
				{
					_mainReportSrvClient.GetLetRTAPendDataPrintAsync(Decompressor.Serialize(RRptRTADematLetterSC));
				}
				if (_windowType == WindowType.RntDistinctiveNoRejLetter)
				{
					_mainReportSrvClient.GetDestatPendDataPrintAsync(Decompressor.Serialize(RRptRTADematLetterSC));
				}
				if (_windowType == WindowType.DeStatPending)
				{
					_mainReportSrvClient.GetLetRTADematSetupDataPrintAsync(Decompressor.Serialize(RRptRTADematLetterSC));
				}
				if (_windowType == WindowType.RejectionFollowupFirm)
				{
					_mainReportSrvClient.GetRTADematRejectionFollowDataAsync(Decompressor.Serialize(RRptRTADematLetterSC));
				}
			}
			catch (IOException ex)
			{
				// Only IOException is caught and shown as a message. Any other exception passes to
				// the caller.
				MyMessageHelper.ShowMessage(ex.Message).Show();
			}
		}

		/// <summary>
		/// Keeps the criteria flags, the RTA grid's edit state and the slide animation in step with
		/// the checkbox.
		/// </summary>
		private void UpdateUDSSelection()
		{
			if (_chkUDS == null)
			{
				return;
			}
			// Both branches set NONE true and CODE and ALPHA false. Unticking turns RTAUDS off,
			// cancels grid editing and plays slideClose. Ticking turns it on, starts an empty RTA
			// collection, begins editing and plays slideOpen.
			if (!_chkUDS.IsChecked.Value)
			{
				RRptRTADematLetterSC.RTAUDS = false;
				RRptRTADematLetterSC.NONE = true;
				RRptRTADematLetterSC.CODE = false;
				RRptRTADematLetterSC.ALPHA = false;
				_dgvRTAEntryView.UDSTableView.CancelEditExtended();
				(base.Resources["slideClose"] as Storyboard).Begin();
			}
			else
			{
				RRptRTADematLetterSC.RTAUDS = true;
				RRptRTADematLetterSC.NONE = true;
				RRptRTADematLetterSC.CODE = false;
				RRptRTADematLetterSC.ALPHA = false;
				// A new empty collection means RTAs picked before an earlier untick are not kept.
				_dgvRTAEntryView.UDSRTACollection = new ObservableCollection<SelectedRTASC>();
				_dgvRTAEntryView.UDSTableView.BeginEditExtended();
				(base.Resources["slideOpen"] as Storyboard).Begin();
			}
		}
	}
}
