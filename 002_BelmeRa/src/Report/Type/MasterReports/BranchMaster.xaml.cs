/*
 * Collects the criteria for a branch master report, checks them, sends the serialized criteria to
 * the report service, and turns the returned rows into a preview tab, an Excel output folder or a
 * saved PDF/XLS file. Preview and Print both validate first, then call Initialize and
 * RetriveReports in that order. The completion handler then branches on
 * ReportData.REPORTOUTPUTTYPE. Branches are chosen in one of four modes, held as flags on
 * ReportData: None, a name range (Alpha), a code range (Code), or UDS, a list picked in
 * UdsReportsControl. Switching UDS on or off goes through a confirmation whose callback is kept in
 * the shared handler field. Dispose detaches every handler and releases all references.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.MainReportRef;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.MasterReports;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using System.IO;
using System;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Type.MasterReports
{
	public partial class BranchMasterReport : BaseControl, IBaseControl
	{
		/// <summary>
		/// All branches from Data.Branches. Lookups filter them by the firm selected in
		/// ReportCriteria.btnSendBack.
		/// </summary>
		ObservableCollection<BranchMasterSC> Branches;

		List<BranchMasterSC> MutipleSelectedBranches;
		ReportNames _reportType;
		ReportParameters _Parameters;

		/// <summary>
		/// Suffix that keeps preview tab names unique: the first preview is "LdCD_SLReportPrint1",
		/// the second "LdCD_SLReportPrint2".
		/// </summary>
		int i_Count = 0;
		/// <summary>
		/// Set by Initialize before the service call. GetBranchMasterDataPrint later reads the
		/// contact and tax fields from it.
		/// </summary>
		CompanySC _currentCompany;
		/// <summary>
		/// chkSlider is null until chkSlider_Loaded runs, so UDSComboEditChanged returns early
		/// before then. chkUDSEdit is looked up by name only when Alpha or Code is checked.
		/// </summary>
		CheckEdit chkSlider, chkUDSEdit;
		MainReportSrvClient _reportSvc = null;
		/// <summary>
		/// Holds the pending MyMessageHelper.Closed subscription, so that each callback can
		/// unsubscribe itself before acting.
		/// </summary>
		EventHandler handler;

		public BranchMasterReport()
			: base()
		{
			InitializeComponent();

			_reportSvc = ServiceFactory.GetMainReportSrvClient();
			_reportSvc.GetBranchMasterDataPrintCompleted +=
				new EventHandler<GetBranchMasterDataPrintCompletedEventArgs>(MainReport_GetBranchMasterDataPrintCompleted);
			// The criteria object becomes the DataContext, so the XAML bindings write straight
			// into it. It starts with the current firm number.
			ReportData = new RBranchMasterSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
			Branches = Data.Branches;


			SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
			// Returns false to stop the preview. In UDS mode only the UDS details are validated,
			// and at least one entry must be picked. Otherwise the whole control is validated and
			// CudsBranch is cleared, so a stale UDS list is not sent.
			ImportCtrl.Preview = () =>
			{
				if (ReportData.UDS)
				{
					if (!MyValidationHelper.IsValid(UdsReportsControl.UDSOtherDetails))
					{
						ShowValidationError();
						return false;
					}
					// Besides counting the entries, this call fills CudsBranch, so it must run
					// before RetriveReports serializes ReportData.
					if (AlphaSelectionValidation() <= 0)
					{
						ShowInformation(InformationMessages.ar_UDSIsNotSelected);
						return false;
					}
				}
				else
				{

					if (!MyValidationHelper.IsValid(this))
					{
						ShowValidationError();
						return false;
					}
					ReportData.CudsBranch = string.Empty;
				}
				IsLoading = true;
				// Initialize must come first: it copies the company, year, sort order and run-date
				// flag into ReportData, which RetriveReports then serializes.
				Initialize();
				RetriveReports();
				return true;
			};

			// Same checks as Preview. What actually happens with the result depends on the output
			// type chosen in the criteria.
			ImportCtrl.Print = () =>
			{
				if (ReportData.UDS)
				{
					if (!MyValidationHelper.IsValid(UdsReportsControl.UDSOtherDetails))
					{
						ShowValidationError();
						return false;
					}
					if (AlphaSelectionValidation() <= 0)
					{
						ShowInformation(InformationMessages.ar_UDSIsNotSelected);
						return false;
					}
				}
				else
				{
					if (!MyValidationHelper.IsValid(this))
					{
						ShowValidationError();
						return false;
					}
					ReportData.CudsBranch = string.Empty;
				}
				IsLoading = true;
				Initialize();
				RetriveReports();
				return true;
			};

			SetColumnHeadersAndFieldsMapping();
			// Starts in None mode. Through SelectionChecked this disables the range boxes and
			// clears any From/To values.
			rbNone.IsChecked = true;
		}

		/// <summary>
		/// Returns null when the DataContext is missing or is not an RBranchMasterSC, which
		/// includes after Dispose.
		/// </summary>
		public RBranchMasterSC ReportData
		{
			get
			{
				if (DataContext != null)
					return DataContext as RBranchMasterSC;
				else
					return null;
			}

			set
			{
				DataContext = value;
			}
		}

		public ReportNames ReportType
		{
			get
			{
				return _reportType;
			}
			set
			{
				_reportType = value;
			}
		}



		#region Private Methods

		/// <summary>
		/// Builds the report from the rows returned by the service plus company header values, then
		/// wraps it in a ReportModel. Only the Preview output type adds a tab and clears IsLoading
		/// here.
		/// </summary>
		private void GetBranchMasterDataPrint(List<ReportBranchMasterSC> branchmasterdetails, string funOutputFolder = null, string funfilename = null)
		{
			RptBranchMaster report = new RptBranchMaster();
			IsLoading = true;
			report.Parameters["家你ǌ亂㜋㻳㠓擆㨱ưᱧ"].Value = ReportData;
			report.Parameters["CCOMPANYNAME"].Value = ReportData.CCOMPANYNAME;
			report.Parameters["CADDRESS1"].Value = ReportData.CADDRESS1;
			report.Parameters["CADDRESS2"].Value = ReportData.CADDRESS2;
			report.Parameters["CADDRESS3"].Value = ReportData.CADDRESS3;
			report.Parameters["CADDRESS4"].Value = ReportData.CCOMPANYCITYSTATEPIN;
			// Joins only the non-blank contact parts, each with its label. For example, telephone
			// "123" and website "w", with fax and email blank, gives "Tel:123,Web:w".
			report.Parameters["CADDRESS5"].Value = (_currentCompany.CTELEPHONE.Trim() != string.Empty ? "Tel:" + _currentCompany.CTELEPHONE.Trim() + "," : "")
							+ (_currentCompany.CFAX.Trim() != string.Empty ? "Fax:" + _currentCompany.CFAX.Trim() + "," : "")
							+ (_currentCompany.CEMAIL.Trim() != string.Empty ? "Mail:" + _currentCompany.CEMAIL.Trim() + "," : "")
							+ (_currentCompany.CWEBSITE.Trim() != string.Empty ? "Web:" + _currentCompany.CWEBSITE.Trim() : "");
			// With PAN "X" and a blank CIN, this gives "PAN:X,".
			report.Parameters["CADDRESS6"].Value = (_currentCompany.CITPANNUMBER.Trim() != string.Empty ? "PAN:" + _currentCompany.CITPANNUMBER.Trim() + "," : "")
							+ (_currentCompany.CCIN.Trim() != string.Empty ? "CIN:" + _currentCompany.CCIN.Trim() : "");

			report.Parameters["CTIME"].Value = string.Format("{0:hh:mm tt}", DateTime.Now);
			// Falls back to "5" when the pre-printed setting is blank or whitespace.
			report.Parameters["CPREPRINTED"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "5" : Company.Parameters.CPrePrinted;
			report.Parameters["家你ǌ亂̊ࡓ"].Value = Company.Parameters.NReportTop;
			report.Parameters["家你ǌ亂㜋㻳㠓擆㨱Ư"].Value = ReportData.bRunDateRunTime;
			report.Parameters["OUTPUTFOLDER"].Value = funOutputFolder;
			report.Parameters["CTIME"].Value = funfilename;
			string ReportOutPutType = Convert.ToString(ReportData.REPORTOUTPUTTYPE);

			ReportModel reportmodel = new ReportModel(report, ReportData.REPORTOUTPUTTYPE, branchmasterdetails, this);
			reportmodel.CurrParent = this;

			if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Preview)
			{
				AddTabItem(reportmodel, "LdCD_SLReportPrint" + (++i_Count));
				IsLoading = false;
			}
		}



		private void Initialize()
		{
			// Single throws unless exactly one company has the criteria's firm number.
			_currentCompany = Data.Companies.Single(c => c.NFIRMNUMBER == ReportData.NFIRMNUMBER);
			ReportData.SetCompany(_currentCompany);

			ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
			ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
			ReportData.CSORT = ReportCriteria.cmbSortOrder.Text;

			// True only when the setting is exactly "Y".
			ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y" ? true : false;
		}

		/// <summary>
		/// Returns the number of picked UDS entries and stores their codes comma-joined in
		/// CudsBranch: codes B01 and B02 give "B01,B02". Outside UDS mode it returns 0, which
		/// callers treat as nothing selected.
		/// </summary>
		private int AlphaSelectionValidation()
		{
			if (ReportData.UDS)
			{
				if (UdsReportsControl.UDSOtherDetailsCollection.Count > 0)
				{
					ReportData.CudsBranch = string.Format("{0}", string.Join(",", UdsReportsControl.UDSOtherDetailsCollection.Select(c => c.CCODE).ToArray()));
				}
				return UdsReportsControl.UDSOtherDetailsCollection.Count;
			}
			return 0;
		}

		/// <summary>
		/// The call is asynchronous. The rows arrive in
		/// MainReport_GetBranchMasterDataPrintCompleted, which also clears IsLoading.
		/// </summary>
		private void RetriveReports()
		{
			IsLoading = true;
			_reportSvc.GetBranchMasterDataPrintAsync(Decompressor.Serialize(ReportData), null);
		}

		private void SetReportParameters()
		{
			_Parameters = new ReportParameters("");
			_Parameters["REPORTOBJECT"] = ReportData;
			_Parameters["CCOMPANYNAME"] = ReportData.CCOMPANYNAME;
			_Parameters["CADDRESS1"] = ReportData.CADDRESS1;
			_Parameters["CADDRESS2"] = ReportData.CADDRESS2;
			_Parameters["CADDRESS3"] = ReportData.CADDRESS3;
			_Parameters["CADDRESS4"] = ReportData.CCOMPANYCITYSTATEPIN;
			_Parameters["CADDRESS5"] = (_currentCompany.CTELEPHONE.Trim() != "" ? "Tel:" + _currentCompany.CTELEPHONE.Trim() + "," : "")
							+ (_currentCompany.CFAX.Trim() != "" ? "Fax:" + _currentCompany.CFAX.Trim() + "," : "")
							+ (_currentCompany.CEMAIL.Trim() != "" ? "Mail:" + _currentCompany.CEMAIL.Trim() + "," : "")
							+ (_currentCompany.CWEBSITE.Trim() != "" ? "Web:" + _currentCompany.CWEBSITE.Trim() : "");
			_Parameters["CADDRESS6"] = (_currentCompany.CITPANNUMBER.Trim() != "" ? "PAN:" + _currentCompany.CITPANNUMBER.Trim() + "," : "")
							+ (_currentCompany.CCIN.Trim() != "" ? "CIN:" + _currentCompany.CCIN.Trim() + "," : "")
							+ ","
							+ _currentCompany.CSTREGNUMBER.Trim()
							+ "," + (_currentCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty || _currentCompany.DSTREGDDATE.Date.GetString().Trim() == "01 January 1900" ?
							string.Empty : "Dt:" + _currentCompany.DSTREGDDATE.Date.GetString().Trim());

			_Parameters["CTIME"] = string.Format("{0:hh:mm tt}", DateTime.Now);
			_Parameters["CPREPRINTED"] = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "5" : Company.Parameters.CPrePrinted;
			_Parameters["NREPORTTOP"] = Company.Parameters.NReportTop;
			_Parameters["PRINTRUNDATERUNTIME"] = ReportData.bRunDateRunTime;
		}

		/// <summary>
		/// Applies the slider state. Off leaves UDS mode, cancels the grid edit and plays
		/// StoryUdsOff. On starts an empty selection collection, begins editing and plays
		/// StoryUdsOn. Both branches reset Alpha and Code and set BNONE.
		/// </summary>
		void UDSComboEditChanged()
		{
			if (chkSlider == null)
				return;
			if (chkSlider.IsChecked.Value == false)
			{
				ReportData.UDS = false;
				ReportData.BNONE = true;
				ReportData.BALPHA = false;
				ReportData.BCODE = false;
				UdsReportsControl.UDSOtherDetails.CancelEdit();
				((Storyboard)Resources["StoryUdsOff"]).Begin();
			}
			else
			{
				ReportData.UDS = true;
				ReportData.BNONE = true;
				ReportData.BCODE = false;
				ReportData.BALPHA = false;
				UdsReportsControl.UDSOtherDetailsCollection = new ObservableCollection<OtherDetailsSelectionSC>();
				UdsReportsControl.UDSOtherDetails.BeginEdit();
				((Storyboard)Resources["StoryUdsOn"]).Begin();
			}
		}

		/// <summary>
		/// Enables or disables the part named "_gridImportControl" through MyControlManager.
		/// </summary>
		private void ReLoad(bool bIsEnabled)
		{
			MyControlManager.IsEnabled(this, "_gridImportControl", bIsEnabled);
		}

		/// <summary>
		/// True when any branch has this code and belongs to the firm currently selected in
		/// ReportCriteria.
		/// </summary>
		private bool TxtBranchFromNamevalidationcheck(string cBranchCode)
		{
			if (Branches.Any(c => c.CBRANCHCODE == cBranchCode && c.NFIRMNUMBER == ReportCriteria.btnSendBack.SelectedFirmNumber))
			{
				return true;
			}
			return false;
		}

		private bool TxtBranchFromvalidationcheck(string cBranchCode)
		{
			var matchingBranchCount = ((ObservableCollection<BranchMasterSC>)UdsReportsControl.dgUDSSearchView.ItemsSource)
										.Count(c => c.CBRANCHCODE == cBranchCode);

			if (matchingBranchCount > 1)
			{
				ShowInformation(InformationMessages.ar_SelectRow);

				return true;
			}
			return false;
		}

		/// <summary>
		/// Opens the search panel with the given branches.
		/// </summary>
		///  <param name="sourceItem">The branches to list in the search panel.</param>
		///  <param name="title">Identifies the field that receives the selected branch.</param>
		private void ShowBranchSearch(System.Collections.IList sourceItem, string title)
		{
			SearchPanel.Initialize(sourceItem, title);
			SearchPanel.SetColumnWidth(100, 300);

			// In UDS mode the grid shows selection boxes, with the first column editable, for
			// multi-pick. Otherwise a single row is picked and reported through
			// RowSearchedClicked.
			if (UdsReportsControl.chkUDS.IsChecked.GetValueOrDefault())
			{
				SearchPanel.DgvSearchView.SelectionBoxVisible = true;
				SearchPanel.GridControl.Columns[0].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
				SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Row;
			}
			else
			{
				SearchPanel.DgvSearchView.SelectionBoxVisible = false;
			}
			SearchPanel.ShowSearchPanel();
		}

		/// <summary>
		/// While UDS is on, the mode radio buttons are locked. The range boxes stay enabled only
		/// when None is not checked.
		/// </summary>
		public void UDSClicked(bool value)
		{
			rbNone.IsEnabled = !value;
			rbAlpha.IsEnabled = !value;
			rbCode.IsEnabled = !value;
			txtBranchFrom.IsEnabled = !rbNone.IsChecked.GetValueOrDefault();
			txtBranchTo.IsEnabled = !rbNone.IsChecked.GetValueOrDefault();
		}


		/// <summary>
		/// Clears both ends of the range and makes them optional. SelectionChecked marks them
		/// required again for Alpha and Code.
		/// </summary>
		private void FromToBlankSelection()
		{
			ReportData.CFROMBRANCHCODE = string.Empty;
			ReportData.CFROMBRANCHNAME = string.Empty;
			ReportData.CTOBRANCHCODE = string.Empty;
			ReportData.CTOBRANCHNAME = string.Empty;
			MyControlManager.SetIsRequired(txtBranchFrom, false);
			MyControlManager.SetIsRequired(txtBranchTo, false);
		}


		/// <summary>
		/// Clears only the To end. Used when the To value sorts before From.
		/// </summary>
		private void FromToBlankSelection1()
		{
			ReportData.CTOBRANCHCODE = null;
			ReportData.CTOBRANCHNAME = null;
		}

		private void UDSListBind()
		{
			MutipleSelectedBranches = SearchPanel.GridControl.SelectedItems.Cast<BranchMasterSC>().ToList();
		}

		#endregion

		#region Events

		/// <summary>
		/// Headers and field names pair by position: "Code" shows CBRANCHCODE and "Branch" shows
		/// CBRANCHNAME.
		/// </summary>
		private void SetColumnHeadersAndFieldsMapping()
		{
			string[] gridColumnsHeaderNames = { "Code", "Branch" };
			UdsReportsControl.GridColumnsHeaderNames = gridColumnsHeaderNames;
			UdsReportsControl.SetColumnHeaders(gridColumnsHeaderNames);
			string[] gridFieldNames = { "CBRANCHCODE", "CBRANCHNAME" };
			UdsReportsControl.SetFieldNames(gridFieldNames);
		}

		/// <summary>
		/// Ignored while the UDS slider is on. e.Identity is the title given to ShowBranchSearch,
		/// which decides which end of the range receives the picked branch.
		/// </summary>
		void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
		{
			if (e.GridSelectedItem == null)
			{
				return;
			}
			if (chkSlider.IsChecked == false)
			{
				BranchMasterSC branchMasterSC = e.GridSelectedItem as BranchMasterSC;
				switch (System.Convert.ToString(e.Identity))
				{
					case "txtBranchFrom":
						{
							ReportData.CFROMBRANCHCODE = branchMasterSC.CBRANCHCODE;
							ReportData.CFROMBRANCHNAME = branchMasterSC.CBRANCHNAME;
							break;
						}
					case "txtBranchTo":
						ReportData.CTOBRANCHCODE = branchMasterSC.CBRANCHCODE;
						ReportData.CTOBRANCHNAME = branchMasterSC.CBRANCHNAME;
						break;
				}
			}
		}


		/// <summary>
		/// In Code mode the list is sorted by branch code. Otherwise branches appear in the order
		/// Branches holds them.
		/// </summary>
		private void BranchFrom_SearchClicked(object sender, SimpleSearchEditArgs e)
		{
			if (rbCode.IsChecked.GetValueOrDefault())
				ShowBranchSearch(Branches.OrderBy(c => c.CBRANCHCODE).ToList(), "txtBranchFrom");
			else
				ShowBranchSearch(Branches, "txtBranchFrom");
		}

		private void BranchTo_SearchClicked(object sender, SimpleSearchEditArgs e)
		{
			if (rbCode.IsChecked.GetValueOrDefault())
				ShowBranchSearch(Branches.OrderBy(c => c.CBRANCHCODE).ToList(), "txtBranchTo");
			else
				ShowBranchSearch(Branches, "txtBranchTo");
		}

		/// <summary>
		/// None disables the range boxes and the import grid, clears the range and returns. Alpha
		/// and Code lock the UDS edit box, set their flag and clear the range, then fall through to
		/// enable the grid, leave UDS mode and require both ends.
		/// </summary>
		private void SelectionChecked(object sender, RoutedEventArgs e)
		{
			if (((RadioButton)(sender)).Name == "rbNone")
			{
				ReportData.BNONE = true;
				txtBranchFrom.IsEnabled = !rbNone.IsChecked.GetValueOrDefault();
				txtBranchTo.IsEnabled = !rbNone.IsChecked.GetValueOrDefault();

				ReLoad(false);
				FromToBlankSelection();
				return;
			}
			else if (((RadioButton)(sender)).Name == "rbAlpha")
			{
				chkUDSEdit = (CheckEdit)chkSlider.FindName("chkUDSEdit");
				chkUDSEdit.IsEnabled = false;
				ReportData.BALPHA = true;
				FromToBlankSelection();
			}
			else if (((RadioButton)(sender)).Name == "rbCode")
			{
				chkUDSEdit = (CheckEdit)chkSlider.FindName("chkUDSEdit");
				chkUDSEdit.IsEnabled = false;
				ReportData.BCODE = true;
				FromToBlankSelection();
			}

			ReLoad(true);
			ReportData.UDS = false;
			MyControlManager.SetIsRequired(txtBranchFrom, true);
			MyControlManager.SetIsRequired(txtBranchTo, true);
		}

		/// <summary>
		/// Undoes the flag and the UDS edit lock set by SelectionChecked when Alpha or Code loses
		/// its check.
		/// </summary>
		private void SelectionUnChecked(object sender, RoutedEventArgs e)
		{
			if (((RadioButton)(sender)).Name == "rbAlpha")
			{
				chkUDSEdit.IsEnabled = true;
				ReportData.BALPHA = false;
			}
			else if (((RadioButton)(sender)).Name == "rbCode")
			{
				chkUDSEdit.IsEnabled = true;
				ReportData.BCODE = false;
			}
		}

		private void chkSlider_Loaded(object sender, RoutedEventArgs e)
		{
			// Captures the slider and subscribes to its value changes. It then unsubscribes from
			// Loaded, so that a reload does not subscribe a second time.
			chkSlider = (CheckEdit)sender;

			chkSlider.EditValueChanged += new EditValueChangedEventHandler
			(_ChkNormalAdvancedSlider_EditValueChanged);
			chkSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
		}

		/// <summary>
		/// Validation For From Details
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BranchFrom_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
		{
			// Runs only for a non-blank value while it is being changed. An unknown code fails and
			// moves focus to the name box. When several branches of the firm share the code, the
			// search opens to choose one. Otherwise the single match's name is copied: a code of
			// B01 with one match sets CFROMBRANCHNAME to that branch's name.
			if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) == false)
			{
				if (e.UpdateSource == UpdateEditorSource.ValueChanging)
				{
					string cBranchCode = Convert.ToString(e.Value);
					if (!TxtBranchFromNamevalidationcheck(cBranchCode))
					{
						e.IsValid = false;
						e.ErrorContent = "Invalid branch Selection";
						ReportData.CFROMBRANCHNAME = null;
						BaseControl.SetFocus(txtFromBName);
						return;
					}
					var items = Branches.Where(c => c.CBRANCHCODE == cBranchCode && c.NFIRMNUMBER == ReportCriteria.btnSendBack.SelectedFirmNumber).ToList();
					if (items.Count > 1)
					{
						ShowBranchSearch(items, "txtBranchFrom");
					}
					else
					{
						ReportData.CFROMBRANCHNAME = items[0].CBRANCHNAME;
					}
					e.IsValid = true;
					e.ErrorContent = null;
				}
			}
		}

		/// <summary>
		/// Validation for To Details
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BranchTo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
		{
			// Resolves the To branch like BranchFrom_Validate, then checks ordering. Alpha
			// compares names and Code compares codes, both ordinally. For example, From "B05" and
			// To "B02" give a positive compare, so To is rejected and cleared. Ordinal order also
			// puts "B10" before "B9".
			if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) == false)
			{
				if (e.UpdateSource == UpdateEditorSource.ValueChanging)
				{
					string cBranchCode = Convert.ToString(e.Value);
					if (!TxtBranchFromNamevalidationcheck(cBranchCode))
					{
						e.IsValid = false;
						e.ErrorContent = "Invalid branch Selection";
						ReportData.CTOBRANCHNAME = null;
						BaseControl.SetFocus(txtToBName);
						return;
					}
					var items = Branches.Where(c => c.CBRANCHCODE == cBranchCode && c.NFIRMNUMBER == ReportCriteria.btnSendBack.SelectedFirmNumber).ToList();
					if (items.Count > 1)
					{
						ShowBranchSearch(items, "txtBranchTo");
					}
					else
					{
						ReportData.CTOBRANCHNAME = items[0].CBRANCHNAME;
					}

					if (ReportData.BALPHA)
					{
						if (string.CompareOrdinal(ReportData.CFROMBRANCHNAME, ReportData.CTOBRANCHNAME) > 0)
						{
							ShowInformation(InformationMessages.ar_FromBranchIsGreater);
							e.IsValid = false;
							FromToBlankSelection1();
							return;
						}
					}

					if (ReportData.BCODE)
					{
						if (string.CompareOrdinal(ReportData.CFROMBRANCHCODE, cBranchCode) > 0)
						{
							ShowInformation(InformationMessages.ar_FromBranchIsGreater);
							e.IsValid = false;
							FromToBlankSelection1();
							return;
						}
					}
					e.IsValid = true;
					e.ErrorContent = null;
				}
			}
		}

		private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
		{
			// Any non-empty change of a criterion clears the From/To range. An Output change
			// stores the output type, and a DP or Dates change resets ActualClients.
			if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
			{
				if (e.Property == PropertyName.Output)
				{
					ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
				}
				else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
				{
					ReportData.ActualClients = null;
				}
				FromToBlankSelection();
			}
		}

		private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			if (e.NewValue == null)
				return;
			chkSlider = (CheckEdit)sender;
			// If any part of the range is filled, the toggle waits for confirmation handled by
			// FromToData. Otherwise, if UDS entries are picked, UDSData handles the confirmation.
			// Only with neither is the toggle applied at once.
			if (!string.IsNullOrWhiteSpace(ReportData.CTOBRANCHCODE) || (!string.IsNullOrWhiteSpace(ReportData.CFROMBRANCHCODE) ||
				!string.IsNullOrWhiteSpace(ReportData.CTOBRANCHNAME) || !string.IsNullOrWhiteSpace(ReportData.CFROMBRANCHNAME)))
			{
				handler = new EventHandler(FromToData);
				MyMessageHelper.Closed += handler;
				MyMessageHelper.ShowConfirmation("From and To Details will be Cleared since UDS has been Chosen");
				return;
			}
			if (UdsReportsControl.UDSOtherDetailsCollection != null)
			{
				if (UdsReportsControl.UDSOtherDetailsCollection.Count > 0)
				{
					handler = new EventHandler(UDSData);
					MyMessageHelper.Closed += handler;
					MyMessageBox _messageHelper = MyMessageHelper.ShowConfirmation("Chosen Uds Details will be unselected next time wherever UDS is been clicked");
					return;
				}
			}
			UDSComboEditChanged();
		}

		private void FromToData(object src, EventArgs res)
		{
			// Unsubscribes first, so that a later confirmation does not reach this callback.
			MyMessageHelper.Closed -= handler;
			handler = null;
			// Yes applies the toggle and clears the range. No puts the slider back to unchecked;
			// the value-changed handler is detached around that so the revert does not start
			// another confirmation.
			if (MyMessageHelper.DialogResult.GetValueOrDefault())
			{
				UDSComboEditChanged();
				ReportData.CTOBRANCHCODE = null;
				ReportData.CTOBRANCHNAME = null;
				ReportData.CFROMBRANCHCODE = null;
				ReportData.CFROMBRANCHNAME = null;
				return;
			}
			chkSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
			chkSlider.IsChecked = false;
			chkSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
		}

		private void UDSData(object src, EventArgs res)
		{
			MyMessageHelper.Closed -= handler;
			handler = null;
			// Yes clears the UDS codes and entries, resets each branch's Metadata flag and applies
			// the toggle. No puts the slider back to checked, with the handler detached as in
			// FromToData.
			if (MyMessageHelper.DialogResult.GetValueOrDefault())
			{
				ReportData.CudsBranch = string.Empty;
				UdsReportsControl.UDSOtherDetailsCollection.Clear();
				foreach (BranchMasterSC branch in Branches)
				{
					branch.Metadata = false;
				}
				UDSComboEditChanged();
				return;
			}
			chkSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
			chkSlider.IsChecked = true;
			chkSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
		}

		#endregion

		#region service Events

		private void MainReport_GetBranchMasterDataPrintCompleted(object sender, GetBranchMasterDataPrintCompletedEventArgs e)
		{
			// Cleared before the error check, so the busy state ends on failure too.
			IsLoading = false;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error, null);
				return;
			}
			ListContainer sc = Decompressor.DeSerialize<ListContainer>(e.Result);
			// Print first asks whether to choose an output file. On Yes, the file picked in the
			// PDF/XLS dialog is opened as a stream and handed to PrintMaster, together with the
			// row count of the first list.
			if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Print)
			{
				handler = (src, res) =>
				{
					MyMessageHelper.Closed -= handler;
					handler = null;
					if (MyMessageHelper.DialogResult.GetValueOrDefault())
					{
						Stream objMemoryStream = null;
						SaveFileDialog dialog = new SaveFileDialog() { FileName = ReportData.CFILENAME };
						dialog.Filter = "PDF(.pdf)|*.pdf|EXCEL(.xls)|*.xls";
						bool? result = dialog.ShowDialog();

						if (result != null)
						{
							if (result.Value)
							{
								dialog.DefaultExt = ".pdf";
								objMemoryStream = dialog.OpenFile();
								PrintMaster printMaster = new PrintMaster(sc.GetSourceOfType<List<ReportBranchMasterSC>>(0).Count, this);
								string ExceptionMessage = printMaster.ShowBrSaveBox(sc.Items, objMemoryStream, ReportData);
								return;
							}
						}
						IsLoading = false;
						objMemoryStream = null;
					}
				};
				MyMessageHelper.Closed += handler;
				MyMessageBox _messageHelper = MyMessageHelper.ShowConfirmation("Press 'Yes' to mention the Output Folder (or) Press 'No' to Continue");
				return;
			}
			List<ReportBranchMasterSC> branchmasterdetails;
			branchmasterdetails = sc.GetSourceOfType<List<ReportBranchMasterSC>>(0);
			string Outputfolder = string.Empty;
			string filename = string.Empty;
			if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
			{
				// The name is CFILENAME followed by the time in ddMMyyyy_hh_mm_ss form.
				filename = string.Format("{0}_{1:ddMMyyyy_hh_mm_ss}", ReportData.CFILENAME, DateTime.Now);
				SaveFileDialog dialog = new SaveFileDialog() { FileName = filename };
				if (dialog.ShowDialog().GetValueOrDefault())
				{
					// A path that does not exist is created as a directory and used as the folder.
					// An existing file's directory is used, and an existing directory is used as
					// it is.
					if (!Directory.Exists(dialog.FileName) && !System.IO.File.Exists(dialog.FileName))
					{
						Directory.CreateDirectory(dialog.FileName);
						Outputfolder = dialog.FileName;
					}
					else
						Outputfolder = System.IO.File.Exists(dialog.FileName) ? Path.GetDirectoryName(dialog.FileName) : dialog.FileName;
					GetBranchMasterDataPrint(branchmasterdetails, Outputfolder, filename);
				}
			}
			else
				GetBranchMasterDataPrint(branchmasterdetails, null, null);
		}
		#endregion

		#region IBaseControl Members


		public void Dispose()
		{
			// The service is aborted and detached first, so a late completion does not reach a
			// control whose fields are being nulled.
			if (_reportSvc != null)
			{
				_reportSvc.Abort();
				_reportSvc.GetBranchMasterDataPrintCompleted -= new EventHandler<GetBranchMasterDataPrintCompletedEventArgs>(MainReport_GetBranchMasterDataPrintCompleted);
				_reportSvc = null;
			}

			SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
			txtBranchFrom.SearchClicked -= BranchFrom_SearchClicked;
			txtBranchTo.SearchClicked -= BranchTo_SearchClicked;
			rbNone.Checked -= SelectionChecked;
			rbAlpha.Checked -= SelectionChecked;
			rbCode.Checked -= SelectionChecked;
			rbAlpha.Unchecked -= SelectionUnChecked;
			rbCode.Unchecked -= SelectionUnChecked;
			if (chkSlider != null)
			{
				chkSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
				chkSlider.EditValueChanged -= new EditValueChangedEventHandler
				(_ChkNormalAdvancedSlider_EditValueChanged);
			}
			txtBranchFrom.Validate -= BranchFrom_Validate;
			txtBranchTo.Validate -= BranchTo_Validate;

			Branches = null;
			_Parameters = null;
			_currentCompany = null;
			chkSlider = null;
			chkUDSEdit = null;

			ReportData = null;
			UdsReportsControl = null;
			ReportCriteria.btnSendBack = null;
			ReportCriteria.chkDP = null;
			ReportCriteria.chkInvestors = null;
			ReportCriteria.cmbSortOrder = null;
			rbNone = null;
			rbAlpha = null;
			rbCode = null;
			txtBranchFrom = null;
			txtBranchTo = null;
			ImportCtrl = null;
			ucBranchMaster = null;
			_TabCriteria = null;
			DebitRangeGroup = null;
			_Group = null;
			ReportCriteria = null;
			ReportDateCcontrols = null;
			txtFromBName = null;
			txtToBName = null;
		}

		public string GetTitle()
		{
			return "Branch Master";
		}

		/// <summary>
		/// Returns null: this control has no CRUD or backstage controls.
		/// </summary>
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

		#endregion


		#region IReportControl Members

		public System.Windows.Controls.Control DefaultFocusableControl
		{
			get
			{
				// Multi-DP companies focus the firm selector first; all others focus the investors
				// check box.
				if (Company.IsMultiDP)
					return this.ReportCriteria.btnSendBack;
				else
					return ReportCriteria.chkInvestors;
			}
		}

		public object GetExcelParameters()
		{
			return null;
		}

		#endregion
	}
}
