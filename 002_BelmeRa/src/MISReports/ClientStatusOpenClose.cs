/*
 * Gathers client open/close report criteria, asks a report service for the matching client
 * records, and sends the result to a screen tab, an external folder or a fixed-layout printer
 * file. The constructor binds a criteria object as the data context, subscribes to the service's
 * completion event and wires the three toolbar actions. Preview and Print check the criteria, copy
 * company details into them through InitReportData, then start the asynchronous call. All output
 * work happens later in the completion handler, which branches on the chosen output type.
 * MakeReport relies on InitReportData having set the current company first.
 */
using DevExpress.Xpf.Core;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using AppControls;
using BelmeRa.MISReportRef;
using BelmeRa.MISReports.DOSFile;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MISReports;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.MISReports;

public partial class ClientStatusOpenClose : BaseControl, IBaseControl
{
	private WindowType _CurrWindowType;

	private MISReportSrvClient _MISReportSrvClient;

	private CompanySC _CurrentCompanySC;

	private ReportParameters _ReportParameters;

	/// <summary>
	/// Counter added to each screen tab's title so repeated previews get distinct headers. It is
	/// incremented before use, so the first tab gets 1.
	/// </summary>
	private int time;

	/// <summary>
	/// Kept in a field so the anonymous handler can remove itself from the shared message helper's
	/// Closed event after it runs once.
	/// </summary>
	private EventHandler _MessageClosedHandler;

	/// <summary>
	/// The criteria are stored in DataContext, so bound controls edit this same instance that the
	/// service call and the report later read.
	/// </summary>
	public ClientStatusOpenCloseParam _ClientStatusOpenCloseParam
	{
		get
		{
			return base.DataContext as ClientStatusOpenCloseParam;
		}
		set
		{
			base.DataContext = value;
		}
	}

	public ClientStatusOpenClose(WindowType vCurrWindowType)
	{
		InitializeComponent();
		_MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
		_MISReportSrvClient.GetClientOpenCloseCompleted += _MISReportSrvClient_GetClientOpenCloseCompleted;
		// Starts with the currently selected firm. InitReportData later looks up that firm's
		// company record by this number.
		_ClientStatusOpenCloseParam = new ClientStatusOpenCloseParam
		{
			NFIRMNUMBER = Company.CurrentFirmNumber
		};
		_MyImportControl.Screen = () => OnScreenClicked();
		_MyImportControl.Preview = () => OnPreviewClicked();
		_MyImportControl.Print = () => OnPrintClicked();
		_CurrWindowType = vCurrWindowType;
		_ReportSelectionCriteria.DefaultFileName = A.cfe94212e3(153);
	}

	private bool OnScreenClicked()
	{
		// The screen view gets a clone, so its edits do not change this form's criteria.
		ClientStatusOpenCloseScreen frm = new ClientStatusOpenCloseScreen(_ClientStatusOpenCloseParam.Clone() as ClientStatusOpenCloseParam, _CurrWindowType);
		AddTabItem(frm, A.cfe94212e3(17));
		return true;
	}

	private bool OnPreviewClicked()
	{
		if (!MyValidationHelper.IsValid(this))
		{
			return false;
		}
		if (MyValidationHelper.IsValid(this))
		{
			// The loading state is set and the request started only when the client range check
			// passes. A false return leaves the form idle.
			if (isReportValid())
			{
				base.IsLoading = true;
				InitReportData();
				GetClientOpenClose();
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
		return true;
	}

	private bool OnPrintClicked()
	{
		if (!MyValidationHelper.IsValid(this))
		{
			return false;
		}
		if (MyValidationHelper.IsValid(this))
		{
			if (isReportValid())
			{
				// Same path as preview. GetClientOpenClose sets the loading state itself.
				InitReportData();
				GetClientOpenClose();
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
		return true;
	}

	private void GetClientOpenClose()
	{
		try
		{
			base.IsLoading = true;
			// Returns at once, and the results arrive in the completion handler. Only an
			// IOException raised while starting the call is caught here.
			_MISReportSrvClient.GetClientOpenCloseAsync(_ClientStatusOpenCloseParam);
		}
		catch (IOException ex)
		{
			MyMessageHelper.ShowMessage(ex.Message).Show();
		}
	}

	/// <summary>
	/// A client range must have both ends or neither. For example, a from-code with an empty
	/// to-code is rejected, while both empty passes.
	/// </summary>
	private bool isReportValid()
	{
		if (!string.IsNullOrWhiteSpace(_ClientStatusOpenCloseParam.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ClientStatusOpenCloseParam.CTOCLIENTID))
		{
			ShowInformation(A.cfe94212e3(28048));
			return false;
		}
		if (!string.IsNullOrWhiteSpace(_ClientStatusOpenCloseParam.CTOCLIENTID) && string.IsNullOrWhiteSpace(_ClientStatusOpenCloseParam.CFROMCLIENTID))
		{
			ShowInformation(A.cfe94212e3(28048));
			return false;
		}
		return true;
	}

	/// <summary>
	/// output is the record list handed to ReportModel. path and fileName are set only for external
	/// file output and stay null otherwise.
	/// </summary>
	private void MakeReport(object output, string path = null, string fileName = null)
	{
		ReportModel reportModel = null;
		RptClientOpenClose report = new RptClientOpenClose();
		report.Parameters[A.cfe94212e3(28411)].Value = fileName;
		report.Parameters[A.cfe94212e3(28394)].Value = path;
		report.Parameters[A.cfe94212e3(114239)].Value = _ClientStatusOpenCloseParam.bRunDateRunTime;
		report.Parameters[A.cfe94212e3(114258)].Value = _CurrentCompanySC.CADDRESS1;
		report.Parameters[A.cfe94212e3(114287)].Value = _CurrentCompanySC.CADDRESS2;
		report.Parameters[A.cfe94212e3(114316)].Value = _CurrentCompanySC.CADDRESS3;
		report.Parameters[A.cfe94212e3(114345)].Value = _CurrentCompanySC.CCOMPANYCITYSTATEPIN;
		report.Parameters[A.cfe94212e3(114388)].Value = _CurrentCompanySC.CCOMPANYNAME.ToUpper();
		report.Parameters[A.cfe94212e3(119803)].Value = _CurrentCompanySC.CCOMPANYNAME;
		// Each contact part is used only when non-blank after trimming, wrapped in its own prefix
		// and suffix text, and joined in the order telephone, fax, email, website.
		string telephone = (_CurrentCompanySC.CTELEPHONE.Trim() != "") ? (A.cfe94212e3(114442) + _CurrentCompanySC.CTELEPHONE.Trim() + A.cfe94212e3(114458)) : "";
		string fax = (_CurrentCompanySC.CFAX.Trim() != "") ? (A.cfe94212e3(114474) + _CurrentCompanySC.CFAX.Trim() + A.cfe94212e3(114458)) : "";
		string email = (_CurrentCompanySC.CEMAIL.Trim() != "") ? (A.cfe94212e3(114485) + _CurrentCompanySC.CEMAIL.Trim() + A.cfe94212e3(114458)) : "";
		string website = (_CurrentCompanySC.CWEBSITE.Trim() != "") ? (A.cfe94212e3(114528) + _CurrentCompanySC.CWEBSITE.Trim()) : "";
		report.Parameters[A.cfe94212e3(114415)].Value = telephone + fax + email + website;
		report.Parameters[A.cfe94212e3(114555)].Value = _ClientStatusOpenCloseParam.DFROMDATE.ToString(A.cfe94212e3(7477));
		// Falls back to fixed text when the company has no preprinted setting.
		report.Parameters[A.cfe94212e3(114576)].Value = (!string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)) ? Company.Parameters.CPrePrinted : A.cfe94212e3(10331);
		report.Parameters[A.cfe94212e3(114601)].Value = _ClientStatusOpenCloseParam.REPORTOUTPUTTYPE.ToString();
		string panNumber = (_CurrentCompanySC.CITPANNUMBER.Trim() != "") ? (A.cfe94212e3(114661) + _CurrentCompanySC.CITPANNUMBER.Trim() + A.cfe94212e3(97339)) : "";
		string cin = (_CurrentCompanySC.CCIN.Trim() != "") ? (A.cfe94212e3(114693) + _CurrentCompanySC.CCIN.Trim()) : "";
		report.Parameters[A.cfe94212e3(118065)].Value = panNumber + cin;
		// The registration date appears only when its text is non-empty and differs from one
		// particular placeholder value.
		string registrationDate = _CurrentCompanySC.DSTREGDDATE.Date.GetString().Trim();
		report.Parameters[A.cfe94212e3(114629)].Value = (registrationDate != string.Empty && registrationDate != A.cfe94212e3(97596)) ? (A.cfe94212e3(110715) + registrationDate) : string.Empty;
		report.Parameters[A.cfe94212e3(114726)].Value = _ClientStatusOpenCloseParam.DTODATE.ToString(A.cfe94212e3(7477));
		report.Parameters[A.cfe94212e3(114740)].Value = Company.Parameters.NReportTop;
		report.Parameters[A.cfe94212e3(114776)].Value = _ClientStatusOpenCloseParam.NSORTORDER;
		report.Parameters[A.cfe94212e3(114799)].Value = _ClientStatusOpenCloseParam;
		reportModel = new ReportModel(report, _ClientStatusOpenCloseParam.REPORTOUTPUTTYPE, output, this);
		// Only screen output opens a tab and clears loading here. Other output types are left to
		// ReportModel.
		if (_ClientStatusOpenCloseParam.REPORTOUTPUTTYPE == ReportOutputType.Screen)
		{
			AddTabItem(reportModel, A.cfe94212e3(28553) + ++time);
			base.IsLoading = false;
		}
	}

	private void InitReportData()
	{
		// Single throws if no company, or more than one, matches the firm number.
		_CurrentCompanySC = Data.Companies.Single((CompanySC x) => x.NFIRMNUMBER == _ClientStatusOpenCloseParam.NFIRMNUMBER);
		_ClientStatusOpenCloseParam.SetCompany(_CurrentCompanySC);
		_ClientStatusOpenCloseParam.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
		_ClientStatusOpenCloseParam.FinancialYear = Company.Current.CFINANCIALYEAR;
		// True only when the run-date setting equals one specific code.
		_ClientStatusOpenCloseParam.bRunDateRunTime = ((Company.Parameters.CPrintRunDate == A.cfe94212e3(4371)) ? true : false);
	}

	private void _MISReportSrvClient_GetClientOpenCloseCompleted(object sender, GetClientOpenCloseCompletedEventArgs e)
	{
		// Loading is cleared first, so it is off on the error path and the empty-result path too.
		base.IsLoading = false;
		if (e.Error != null)
		{
			MyMessageHelperEx.ShowServiceError(this, e.Error);
			return;
		}
		ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
		Stream stream = null;
		if (listContainer == null)
		{
			return;
		}
		// The record list is read from the container's first source slot.
		List<ClientStatusOpenCloseSC> resultClientStatusOpenClose = listContainer.GetSourceOfType<List<ClientStatusOpenCloseSC>>(0);
		// Printer output asks for confirmation first. The DOS file is written only if the user
		// confirms and then picks a save location.
		if (_ClientStatusOpenCloseParam.REPORTOUTPUTTYPE == ReportOutputType.Printer)
		{
			_MessageClosedHandler = delegate
			{
				// Unsubscribes first, so this handler reacts only to the closing of its own
				// confirmation.
				MyMessageHelper.Closed -= _MessageClosedHandler;
				_MessageClosedHandler = null;
				if (MyMessageHelper.DialogResult == true)
				{
					SaveFileDialog saveFileDialog2 = new SaveFileDialog
					{
						FileName = _ClientStatusOpenCloseParam.CFILENAME,
						Filter = A.cfe94212e3(28191)
					};
					if (saveFileDialog2.ShowDialog() == true)
					{
						saveFileDialog2.DefaultExt = A.cfe94212e3(28238);
						stream = saveFileDialog2.OpenFile();
						new ClientStatusOpenCloseDOS(resultClientStatusOpenClose.Count, this).PrintDOSFile(resultClientStatusOpenClose, stream, _ClientStatusOpenCloseParam);
						return;
					}
					// Cancelling the save dialog clears loading and writes nothing.
					stream = null;
					base.IsLoading = false;
				}
			};
			MyMessageHelper.Closed += _MessageClosedHandler;
			MyMessageHelper.ShowConfirmation(A.cfe94212e3(114831));
			return;
		}
		string path = string.Empty;
		if (_ClientStatusOpenCloseParam.REPORTOUTPUTTYPE == ReportOutputType.ExternalFile)
		{
			// The name is CFILENAME, an underscore, an eight-digit date, an underscore and a
			// six-digit time, so repeated exports do not reuse a name.
			string timestampedName = $"{_ClientStatusOpenCloseParam.CFILENAME}_{DateTime.Now:yyyyMMdd_HHmmss}";
			SaveFileDialog saveFileDialog = new SaveFileDialog
			{
				FileName = timestampedName
			};
			if (saveFileDialog.ShowDialog() == true)
			{
				// The chosen name is treated as a folder. If nothing exists there, a directory is
				// created. If a file exists, its parent folder is used. If a directory exists, it
				// is used as is.
				if (!Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
				{
					Directory.CreateDirectory(saveFileDialog.FileName);
					path = saveFileDialog.FileName;
				}
				else
				{
					path = System.IO.File.Exists(saveFileDialog.FileName) ? Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;
				}
				// The timestamped name goes into the report as its file name parameter. If the
				// dialog is cancelled, no report is made.
				MakeReport(resultClientStatusOpenClose, path, timestampedName);
			}
		}
		else
		{
			MakeReport(resultClientStatusOpenClose);
		}
	}

	public void Dispose()
	{
		if (_MISReportSrvClient != null)
		{
			// Aborting and unsubscribing keep a late completion from reaching this control after
			// disposal.
			_MISReportSrvClient.Abort();
			_MISReportSrvClient.GetClientOpenCloseCompleted -= _MISReportSrvClient_GetClientOpenCloseCompleted;
			_MISReportSrvClient = null;
		}
		_ClientStatusOpenCloseParam = null;
		_ReportSelectionCriteria = null;
		_MyImportControl = null;
	}

	public string GetTitle()
	{
		// The title also becomes the tab header.
		base.TabHeader = A.cfe94212e3(28301);
		return A.cfe94212e3(28301);
	}

	public Operations GetCRUDControl()
	{
		return null;
	}

	public MyBackStage GetBackStageControl()
	{
		return null;
	}

	public void IntializeCRUD()
	{
	}

	public Control DefaultFocusableControl
	{
		get
		{
			// In multi-DP mode focus starts on the demat account number; otherwise it starts on
			// the from-client code.
			if (Company.IsMultiDP)
			{
				return _ReportSelectionCriteria._DematAcNo;
			}
			return _ReportSelectionCriteria._FromClientCode;
		}
	}

	public object GetExcelParameters()
	{
		return null;
	}
}
