/*
 * A screen that carries opening balances from the current financial year into the next one,
 * against a chosen balance adjustment account. Construction asks the utilities service for
 * accounts, financial years, a status message and branch details, and that reply either keeps the
 * form locked or asks a confirmation that unlocks it. Refresh builds the destination year and
 * loads balances into the grid, and their totals go onto the bound GetExportBalAdjAcct. Save sends
 * the changed grid rows as CSV lines. Buttons are switched on and off by hand so that validation,
 * then refresh, then save happen in that order.
 */
using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Utilities
{
	/// <summary>View file of ExportOpeningBalance </summary>	
	public partial class ExportOpeningBalance : BaseControl, IBaseControl
	{
		#region Private Member Variables
		/// <summary>
		/// Set to true by the Unloaded handler; after that, a firm change no longer reloads the
		/// accounts.
		/// </summary>
		private bool _isFormShown;
		/// <summary>
		/// Firm number taken from cboDPId and passed to both the load call and the save call.
		/// </summary>
		private int mExchange;
		private string mFirmId;
		private string mCurrentFinancialYear;
		private int mIntFinancialYearSD;
		private int mIntFinancialYearED;
		private string mStrFinancialYearSD;
		private string mStrFinancialYearED;
		/// <summary>
		/// Destination year as "start-end", built by RefreshFunc; SaveFunc sends it as the import
		/// year, so a save depends on an earlier refresh.
		/// </summary>
		private string mstrFinalFinancialYear;
		private UtilitiesSrvClient vUtilitiesSrv;
		private List<GetFinancialYear> mFinancialYear;
		/// <summary>
		/// Kept in a field so the same delegate can be removed from MyMessageHelper.Closed later.
		/// </summary>
		private EventHandler mainWindow_Closed;
		private ExportOpeningBalanceSC mExportOpeningBalanceSC;
		private List<ExportOpeningBalanceSC> _mlistExportOpeningBalanceSC;
		private List<GetExportBalAdjAcct> _mlistExportBalAdjAcct;

		/// <summary>List to handle Export Opeining Balance </summary>
		private List<ExportOpeningBalanceSC> mlistExportOpeningBalanceSC
		{
			get
			{
				return _mlistExportOpeningBalanceSC;
			}
			set
			{
				_mlistExportOpeningBalanceSC = value;
			}
		}

		#endregion Private Member Variables

		#region Constructor

		/// <summary>Constructor file of  ExportOpeningBalance </summary>
		public ExportOpeningBalance()
		{
			InitializeComponent();
			// The three completion handlers are attached here and detached in Dispose.
			vUtilitiesSrv = ServiceFactory.GetUtilitiesSrvClient();
			vUtilitiesSrv.SaveExportOpeningBalanceCompleted +=vUtilitiesSrv_SaveExportOpeningBalanceCompleted;

			vUtilitiesSrv.GetExportOpeningBalanceCompleted += vUtilitiesSrv_GetExportOpeningBalanceCompleted;
			vUtilitiesSrv.GetBalAdjAcctCompleted += vUtilitiesSrv_GetBalAdjAcctCompleted;
			

			// The setter stores this object in DataContext, so the form's bindings work on this
			// instance.
			mGetExportBalAdjAcct = new GetExportBalAdjAcct();
			mExportOpeningBalanceSC = new ExportOpeningBalanceSC();

			// Starts the async account fetch; the form stays disabled until GetBalAdjAcctCompleted
			// unlocks it.
			DPIDFiller();
			mCRUDOperation.IsEnabled = true;

			mCRUDOperation.SetEnable(ButtonType.Refresh, false);
			mCRUDOperation.SetEnable(ButtonType.Save, false);
			mCRUDOperation.SetEnable(ButtonType.Excel, false);

			SetControlState(false);
			Unloaded += ExportOpeningBalance_Unloaded;
		}

		#endregion Constructor

		#region Properties
		/// <summary>
		/// Backed by DataContext; because of the "as", the getter returns null if DataContext holds
		/// another type.
		/// </summary>
		public GetExportBalAdjAcct mGetExportBalAdjAcct
		{
			get
			{
				return DataContext as GetExportBalAdjAcct;
			}
			set
			{
				DataContext = value;
			}
		}

		private List<GetExportBalAdjAcct> mlistExportBalAdjAcct
		{
			get
			{
				return _mlistExportBalAdjAcct;
			}
			set
			{
				_mlistExportBalAdjAcct = value;
			}
		}

		#endregion Properties

		#region Methods
		#region Private Method

		/// <summary>Method to DPIDFiller </summary>		
		private void DPIDFiller()
		{
			// Cleared again in vUtilitiesSrv_GetBalAdjAcctCompleted.
			IsLoading = true;
			vUtilitiesSrv.GetBalAdjAcctAsync(cboDPId.SelectedFirmNumber);
			SetBalAccEnable(false);
		}

		private void cboDPID_SelectedIndexChanged(object sender, RoutedEventArgs e)
		{
			// A firm change reloads only while the control has not yet been unloaded.
			if (!_isFormShown)
			{
				DPIDFiller();
			}
		}

		private void SetBalAccEnable(bool flag)
		{
			MyControlManager.IsEnabled(this, "BalAcct", flag);
		}

		private string GetChangedData()
		{
			// Rows with a blank branch code are dropped; for example, two changed rows, one with
			// branch code " ", give one CSV line.
			var diff = ceb_Import_Bal.GetRowStates<ExportOpeningBalanceSC>(true);
			var changes = diff.Where(kKP => !string.IsNullOrWhiteSpace(kKP.Key.CBRANCHCODE)).ToDictionary(kKP => kKP.Key, kKP => kKP.Value);

			if (changes.Count > 0)
			{
				// One CSV line per changed row, joined with newlines; an empty string when nothing
				// changed.
				return string.Join(System.Environment.NewLine, changes.Select(kvp => GetCSV(kvp)).ToArray());
			}
			return string.Empty;

		}

		private string GetCSV(KeyValuePair<ExportOpeningBalanceSC, RowState> kvp)
		{
			// Column order is branch, account, firm, debit, credit, then BALACCT, which is the
			// same on every line.
			return MyMethods.GetCSV(new object[] { kvp.Key.CBRANCHCODE, kvp.Key.CACCOUNTCODE, kvp.Key.NFIRMNUMBER, kvp.Key.NDEBITAMOUNT, kvp.Key.NCREDITAMOUNT, mGetExportBalAdjAcct.BALACCT });
		}

		private void SetControlState(bool blnFlagValue)
		{
			mCRUDOperation.IsEnabled = blnFlagValue;
			SetBalAccEnable(blnFlagValue);
			grdOpeningBalance.IsEnabled = blnFlagValue;
		}

		private bool RefreshFunc()
		{
			IsLoading = true;
			// Takes characters 5 to 8 of the current year, its end year, so a current year "A-B"
			// gives the destination "B-(B+1)".
			mCurrentFinancialYear = Company.Current.CFINANCIALYEAR.Substring(5, 4);
			mIntFinancialYearSD = System.Convert.ToInt32(mCurrentFinancialYear);
			mIntFinancialYearED = mIntFinancialYearSD + 1;

			mStrFinancialYearSD = System.Convert.ToString(mIntFinancialYearSD);
			mStrFinancialYearED = System.Convert.ToString(mIntFinancialYearED);
			mstrFinalFinancialYear = mStrFinancialYearSD + "-" + mStrFinancialYearED;

			if (!string.IsNullOrWhiteSpace(mGetExportBalAdjAcct.BALACCT))
			{
				// The destination year must be in the list returned by GetBalAdjAcct.
				if (!(from u in mFinancialYear
					  where u.CFINANCIALYEAR == mstrFinalFinancialYear
					  select u).Any())
				{
					// ShowInformation also ends the loading state.
					ShowInformation("Invalid destination Financial Year");
					mCRUDOperation.SetEnable(ButtonType.Refresh, false);
					// Refresh stays disabled after this message and Excel becomes enabled.
					mCRUDOperation.SetEnable(ButtonType.Excel, true);
				}
				else
				{
					mCRUDOperation.IsEnabled = true;
					grdOpeningBalance.ItemsSource = null;
					mExchange  = cboDPId.SelectedFirmNumber;
					// The reply is handled in vUtilitiesSrv_GetExportOpeningBalanceCompleted; the
					// account box is then locked so the totals match the account used for the
					// load.
					vUtilitiesSrv.GetExportOpeningBalanceAsync(mExchange, "FIRMID", Company.Current.CFINANCIALYEAR, "", mstrFinalFinancialYear, mGetExportBalAdjAcct.BALACCT);
					mCRUDOperation.SetEnable(ButtonType.Refresh, false);
					mCRUDOperation.SetEnable(ButtonType.Save, true);
					mCRUDOperation.SetEnable(ButtonType.Excel, true);
					txtBalAcct.IsEnabled = false;
				}
			}
			else
			{
				ShowInformation("Please Select Balance Account");
				// Returns false only when no balance account is set; an invalid year still returns
				// true.
				return false;
			}
			return true;
		}

		private bool SaveFunc()
		{
			mExchange = cboDPId.SelectedFirmNumber;
			mFirmId = System.Convert.ToString(txtBalAcct.Text);
			IsLoading = true;
			// The toolbar's form state is sent as the second argument.
			string strAdj = mCRUDOperation.GetCurrentFormState();
			string strBalType = GetChangedData();
			string strAdjAccount = "";
			string strImportFinacialYear = mstrFinalFinancialYear;
			// The account box text goes as the last argument, while the CSV lines carry BALACCT.
			string strFilStr = mFirmId;
			this.vUtilitiesSrv.SaveExportOpeningBalanceAsync(mExchange, strAdj, strBalType, strAdjAccount, strImportFinacialYear, strFilStr);
			return true;
		}

		private bool CancelFunc()
		{
			return true;
		}

		private bool ClearFunc()
		{
			// Returns the form to the state after account validation: Refresh on, Save and Excel
			// off, the account box editable and empty.
			grdOpeningBalance.ItemsSource = null; ;
			tileSummary1.Content = null;
			tileSummary2.Content = null;
			tileSummary3.Content = null;
			tileSummary4.Content = null;
			mCRUDOperation.SetEnable(ButtonType.Save, false);
			mCRUDOperation.SetEnable(ButtonType.Excel, false);
			mCRUDOperation.SetEnable(ButtonType.Refresh, true);
			txtBalAcct.Text = null;
			lblBalAccountDesc.Text = null;
			txtBalAcct.IsEnabled = true;

			return true;
		}

		private bool ExcelFunc()
		{
			// Exports the grid data through ceb_Import_Bal.
			ceb_Import_Bal.ExportToExcel(true);
			return true;
		}

		#endregion Private Method
		#region Service Methods

		private void vUtilitiesSrv_SaveExportOpeningBalanceCompleted(object sender, SaveExportOpeningBalanceCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
			else
			{
				ShowSavedSuccessfully(e.Result);
			}
			// Save is turned off whether the call failed or succeeded.
			mCRUDOperation.SetEnable(ButtonType.Save, false);
		}

		private void vUtilitiesSrv_GetExportOpeningBalanceCompleted(object sender, GetExportOpeningBalanceCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error == null)
			{
				// The result is a compressed ListContainer; each list is taken at index 0 of its
				// type.
				ListContainer listCntnr = Decompressor.DeSerialize<ListContainer>(e.Result);
				mlistExportOpeningBalanceSC = listCntnr.GetSourceOfType<List<ExportOpeningBalanceSC>>(0);
				grdOpeningBalance.ItemsSource = listCntnr.GetSourceOfType<List<ExportOpeningBalanceSC>>(0);
				// Totals are rounded to 2 places and the difference is debit minus credit; for
				// example, debit 150.25 and credit 100 give 50.25.
				mGetExportBalAdjAcct.TOTALDEBIT = System.Math.Round(mlistExportOpeningBalanceSC.Sum(c => c.NDEBITAMOUNT), 2);
				mGetExportBalAdjAcct.TOTALCREDIT = Math.Round(mlistExportOpeningBalanceSC.Sum(c => c.NCREDITAMOUNT), 2);
				mGetExportBalAdjAcct.NDIFFERENCE = mGetExportBalAdjAcct.TOTALDEBIT - mGetExportBalAdjAcct.TOTALCREDIT;
				// Sums only the rows whose account code equals the account box text; BALACCTSUM is
				// their debit minus their credit, for example 30 - 10 = 20.
				mGetExportBalAdjAcct.temp1 = (from u in mlistExportOpeningBalanceSC where u.CACCOUNTCODE == txtBalAcct.Text select u.NCREDITAMOUNT).Sum();
				mGetExportBalAdjAcct.temp2 = (from u in mlistExportOpeningBalanceSC where u.CACCOUNTCODE == txtBalAcct.Text select u.NDEBITAMOUNT).Sum();
				mGetExportBalAdjAcct.BALACCTSUM = mGetExportBalAdjAcct.temp2 - mGetExportBalAdjAcct.temp1;
				mGetExportBalAdjAcct.BALACCTSUM = System.Math.Round(mGetExportBalAdjAcct.BALACCTSUM,2);
				// The sign picks the label: 50.25 gives "50.25 Despite Credit", -20 gives "-20
				// Despite Debit", and 0 gives "No Differ".
				if (mGetExportBalAdjAcct.NDIFFERENCE > 0)
				{
					string stren = System.Convert.ToString(mGetExportBalAdjAcct.NDIFFERENCE);
					mGetExportBalAdjAcct.STRDIFFER = stren + " Despite Credit";

				}
				else if (mGetExportBalAdjAcct.NDIFFERENCE < 0)
				{
					string stren = System.Convert.ToString(mGetExportBalAdjAcct.NDIFFERENCE);
					mGetExportBalAdjAcct.STRDIFFER = stren + " Despite Debit";
				}
				else
				{
					mGetExportBalAdjAcct.STRDIFFER = "No Differ";
				}
			}
			else
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
		}

		private void vUtilitiesSrv_GetBalAdjAcctCompleted(object sender, GetBalAdjAcctCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error == null)
			{
				List<string> _results = new List<string>();
				ListContainer listCntnr = Decompressor.DeSerialize<ListContainer>(e.Result);
				// One reply holds four lists: accounts, financial years, message strings and
				// branch change details.
				mlistExportBalAdjAcct = listCntnr.GetSourceOfType<List<GetExportBalAdjAcct>>(0);
				mFinancialYear = listCntnr.GetSourceOfType<List<GetFinancialYear>>(0) as List<GetFinancialYear>;
				_results = listCntnr.GetSourceOfType<List<string>>(0);
				var transBranchlst = new List<MultiBranchChangeDetailsSC>();
				transBranchlst = listCntnr.GetSourceOfType<List<MultiBranchChangeDetailsSC>>(0);
				// A first message containing GOLIVEDATE is shown as an error and the form stays
				// locked; otherwise it is asked as a confirmation.
				if (_results[0].Contains("GOLIVEDATE"))
				{
					SetControlState(false);
					MyMessageHelper.ShowMessage(_results[0], LdMessageType.IsError);
				}
				else
				{
					string strCaption = "Multi Branch Users";

					string strMessage = "Do you want to choose Multi- Branch";

					IsLoading = false;
					// A handler left by an earlier question that is still open is removed.
					MyMessageHelper.Closed -= mainWindow_Closed;
					// The handler removes itself on the first close, so it runs once for each
					// question.
					mainWindow_Closed = (o, ee) =>
					{
						MyMessageHelper.Closed -= mainWindow_Closed;
						mainWindow_Closed = null;
						// Only a true dialog result unlocks the form; any other answer leaves it
						// disabled.
						if (MyMessageHelper.DialogResult.GetValueOrDefault())
						{
							if (transBranchlst != null && transBranchlst.Count > 0)
							{
								// When branch details exist, the form unlocks only if AssignData
								// returns true after the branch dialog closes; with no details it
								// unlocks at once.
								MultiBranchChangeDetails multiBranch = new MultiBranchChangeDetails(cboDPId.SelectedFirmNumber,
                                                                                                    transBranchlst,
                                                                                                    strCaption, strMessage);
								multiBranch.ShowDialog();

								if (multiBranch.AssignData())
								{
									SetBalAccEnable(true);
									SetControlState(true);
								}
								else
								{
									SetBalAccEnable(false);
									SetControlState(false);
								}
							}
							else
							{
								SetBalAccEnable(true);
								SetControlState(true);
							}
						}
					};
					MyMessageHelper.Closed += mainWindow_Closed;

					MyMessageHelper.ShowMessage(_results[0], LdMessageType.IsConfirmation);

				}

			}
			else
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
		}

		private void ExportOpeningBalance_Unloaded(object sender, RoutedEventArgs e)
		{
			// Stops firm changes from reloading data after the control has been unloaded.
			_isFormShown = true;
		}

		#endregion Service Methods

		#endregion Methods

		#region IBaseControl Members

		public string GetTitle()
		{
			return "Export Opening Balance";
		}

		public Operations GetCRUDControl()
		{
			return mCRUDOperation;
		}

		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		public void IntializeCRUD()
		{
			// These toolbar callbacks are wired only here, so the toolbar buttons act only after
			// this method has run.
			mCRUDOperation.SaveFunc = SaveFunc;
			mCRUDOperation.RefreshFunc = RefreshFunc;
			mCRUDOperation.CancelFunc = CancelFunc;
			mCRUDOperation.ClearFunc = ClearFunc;
			mCRUDOperation.ExcelFunc = ExcelFunc;
		}

		public Control DefaultFocusableControl
		{
			get
			{
				// cboDPId gets focus only when it is enabled and the company is multi DP; in every
				// other case txtBalAcct gets focus.
				if (cboDPId.IsEnabled)
				{
					if (Company.IsMultiDP)
					{
						return cboDPId;
					}
					else
					{
						return txtBalAcct;
					}
				}
				else
				{
					return txtBalAcct;
				}
			}
		}

		public object GetExcelParameters()
		{
			return null;
		}

		public void Dispose()
		{
			if (vUtilitiesSrv != null)
			{
				// The pending calls are aborted and the handlers detached, so the client no longer
				// calls into this control.
				vUtilitiesSrv.Abort();
				vUtilitiesSrv.SaveExportOpeningBalanceCompleted -= vUtilitiesSrv_SaveExportOpeningBalanceCompleted;
				vUtilitiesSrv.GetExportOpeningBalanceCompleted -= vUtilitiesSrv_GetExportOpeningBalanceCompleted;
				vUtilitiesSrv.GetBalAdjAcctCompleted -= vUtilitiesSrv_GetBalAdjAcctCompleted;
				vUtilitiesSrv = null;
			}
			// Handlers are detached before the control references are set to null.
			txtBalAcct.Validate -= txtBalAcct_Validate;
			Unloaded -= ExportOpeningBalance_Unloaded;
			rowOpeningBalance = null;
			cboDPId.ItemsSource = null;
			txtBalAcct = null;
			grdOpeningBalance.ItemsSource = null;
			ceb_Import_Bal = null;
			mGetExportBalAdjAcct = null;
			mCRUDOperation = null;
			cboDPId = null;
			grdOpeningBalance = null;
			mExportOpeningBalanceSC = null;
			mlistExportBalAdjAcct = null;
			mFinancialYear = null;
			tileSummary4 = null;
			lblBalAccountDesc = null;
			tileSummary3 = null;
			tileSummary2 = null;
			tileSummary1 = null;
		}

		#endregion IBaseControl Members
		private void txtBalAcct_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
		{
			// Validation runs only on focus loss or the Enter key, not while typing.
			if (e.UpdateSource == UpdateEditorSource.LostFocus
				|| e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
			{
				if (e.Value == string.Empty)
				{
					lblBalAccountDesc.Text = string.Empty;
				}
				// Current year split at characters 0 to 3 and 5 to 8, the start year and the end
				// year.
				int currentYearFrom = System.Convert.ToInt32(Company.Current.CFINANCIALYEAR.Substring(0, 4));
				int currentYearTo = System.Convert.ToInt32(Company.Current.CFINANCIALYEAR.Substring(5, 4));
				// The code is accepted only when the account list is loaded and the match it finds
				// equals the box text.
				string tempAcctCode = mlistExportBalAdjAcct == null ? null : (from c in mlistExportBalAdjAcct where c.CACCOUNTCODE.Equals(System.Convert.ToString(e.Value)) select c.CACCOUNTCODE).FirstOrDefault();
				if (mlistExportBalAdjAcct != null && tempAcctCode == txtBalAcct.Text)
				{
					string tempfinyear = (from x in mlistExportBalAdjAcct where x.CACCOUNTCODE.Equals(System.Convert.ToString(e.Value)) select x.CFINANCIALYEAR).FirstOrDefault(); ;
					if (!string.IsNullOrWhiteSpace(tempfinyear))
					{
						// The account's year minus one must equal the current year, so the account
						// must belong to the next year; for example, an account year "(A+1)-(B+1)"
						// matches a current year "A-B".
						int importYearFrom = System.Convert.ToInt32(tempfinyear.Substring(0, 4)) - 1;
						int importYearTo = System.Convert.ToInt32(tempfinyear.Substring(5, 4)) - 1;
						if (currentYearFrom == importYearFrom && currentYearTo == importYearTo)
						{
							mGetExportBalAdjAcct.CACCOUNTNAME = (from x in mlistExportBalAdjAcct where x.CACCOUNTCODE.Equals(System.Convert.ToString(e.Value)) select x.CACCOUNTNAME).FirstOrDefault();
						}
						else
						{
							mGetExportBalAdjAcct.CACCOUNTNAME = (from x in mlistExportBalAdjAcct where x.CACCOUNTCODE.Equals(System.Convert.ToString(e.Value)) select x.CACCOUNTNAME).FirstOrDefault();
							// On a year mismatch the account name is still filled in, and the
							// message shows the expected years.
							MyMessageHelper.ShowMessage(string.Format("Please select Balance Account code for Financial Year {0} And {1}", importYearFrom, importYearTo));
						}
					}
					else
					{
						mGetExportBalAdjAcct.CACCOUNTNAME = (from x in mlistExportBalAdjAcct where x.CACCOUNTCODE.Equals(System.Convert.ToString(e.Value)) select x.CACCOUNTNAME).FirstOrDefault();
					}
					// A valid code enables only Refresh, so new balances must be loaded before
					// Save or Excel is available.
					mCRUDOperation.SetEnable(ButtonType.Save, false);
					mCRUDOperation.SetEnable(ButtonType.Excel, false);
					mCRUDOperation.SetEnable(ButtonType.Refresh, true);
				}
				else
				{
					// An unknown code marks the editor invalid, clears the description and
					// disables all three buttons.
					e.IsValid = false;
					e.ErrorContent = "Please select Balance Account code";
					if(e.ErrorContent == "Please select Balance Account code")
					{
						lblBalAccountDesc.Text = string.Empty;

					}
					mCRUDOperation.SetEnable(ButtonType.Save, false);
					mCRUDOperation.SetEnable(ButtonType.Excel, false);
					mCRUDOperation.SetEnable(ButtonType.Refresh, false);

				}
			}

		}

	}
}
