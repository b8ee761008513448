/*
 * A WPF screen for viewing, entering, importing and saving bulk additional charges through
 * asynchronous calls to a transactions service. On construction it subscribes to the service's
 * completion events and requests bill types for both type combos; the shared button bar, once
 * wired by IntializeCRUD, routes Refresh, Add, Edit, Save, Delete and Clear to the private methods
 * here. Add, Edit and Delete record an action code in strTranType, and SaveAdditionalCharges
 * copies it into cUact before sending. For every save and delete, the grid rows are packed into
 * one CSV text carried in CFILENAME. strFunctionality decides whether a finished upload triggers a
 * save or an import, and each completion handler resets grid, buttons and form for the next step.
 */
using AppControls;
using BelmeRa.File;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Transactions;
using BelmeRa.Report.Controls;
using BelmeRa.TransactionsRef;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Transactions.BillData
{
	/// <summary>
	/// Interaction logic for BulkAdditionalCharges.xaml
	/// </summary>
	public partial class BulkAdditionalCharges : BaseControl, IBaseControl
	{
		#region Declarations
		/// <summary>
		/// Action code chosen by Add, Edit or Delete; SaveAdditionalCharges copies it into cUact,
		/// and the fetch completion handler checks it for the edit case.
		/// </summary>
		string strTranType = string.Empty;
		/// <summary>
		/// Raw text of the file picked for import, read in MyMessageHelper_Closed;
		/// GetTextFileDataValue declares a local of the same name that hides this field.
		/// </summary>
		string strResultsFile;
		/// <summary>
		/// Safe file name of the picked import file, sent as CFILENAME when the import request is
		/// made.
		/// </summary>
		string strFileNameOfServer = string.Empty;
		string strJsonfileName = string.Empty;
		/// <summary>
		/// Name under which the save upload is queued; UploadControl_FileUploadCompleted sends this
		/// same name as CFILENAME, so it must be set before the upload starts.
		/// </summary>
		string strResultFileName = string.Empty;
		/// <summary>
		/// Selects what a finished upload does: SAVEVALIDATEIMPORTDATA sends a save, and any other
		/// value sends an import request.
		/// </summary>
		string strFunctionality = string.Empty;
		TransactionsSrvClient vTransactionsSrvClient;
		ImportHelper vImportHelper;
		/// <summary>
		/// Kept so MyMessageHelper_Closed can remove exactly the delegate added in BtnImport_Click
		/// and run only once per confirmation.
		/// </summary>
		EventHandler vEventHandler;
		ComboBoxSource _ReasonCode;
		#endregion

		#region Properties

		/// <summary>
		/// The form's DataContext, so the entry controls are bound to whichever object is assigned
		/// here; replacing it rebinds the whole form.
		/// </summary>
		public AdditionalChgParamSC _BulkAdditionalChargesData
		{
			get { return DataContext as AdditionalChgParamSC; }
			set { DataContext = value; }
		}
		/// <summary>
		/// The setter also switches buttons: a non-empty list disables Save and enables Export,
		/// while null or an empty list does the reverse, so LoadDataEntryCntrols setting null
		/// re-enables Save.
		/// </summary>
		public ObservableCollection<AdditionalChgParamSC> DgvBulkAdditionalChargesData
		{
			get { return dgvBulkAdditionalCharges.ItemsSource as ObservableCollection<AdditionalChgParamSC>; }
			set
			{
				dgvBulkAdditionalCharges.ItemsSource = value;
				if (value != null && value.Count > 0)
				{
					okCommonButtons.SetEnable(ButtonType.Save, false);
					okCommonButtons.SetEnable(ButtonType.Export, true);
				}
				else
				{
					okCommonButtons.SetEnable(ButtonType.Export, false);
					okCommonButtons.SetEnable(ButtonType.Save, true);
				}
			}
		}
		#endregion

		#region Constructors
		public BulkAdditionalCharges()
		{
			InitializeComponent();
			vImportHelper = new ImportHelper();
			vTransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
			// Handlers are attached before LoadBillData below so that the first service reply is
			// handled.
			vTransactionsSrvClient.GetBillDataCompleted += new EventHandler<GetBillDataCompletedEventArgs>(vTransactionsSrvClient_GetBillDataCompleted);
			vTransactionsSrvClient.GetdataforBulkadditionalchargesCompleted += new EventHandler<GetdataforBulkadditionalchargesCompletedEventArgs>(vTransactionsSrvClient_GetdataforBulkadditionalchargesCompleted);
			vTransactionsSrvClient.ImportDataForBulkAdditionalChgCompleted += new EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs>(vTransactionsSrvClient_ImportDataForBulkAdditionalChgCompleted);
			vTransactionsSrvClient.SavedataforBulkadditionalchargesCompleted += new EventHandler<SavedataforBulkadditionalchargesCompletedEventArgs>(vTransactionsSrvClient_SavedataforBulkadditionalchargesCompleted); ;
			// The starting object carries the current firm number and the company's start date as
			// the default from-date.
			_BulkAdditionalChargesData = new AdditionalChgParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE };
			LoadBillData();
			okCommonButtons.SetEnable(ButtonType.Export, false);
			okCommonButtons.SetEnable(ButtonType.Print, false);
			okCommonButtons.SetEnable(ButtonType.Save, false);
			// Entry controls stay locked until Add or Edit unlocks them.
			DisbaleEnableControl(false);
		}

		#endregion

		#region functions
		/// <summary>
		/// Refresh action: runs the bound-control validation, then sends the fetch asynchronously
		/// and returns true at once; the grid is filled later by
		/// vTransactionsSrvClient_GetdataforBulkadditionalchargesCompleted. On failed validation
		/// nothing is sent.
		/// </summary>
		private bool GetAdditionalChargesDataEntry()
		{
			if (MyValidationHelper.IsValid(this))
			{
				IsLoading = true;
				vTransactionsSrvClient.GetdataforBulkadditionalchargesAsync(_BulkAdditionalChargesData, null);
				return true;
			}
			ShowValidationError();
			return false;
		}

		/// <summary>
		/// Unlocks entry controls and marks description and amount required, so validation on the
		/// next step rejects a row without them.
		/// </summary>
		private bool AddAdditionalCharges()
		{
			DisbaleEnableControl(true);
			_BulkAdditionalChargesData.cUact = DefaultValues.SECURITYADDACT;
			strTranType = DefaultValues.SECURITYADDACT;
			okCommonButtons.SetEnable(ButtonType.Save, true);
			okCommonButtons.SetEnable(ButtonType.Edit, false);
			okCommonButtons.SetEnable(ButtonType.Print, false);
			okCommonButtons.SetEnable(ButtonType.Delete, false);
			// Required flags are set only here; EditAdditionalCharges clears the amount flag
			// again.
			MyControlManager.SetIsRequired(txtDescription, true);
			MyControlManager.SetIsRequired(txtAmount, true);
			return true;
		}

		/// <summary>
		/// BeginEdit on the bound object starts an edit on it; amount, CDSL charge and description
		/// are locked while firm, bill type and date are unlocked, the opposite of the lock state
		/// FIllSelectedDgvAdditionalCharges sets when a row is focused.
		/// </summary>
		private bool EditAdditionalCharges()
		{
			MyControlManager.SetIsRequired(txtAmount, false);
			_BulkAdditionalChargesData.BeginEdit();
			dgvBulkAdditionalCharges.IsEnabled = true;
			_BulkAdditionalChargesData.cUact = DefaultValues.SECURITYEDITACT;
			strTranType = DefaultValues.SECURITYEDITACT;
			okCommonButtons.SetEnable(ButtonType.Save, true);
			dcbFirmName.IsEnabled = true;
			txtAmount.IsEnabled = false;
			txtCdslCharge.IsEnabled = false;
			cmbTypeOfbill.IsEnabled = true;
			txtDescription.IsEnabled = false;
			dteDate.IsEnabled = true;
			okCommonButtons.SetEnable(ButtonType.Edit, false);
			okCommonButtons.SetEnable(ButtonType.Save, true);
			okCommonButtons.SetEnable(ButtonType.Add, true);
			okCommonButtons.SetEnable(ButtonType.Delete, true);
			return true;
		}

		/// <summary>
		/// Sends a delete at once, with the grid rows packed as CSV in CFILENAME; the reply goes to
		/// the save completion handler, which clears the grid on the delete action code.
		/// </summary>
		private bool DeleteAdditionalCharges()
		{
			IsLoading = true;
			txtAmount.IsEnabled = false;
			txtCdslCharge.IsEnabled = false;
			cmbTypeOfbill.IsEnabled = true;
			txtDescription.IsEnabled = false;
			dteDate.IsEnabled = true;
			_BulkAdditionalChargesData.cUact = DefaultValues.SECURITYDELETEACT;
			strTranType = DefaultValues.SECURITYDELETEACT;
			okCommonButtons.SetEnable(ButtonType.Save, true);
			okCommonButtons.SetEnable(ButtonType.Edit, false);
			_BulkAdditionalChargesData.CFILENAME = GetTextFileDataValue();
			vTransactionsSrvClient.SavedataforBulkadditionalchargesAsync(_BulkAdditionalChargesData, null);
			return true;
		}

		/// <summary>
		/// The reply fills both type combos in vTransactionsSrvClient_GetBillDataCompleted.
		/// </summary>
		private void LoadBillData()
		{
			vTransactionsSrvClient.GetBillDataAsync(null);
		}

		/// <summary>
		/// The focused row object itself becomes the DataContext, so edits in the form change that
		/// same row in the grid; firm, bill type and date are locked and the amount fields
		/// unlocked. Nothing happens when no row is focused.
		/// </summary>
		private void FIllSelectedDgvAdditionalCharges()
		{
			if (viewBulkAdditionalCharges.FocusedRowData.Row != null)
			{
				_BulkAdditionalChargesData = viewBulkAdditionalCharges.FocusedRowData.Row as AdditionalChgParamSC;
				dcbFirmName.IsEnabled = false;
				txtAmount.IsEnabled = true;
				txtCdslCharge.IsEnabled = true;
				cmbTypeOfbill.IsEnabled = false;
				txtDescription.IsEnabled = true;
				dteDate.IsEnabled = false;
				okCommonButtons.SetEnable(ButtonType.Edit, true);
				okCommonButtons.SetEnable(ButtonType.Save, false);
			}
		}
		/// <summary>
		/// Toggles every control in the group boxes plus the named fields, so true unlocks and
		/// false locks the whole entry area.
		/// </summary>
		private void DisbaleEnableControl(Boolean booFlag)
		{
			MyControlManager.IsEnabled(this, DefaultValues.GROUPBOX, booFlag);
			cmbFromFamilyCode.IsEditable = booFlag;
			clfromclient.DisableEnableAllControl(booFlag);
			txtDescription.IsEnabled = booFlag;
			txtCdslCharge.IsEnabled = booFlag;
			txtAmount.IsEnabled = booFlag;
			cmbTypeOfbill.IsEnabled = booFlag;
		}
		#endregion

		#region UIEvents
		/// <summary>
		/// Runs when UploadControl finishes: after a save upload it sends the save with the
		/// uploaded file's name and hides the uploader; otherwise it sends an import request with
		/// the picked file's name.
		/// </summary>
		private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
		{
			IsLoading = true;
			if (strFunctionality == DefaultValues.SAVEVALIDATEIMPORTDATA)
			{
				_BulkAdditionalChargesData.CFILENAME = strResultFileName;
				vTransactionsSrvClient.SavedataforBulkadditionalchargesAsync(_BulkAdditionalChargesData, null);
				UploadControl.Visibility = Visibility.Collapsed;
			}
			else
			{
				// Builds the same import request as GetdataforBulkAdditionalChg.
				IsLoading = true;
				_BulkAdditionalChargesData.cUact = DefaultValues.SECURITYIMPORTACT;
				_BulkAdditionalChargesData.NFIRMNUMBER = dcbFirmName.SelectedFirmNumber;
				_BulkAdditionalChargesData.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
				_BulkAdditionalChargesData.CFILENAME = strFileNameOfServer;
				vTransactionsSrvClient.ImportDataForBulkAdditionalChgAsync(_BulkAdditionalChargesData, null);
			}
		}

		/// <summary>
		/// Rejects the BULKIMPORTMTM type with a message naming the login, then asks for
		/// confirmation; the answer is handled in MyMessageHelper_Closed.
		/// </summary>
		private void BtnImport_Click(object sender, MouseButtonEventArgs e)
		{
			if ((cmbType.SelectedItem as ComboBoxData).CValueMember == DefaultValues.BULKIMPORTMTM)
			{
				ShowInformation("'" + cmbType.Text.Trim() + "' " + FormValidate.INVALIDREASONCODE + " " + User.Current.LoginName);
				cmbType.Focus();
				return;
			}
			vEventHandler = new EventHandler(MyMessageHelper_Closed);
			MyMessageHelper.Closed += vEventHandler;
			MyMessageBox vMyMessageBox = MyMessageHelper.ShowConfirmation("Are you sure you want to overwrite '" + cmbType.Text.Trim() + "' records?");
		}

		/// <summary>
		/// An empty value passes; otherwise the date part must lie within the company's start and
		/// end dates, both ends included. A value equal to DENDDATE at any time of day passes, one
		/// day later fails.
		/// </summary>
		private void dteDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
		{
			if (!string.IsNullOrEmpty(Convert.ToString(e.Value)))
			{
				if (((DateTime)e.Value).Date < Company.Current.DSTARTDATE || ((DateTime)e.Value).Date > Company.Current.DENDDATE)
				{
					e.IsValid = false;
					e.ErrorContent = string.Format(DefaultValues.VALIDATEFDATE, Company.Current.DSTARTDATE.Year, Company.Current.DENDDATE.Year);
				}
			}
		}

		/// <summary>
		/// Each change of the current grid row loads that row into the form.
		/// </summary>
		private void DgvBulkAdditionalCharges_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
		{
			FIllSelectedDgvAdditionalCharges();
		}
		#endregion

		#region Methods
		public void GetdataforBulkAdditionalChg()
		{
			IsLoading = true;
			_BulkAdditionalChargesData.cUact = DefaultValues.SECURITYIMPORTACT;
			_BulkAdditionalChargesData.NFIRMNUMBER = dcbFirmName.SelectedFirmNumber;
			_BulkAdditionalChargesData.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
			_BulkAdditionalChargesData.CFILENAME = strFileNameOfServer;
			vTransactionsSrvClient.ImportDataForBulkAdditionalChgAsync(_BulkAdditionalChargesData, null);
		}
		#endregion

		#region Events
		/// <summary>
		/// The first ComboBoxSource in the reply feeds both combos and both start at index 0;
		/// cmbType text is then set to the entry whose NValueMember is 43, and SingleOrDefault
		/// expects at most one such entry.
		/// </summary>
		private void vTransactionsSrvClient_GetBillDataCompleted(object sender, GetBillDataCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error, null);
				return;
			}
			var vlistContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
			cmbTypeOfbill.ItemsSource = vlistContainer.GetSourceOfType<ComboBoxSource>(0);
			cmbTypeOfbill.SelectedIndex = 0;
			cmbType.ItemsSource = vlistContainer.GetSourceOfType<ComboBoxSource>(0);
			cmbType.SelectedIndex = 0;
			var combobox = vlistContainer.GetSourceOfType<ComboBoxSource>(0).Where(x => x.NValueMember == 43).SingleOrDefault();
			cmbType.Text = combobox.DisplayMember;
		}

		/// <summary>
		/// Fills the grid and record count, enables Edit and Print, shows the normal columns, then
		/// replaces the DataContext with a new object seeded from the first row's values; with an
		/// empty list FirstOrDefault leaves each field at its default.
		/// </summary>
		private void vTransactionsSrvClient_GetdataforBulkadditionalchargesCompleted(object sender, GetdataforBulkadditionalchargesCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error, null);
				return;
			}
			var vlistContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
			DgvBulkAdditionalChargesData = vlistContainer.GetSourceOfType<List<AdditionalChgParamSC>>(0).ToObservableCollection();
			if (DgvBulkAdditionalChargesData != null)
			{
				tlpRecordCount.Content = DefaultValues.TILERECORDCOUNT + DgvBulkAdditionalChargesData.Count.ToString();
			}
			okCommonButtons.SetEnable(ButtonType.Edit, true);
			okCommonButtons.SetEnable(ButtonType.Print, true);
			ShowCheckBoxes(false);
			_BulkAdditionalChargesData = new AdditionalChgParamSC { NFIRMNUMBER = Company.CurrentFirmNumber };
			_BulkAdditionalChargesData.DFROMDATE = DgvBulkAdditionalChargesData.Select(x => x.DFROMDATE).FirstOrDefault();
			_BulkAdditionalChargesData.nFeescode = DgvBulkAdditionalChargesData.Select(x => x.nFeescode).FirstOrDefault();
			_BulkAdditionalChargesData.nAmount = DgvBulkAdditionalChargesData.Select(x => x.nAmount).FirstOrDefault();
			_BulkAdditionalChargesData.nCdslcharge = DgvBulkAdditionalChargesData.Select(x => x.nCdslcharge).FirstOrDefault();
			_BulkAdditionalChargesData.cDescription = DgvBulkAdditionalChargesData.Select(x => x.cDescription).FirstOrDefault();
			_BulkAdditionalChargesData.CBRANCHCODE = DgvBulkAdditionalChargesData.Select(x => x.CBRANCHCODE).FirstOrDefault();
			_BulkAdditionalChargesData.CFROMFAMILYCODE = DgvBulkAdditionalChargesData.Select(x => x.CFROMFAMILYCODE).FirstOrDefault();
			_BulkAdditionalChargesData.CGROUPCODE = DgvBulkAdditionalChargesData.Select(x => x.CGROUPCODE).FirstOrDefault();
			if (strTranType == DefaultValues.SECURITYEDITACT)
			{
				_BulkAdditionalChargesData.nAmount = DgvBulkAdditionalChargesData.Select(x => x.nAmount).FirstOrDefault();
				_BulkAdditionalChargesData.nCdslcharge = DgvBulkAdditionalChargesData.Select(x => x.nCdslcharge).FirstOrDefault();
				_BulkAdditionalChargesData.cDescription = DgvBulkAdditionalChargesData.Select(x => x.cDescription).FirstOrDefault();
			}
		}

		/// <summary>
		/// Shows the rows returned by the import, swaps in the validation columns and disables Add,
		/// Delete and Edit. The first string in the reply is shown to the user, so the reply must
		/// hold at least one message.
		/// </summary>
		private void vTransactionsSrvClient_ImportDataForBulkAdditionalChgCompleted(object sender, ImportDataForBulkAdditionalChgCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error == null)
			{
				var vListValidateImportMsg = new List<string>();
				var vlistContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
				vListValidateImportMsg = vlistContainer.GetSourceOfType<List<string>>(0);
				DgvBulkAdditionalChargesData = vlistContainer.GetSourceOfType<List<AdditionalChgParamSC>>(0).ToObservableCollection();
				ShowCheckBoxes(true);
				okCommonButtons.SetEnable(ButtonType.Add, false);
				okCommonButtons.SetEnable(ButtonType.Delete, false);
				okCommonButtons.SetEnable(ButtonType.Edit, false);
				ShowInformation(vListValidateImportMsg[0]);
			}
			else
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error, null);
			}
		}

		/// <summary>
		/// Shows the save result, then resets by the action code on the bound object: each of add,
		/// delete and edit clears the grid and runs LoadDataEntryCntrols; edit also reloads the
		/// focused row first.
		/// </summary>
		private void vTransactionsSrvClient_SavedataforBulkadditionalchargesCompleted(object sender, SavedataforBulkadditionalchargesCompletedEventArgs e)
		{
			IsLoading = false;
			if (e.Error == null)
			{
				ShowSavedSuccessfully(e.Result);
				if (_BulkAdditionalChargesData.cUact == DefaultValues.SECURITYADDACT)
				{
					// The count is read before the grid is cleared two lines below, so the tile
					// shows how many rows were saved.
					tlpRecordCount.Content = DefaultValues.TILERECORDCOUNT + (DgvBulkAdditionalChargesData != null ? DgvBulkAdditionalChargesData.Count : 0).ToString();
					dgvBulkAdditionalCharges.RefreshData();
					DgvBulkAdditionalChargesData = null;
					bool dat = LoadDataEntryCntrols();
				}
				else if (_BulkAdditionalChargesData.cUact == DefaultValues.SECURITYDELETEACT)
				{
					DgvBulkAdditionalChargesData = null;
					bool flage = LoadDataEntryCntrols();
				}

				if (_BulkAdditionalChargesData.cUact == DefaultValues.SECURITYEDITACT)
				{
					DgvBulkAdditionalChargesData = null;
					FIllSelectedDgvAdditionalCharges();
					bool flage = LoadDataEntryCntrols();
				}
			}
			else
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);
			}
		}

		#endregion

		#region IBaseControl Members

		/// <summary>
		/// Aborts the service client and removes its handlers, then removes the handlers on date,
		/// import button and grid; removal with a new delegate works because delegates compare by
		/// target and method.
		/// </summary>
		public void Dispose()
		{
			if (vTransactionsSrvClient != null)
			{
				vTransactionsSrvClient.Abort();
				vTransactionsSrvClient.GetBillDataCompleted -= new EventHandler<GetBillDataCompletedEventArgs>(vTransactionsSrvClient_GetBillDataCompleted);
				vTransactionsSrvClient.GetdataforBulkadditionalchargesCompleted -= new EventHandler<GetdataforBulkadditionalchargesCompletedEventArgs>(vTransactionsSrvClient_GetdataforBulkadditionalchargesCompleted);
				vTransactionsSrvClient.ImportDataForBulkAdditionalChgCompleted -= new EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs>(vTransactionsSrvClient_ImportDataForBulkAdditionalChgCompleted);
				vTransactionsSrvClient.SavedataforBulkadditionalchargesCompleted -= new EventHandler<SavedataforBulkadditionalchargesCompletedEventArgs>(vTransactionsSrvClient_SavedataforBulkadditionalchargesCompleted);
				vTransactionsSrvClient = null;

			}
			dteDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteDate_Validate);
			btnImport.Click -= new MouseButtonEventHandler(BtnImport_Click);
			dgvBulkAdditionalCharges.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvBulkAdditionalCharges_CurrentItemChanged);
			vImportHelper = null;
		}

		public string GetTitle()
		{
			return "Additional Charges";
		}

		public Operations GetCRUDControl()
		{
			return okCommonButtons;
		}

		public MyBackStage GetBackStageControl()
		{
			return null;
		}

		/// <summary>
		/// Must be called before the button bar is used, since it routes each button to its method
		/// here; Clear resets the form through LoadDataEntryCntrols.
		/// </summary>
		public void IntializeCRUD()
		{
			okCommonButtons.RefreshFunc = new Func<bool>(GetAdditionalChargesDataEntry);
			okCommonButtons.AddFunc = new Func<bool>(AddAdditionalCharges);
			okCommonButtons.EditFunc = new Func<bool>(EditAdditionalCharges);
			okCommonButtons.SaveFunc = new Func<bool>(SaveAdditionalCharges);
			okCommonButtons.DeleteFunc = new Func<bool>(DeleteAdditionalCharges);
			okCommonButtons.ClearFunc = new Func<bool>(LoadDataEntryCntrols);
		}
		/// <summary>
		/// Multi-DP companies start on the firm picker; others start on the date.
		/// </summary>
		public System.Windows.Controls.Control DefaultFocusableControl
		{
			get
			{
				if (Company.IsMultiDP)
				{
					return dcbFirmName;
				}
				else
				{
					return dteDate;
				}
			}
		}

		public object GetExcelParameters()
		{
			return null;
		}

		#endregion
		/// <summary>
		/// Copies the chosen action into cUact, packs the grid rows as CSV into CFILENAME and sets
		/// strFunctionality so a finished upload sends the save. For the four listed NDPID values
		/// it logs the call, queues an upload under a new name and leaves the save call to
		/// UploadControl_FileUploadCompleted; otherwise it sends the save directly.
		/// </summary>
		private bool SaveAdditionalCharges()
		{
			_BulkAdditionalChargesData.cUact = strTranType;
			strFunctionality = DefaultValues.SAVEVALIDATEIMPORTDATA;
			IsLoading = true;
			_BulkAdditionalChargesData.CFILENAME = GetTextFileDataValue();
			_BulkAdditionalChargesData.CWEBSITE = string.Empty;
			if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600
				|| Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
			{
				// IO and access errors from logging are caught so the upload still goes ahead.
				try
				{
					CopyTextToFile(DefaultValues.PRODUCT, DefaultValues.CLIENT, System.Reflection.MethodBase.GetCurrentMethod().Name);
				}
				catch (IOException)
				{
				}
				catch (UnauthorizedAccessException)
				{
				}
				UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(DefaultValues.TRXREPORTEXPORT);
				UploadControl.Visibility = Visibility.Visible;
				strResultFileName = string.Empty;
				// The generated name is stored so the upload completion sends this same name as
				// CFILENAME.
				strResultFileName = GetZippedFileName();
				UploadControl.AddItem(_BulkAdditionalChargesData.CFILENAME, strResultFileName, true);
			}
			else
			{
				vTransactionsSrvClient.SavedataforBulkadditionalchargesAsync(_BulkAdditionalChargesData, null);
			}
			return true;
		}
		/// <summary>
		/// Clear action: empties the grid, which re-enables Save, clears client selections and
		/// amounts, reloads bill types so both combos return to their first entry, blanks the
		/// action code and locks the entry controls.
		/// </summary>
		private bool LoadDataEntryCntrols()
		{
			DgvBulkAdditionalChargesData = null;
			cmbFromFamilyCode.ClearAll();
			clfromclient.ClearFromClient();
			clfromclient.ClearToClient();
			_BulkAdditionalChargesData.cDescription = null;
			_BulkAdditionalChargesData.nAmount = 0;
			_BulkAdditionalChargesData.nCdslcharge = 0;
			tlpRecordCount.Content = String.Empty;
			okCommonButtons.SetEnable(ButtonType.Edit, false);
			okCommonButtons.SetEnable(ButtonType.Print, false);
			LoadBillData();
			_BulkAdditionalChargesData.cUact = string.Empty;
			okCommonButtons.SetEnable(ButtonType.Add, true);
			okCommonButtons.SetEnable(ButtonType.Delete, true);
			DisbaleEnableControl(false);
			ShowCheckBoxes(false);
			return true;
		}
		/// <summary>
		/// Appends one line of product, date, time and method name to a daily log file under the
		/// application base directory; FileMode.Append creates the file if absent and
		/// FileShare.ReadWrite lets others keep it open meanwhile.
		/// </summary>
		private void CopyTextToFile(string strProduct, string strLogType, string strMethod)
		{
			string strContent = strProduct
					+ DefaultValues.DELIMITER1 + DateTime.Today.Date.ToString(DefaultValues.SAVEDATE)
					+ DefaultValues.DELIMITER2 + DateTime.Now.ToString(DefaultValues.SAVETIME)
					+ DefaultValues.DELIMITER3 + strMethod;
			using (StreamWriter swriter = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + DefaultValues.CLIENTSERVERLOGFILECONSTANTPATH + strLogType + DateTime.Today.Date.ToString(DefaultValues.LOGFILEDATE) + DefaultValues.CLIENTLOGFILEEXTENSION, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
			{
				swriter.WriteLine(strContent);
				swriter.Close();
			}
		}
		/// <summary>
		/// Fills the name format with the current time and a new GUID plus extension, so two saves
		/// in the same second still get distinct names; the result is also kept in strJsonfileName.
		/// </summary>
		private string GetZippedFileName()
		{
			strJsonfileName = string.Format(DefaultValues.ZIPPEDJSONFILENAME, DateTime.Now, Guid.NewGuid().ToString() + DefaultValues.ZIPPEDJSONFILEEXT);
			return strJsonfileName;
		}
		/// <summary>
		/// Picks rows from all grid rows when the form state is UpdatingPrevious, otherwise from
		/// the view's row states; each row becomes one CSV line of eight fields in fixed order.
		/// Lines are joined with newlines into the format's first slot and a newline fills the
		/// second; only the row objects are used, not their states.
		/// </summary>
		private string GetTextFileDataValue()
		{
			string strResultsFile = string.Empty;
			Dictionary<AdditionalChgParamSC, RowState> vDictionaryRows = null;
			if (okCommonButtons.CurrFormState == FormStates.UpdatingPrevious)
			{
				vDictionaryRows = DgvBulkAdditionalChargesData.ToDictionary(row => row, row => RowState.Current);
			}
			else
			{
				vDictionaryRows = viewBulkAdditionalCharges.GetRowStates<AdditionalChgParamSC>(true);
			}
			if (vDictionaryRows.Count >= 0)
			{
				strResultsFile = string.Format(DefaultValues.ADDITIONALCHARGESVIEWRESULTS,
					string.Join(Environment.NewLine, vDictionaryRows.Select(row =>
						AppControls.MyMethods.GetCSV(
							row.Key.DFROMDATE.ToString(DefaultValues.SAVEDATE),
							row.Key.cClientboid,
							row.Key.cClientname,
							row.Key.cFeesDesc,
							row.Key.cDescription,
							row.Key.nAmount,
							row.Key.nCdslcharge,
							row.Key.CTRANSACTIONBILLED
							)).ToArray()), Environment.NewLine);

			}
			return strResultsFile;
		}
		/// <summary>
		/// True shows the import validation columns and hides OK, MODIFIED and INSERTED; false does
		/// the reverse.
		/// </summary>
		private void ShowCheckBoxes(bool isVisible)       //show checkboxes or not
		{
			colOK.Visible = !isVisible;
			colMODIFIED.Visible = !isVisible;
			colINSERTED.Visible = !isVisible;
			colMATCHED.Visible = isVisible;
			colProceed.Visible = isVisible;
			colVALID.Visible = isVisible;
			colREMARKS.Visible = isVisible;
		}

		/// <summary>
		/// Detaches itself first so later dialogs do not reach it; on Yes it opens a single-file
		/// picker, reads the whole file and queues it on UploadControl. strFunctionality is set so
		/// the finished upload takes the import branch; when the isCompression setting is true, the
		/// import request is also sent here right away.
		/// </summary>
		private void MyMessageHelper_Closed(object sender, EventArgs e)
		{
			MyMessageHelper.Closed -= vEventHandler;
			vEventHandler = null;
			if (MyMessageHelper.DialogResult == true)
			{
				strFunctionality = DefaultValues.VALIDATEIMPORTDATA;
				OpenFileDialog vOpenFileDialog = new OpenFileDialog { Multiselect = false };
				if (vOpenFileDialog.ShowDialog() == true)
				{
					try
					{
						using (StreamReader sr = new StreamReader((vOpenFileDialog.OpenFile())))
						{
							strResultsFile = sr.ReadToEnd();
						}
						if (Convert.ToBoolean(ApplicationSettings.AppSettings["isCompression"]))
						{
							UploadControl.Visibility = Visibility.Visible;
							strFileNameOfServer = vOpenFileDialog.SafeFileName;
							UploadControl.AddItem(vOpenFileDialog, true);
							UploadControl.Visibility = Visibility.Visible;
							GetdataforBulkAdditionalChg();
						}
						else
						{
							UploadControl.Visibility = Visibility.Visible;
							strFileNameOfServer = vOpenFileDialog.SafeFileName;
							UploadControl.AddItem(vOpenFileDialog, true);
							UploadControl.Visibility = Visibility.Visible;
						}
					}
					catch (Exception ex)
					{
						// Any error while reading or queuing the file is shown with its message
						// and the import stops there.
						MyMessageBox vMyMessageBox = MyMessageHelper.ShowError(ex.Message);
					}
				}
			}
			else
			{
				// On No, focus returns to the type combo so another type can be chosen.
				cmbType.Focus();
			}
		}

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class DefaultValues
        {
            internal const string ADDITIONALCHARGESVIEWRESULTS = nameof(ADDITIONALCHARGESVIEWRESULTS);
            internal const string BULKIMPORTMTM = nameof(BULKIMPORTMTM);
            internal const string CLIENT = nameof(CLIENT);
            internal const string CLIENTLOGFILEEXTENSION = nameof(CLIENTLOGFILEEXTENSION);
            internal const string CLIENTSERVERLOGFILECONSTANTPATH = nameof(CLIENTSERVERLOGFILECONSTANTPATH);
            internal const string DELIMITER1 = nameof(DELIMITER1);
            internal const string DELIMITER2 = nameof(DELIMITER2);
            internal const string DELIMITER3 = nameof(DELIMITER3);
            internal const string GROUPBOX = nameof(GROUPBOX);
            internal const string LOGFILEDATE = nameof(LOGFILEDATE);
            internal const string PRODUCT = nameof(PRODUCT);
            internal const string SAVEDATE = nameof(SAVEDATE);
            internal const string SAVETIME = nameof(SAVETIME);
            internal const string SAVEVALIDATEIMPORTDATA = nameof(SAVEVALIDATEIMPORTDATA);
            internal const string SECURITYADDACT = nameof(SECURITYADDACT);
            internal const string SECURITYDELETEACT = nameof(SECURITYDELETEACT);
            internal const string SECURITYEDITACT = nameof(SECURITYEDITACT);
            internal const string SECURITYIMPORTACT = nameof(SECURITYIMPORTACT);
            internal const string TILERECORDCOUNT = nameof(TILERECORDCOUNT);
            internal const string TRXREPORTEXPORT = nameof(TRXREPORTEXPORT);
            internal const string VALIDATEFDATE = nameof(VALIDATEFDATE);
            internal const string VALIDATEIMPORTDATA = nameof(VALIDATEIMPORTDATA);
            internal const string ZIPPEDJSONFILEEXT = nameof(ZIPPEDJSONFILEEXT);
            internal const string ZIPPEDJSONFILENAME = nameof(ZIPPEDJSONFILENAME);
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class FormValidate
        {
            internal const string INVALIDREASONCODE = nameof(INVALIDREASONCODE);
        }
	}
}
