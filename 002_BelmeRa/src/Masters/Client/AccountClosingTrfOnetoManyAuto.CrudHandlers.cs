/*
 * Handles the toolbar actions of the account-closing transfer form. Add, edit and cancel reset the
 * bound AccountData and enable or lock input controls, while review and save run checks before the
 * record goes to the masters service. Save checks match each loaded holding against the
 * instruction rows for the same ISIN, and reject the form when quantities disagree or, with either
 * all-select box checked, when a row fails a per-row test. SaveAccountData is the only place here
 * that calls the save service, and ConfirmAndSaveAccountData can defer it to a dialog whose close
 * handler gets the form state captured beforehand. IsLoading is set before every asynchronous
 * service call, and no result is awaited here.
 */
using AppControls;
using DevExpress.Office.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.HitTesting;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace BelmeRa.Masters.Client
{
	public partial class AccountClosingTrfOnetoManyAuto : BaseControl, IBaseControl
	{
		/// <summary>
		/// Starts a new record: a fresh AccountData stamped with the login name is put into edit
		/// mode with NINITIATEDBYDP and NTRANNO set to 1. Holdings, instruction rows and the cached
		/// client list are cleared, so the next client search refetches.
		/// </summary>
		private bool CurrCRUDControl_ControlClickAdd()
		{
			this.currentFormCaption = A.cfe94212e3(23388);
			this.AccountData = new AccClsTransferOneToOneSC
			{
				CMAKER = User.Current.LoginName
			};
			this.AccountData.BeginEdit();
			this.AccountData.NINITIATEDBYDP = 1;
			this.AccountData.NTRANNO = 1;
			this.cmbFirm.IsEnabled = true;
			this.HoldingList = new List<InstructionBOHoldingSC>();
			this.InstructionISIN = new ObservableCollection<AcClsISINDetails>();
			this.CurrCRUDControl.SetEnable(ButtonType.Print, false);
			this._ClientDetailsList = null;
			// The Validate handler is detached while the BOID box is blanked, so clearing it does
			// not fire validation, and is then reattached.
			this.txtBoid.Validate -= this.TxtBoid_Validate;
			this.txtBoid.Text = "";
			this.txtBoid.Validate += this.TxtBoid_Validate;
			this.txtBoid.IsEnabled = true;
			this.txtToClientBoid.IsEnabled = true;
			this.dtpExecutionDate.IsEnabled = true;
			this.txtBoid.Foreground = new SolidColorBrush(Colors.Black);
			this.lbeToClientName.Foreground = new SolidColorBrush(Colors.Black);
			return true;
		}

		/// <summary>
		/// Keeps the loaded AccountData and reopens it for editing, but locks execution date,
		/// target BOID, both all-select boxes and closure type, leaving the source BOID editable.
		/// </summary>
		private bool CurrCRUDControl_ControlClickEdit()
		{
			this.AccountData.BeginEdit();
			this.dtpExecutionDate.IsEnabled = false;
			this.txtToClientBoid.IsEnabled = false;
			this.txtBoid.IsEnabled = true;
			this.chkAll.IsEnabled = false;
			this.chkDelAll.IsEnabled = false;
			this.cboClosureType.IsEnabled = false;
			this.CurrCRUDControl.SetEnable(ButtonType.Print, false);
			this.txtBoid.Foreground = new SolidColorBrush(Colors.Black);
			this.lbeToClientName.Foreground = new SolidColorBrush(Colors.Black);
			return true;
		}

		/// <summary>
		/// AccountData is replaced before CancelEdit, so the previous object is simply discarded
		/// and CancelEdit acts on the new empty one; ChkAll_Change(false) also disables the holding
		/// grid.
		/// </summary>
		private bool CurrCRUDControl_ControlClickCancel()
		{
			this.currentFormCaption = A.cfe94212e3(10600);
			this.AccountData = new AccClsTransferOneToOneSC
			{
				CMAKER = User.Current.LoginName
			};
			this.AccountData.CancelEdit();
			this.CurrCRUDControl.SetEnable(ButtonType.Save, false);
			this.CurrCRUDControl.SetEnable(ButtonType.Print, true);
			this.HoldingList = new List<InstructionBOHoldingSC>();
			this.InstructionISIN = new ObservableCollection<AcClsISINDetails>();
			this.ChkAll_Change(false);
			this.chkSelectAll.IsEnabled = false;
			this.txtBoid.IsEnabled = false;
			this._ClientDetailsList = null;
			this.txtBoid.Foreground = new SolidColorBrush(Colors.Black);
			this.lbeToClientName.Foreground = new SolidColorBrush(Colors.Black);
			return true;
		}

		/// <summary>
		/// Goes straight to SaveAccountData, so review runs the same validation and service save as
		/// a confirmed save.
		/// </summary>
		private bool CurrCRUDControl_ControlClickReview()
		{
			this.currentFormCaption = A.cfe94212e3(8476);
			this.SaveAccountData();
			return true;
		}

		/// <summary>
		/// Checks run only for form type 325 in one specific form state; in any other state, or
		/// when either list is empty, the form passes.
		/// </summary>
		private bool Validation_ControlClickSave()
		{
			isValidForm = true;
			if ((int)this.intFormType == 325 && this.operations.GetCurrentFormState() == A.cfe94212e3(8473))
			{
				if (this.HoldingList != null && this.HoldingList.Count > 0 && this.InstructionISIN != null && this.InstructionISIN.Count > 0)
				{
					foreach (InstructionBOHoldingSC holding in this.HoldingList)
					{
						// Every holding must have at least one instruction row with its ISIN code.
						AcClsISINDetails isinDetails = this.InstructionISIN.Where((AcClsISINDetails p) => p.CISINCODE == holding.CISINCODE).FirstOrDefault<AcClsISINDetails>();
						if (isinDetails == null)
						{
							base.ShowInformation(A.cfe94212e3(464714) + holding.CISINSHORTNAME);
							return false;
						}
						// Quantities are compared exactly here: rows of 40 and 60 match a holding
						// of 100, but 99.6 against 100 fails.
						if (this.InstructionISIN.Where((AcClsISINDetails p) => p.CISINCODE == holding.CISINCODE).Sum((AcClsISINDetails p) => p.NHOLDINGQTY) != holding.NHOLDINGQTY)
						{
							base.ShowInformation(A.cfe94212e3(464797) + holding.CISINSHORTNAME);
							return false;
						}
					}
					// With either all-select box checked, any row with an empty CACMAKER rejects
					// the form, and both cases show the same message.
					if (this.chkAll.IsChecked.GetValueOrDefault())
					{
						if (this.InstructionISIN.Any((AcClsISINDetails p) => p.CACMAKER == ""))
						{
							base.ShowInformation(A.cfe94212e3(464896));
							return false;
						}
					}
					if (this.chkDelAll.IsChecked.GetValueOrDefault())
					{
						if (this.InstructionISIN.Any((AcClsISINDetails p) => p.CACMAKER == ""))
						{
							base.ShowInformation(A.cfe94212e3(464896));
							return false;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// isValidForm is reused to mean no holdings are loaded. The prompt appears only when
		/// holdings exist and both boxes are explicitly false, so a null IsChecked skips it.
		/// </summary>
		private bool ConfirmAndSaveAccountData()
		{
			isValidForm = false;
			string formState = this.operations.GetCurrentFormState();
			if (this.HoldingList == null)
			{
				isValidForm = true;
			}
			if (!isValidForm && this.chkAll.IsChecked == false && this.chkDelAll.IsChecked == false)
			{
				// formState is captured before the dialog opens, so the close handler receives the
				// state as it was when the question was asked.
				MyMessageHelper.Closed += (sender, e) => this.SaveConfirmation_Closed(sender, e, formState);
				MyMessageHelper.ShowConfirmation(A.cfe94212e3(463068));
				return true;
			}
			this.SaveAccountData();
			return true;
		}

		private bool CurrCRUDControl_ControlClickSave()
		{
			if (!MyValidationHelper.IsValid(this, new FrameworkElement[0]))
			{
				return false;
			}
			// An empty or missing holding list is allowed only for two closure types; any other
			// type stops the save.
			if (this.HoldingList == null || this.HoldingList.Count == 0)
			{
				if (this.AccountData.CCLOSURETYPE != A.cfe94212e3(10603))
				{
					if (this.AccountData.CCLOSURETYPE != A.cfe94212e3(23388))
					{
						base.ShowInformation(A.cfe94212e3(463269));
						return false;
					}
				}
			}
			if ((int)this.intFormType == 325 && this.operations.GetCurrentFormState() == A.cfe94212e3(8473))
			{
				this.InstructionISIN.RemoveAll((AcClsISINDetails p) => p.NHOLDINGQTY == 0.0);
				if (this.HoldingList != null && this.HoldingList.Count > 0 && this.InstructionISIN != null && this.InstructionISIN.Count > 0)
				{
					foreach (InstructionBOHoldingSC holding in this.HoldingList)
					{
						// Zero-quantity rows were removed just before, so a holding whose rows sum
						// to 0 is reported as missing.
						double totalQty = this.InstructionISIN.Where((AcClsISINDetails p) => p.CISINCODE == holding.CISINCODE).Sum((AcClsISINDetails p) => p.NHOLDINGQTY);
						if (totalQty == 0.0)
						{
							base.ShowInformation(string.Concat(new string[]
							{
								A.cfe94212e3(464714),
								holding.CISINCODE,
								"-",
								holding.CISINSHORTNAME,
								" [ ",
								holding.CHOLDINGTYPEDESCRIPTION
							}));
							return false;
						}
						// Totals are rounded before comparing: 99.6 and 100 both round to 100 and
						// pass, while 99.4 rounds to 99 and fails.
						if (Math.Round(totalQty) != Math.Round(holding.NHOLDINGQTY))
						{
							base.ShowInformation(string.Concat(new string[]
							{
								A.cfe94212e3(464797),
								holding.CISINCODE,
								"-",
								holding.CISINSHORTNAME,
								" [ ",
								holding.CHOLDINGTYPEDESCRIPTION
							}));
							return false;
						}
					}
					if (this.chkAll.IsChecked.GetValueOrDefault())
					{
						// With an all-select box checked, every remaining row must carry at least
						// 1 unit.
						if (this.InstructionISIN.Any((AcClsISINDetails p) => p.NHOLDINGQTY < 1.0))
						{
							base.ShowInformation(A.cfe94212e3(464896));
							return false;
						}
					}
					if (this.chkDelAll.IsChecked.GetValueOrDefault())
					{
						if (this.InstructionISIN.Any((AcClsISINDetails p) => p.NHOLDINGQTY < 1.0))
						{
							base.ShowInformation(A.cfe94212e3(464896));
							return false;
						}
					}
				}
			}
			// Row numbers are rewritten 1-based in the current order, so three rows left after
			// removals get ROWNO 1, 2 and 3.
			int rowNumber = 0;
			foreach (AcClsISINDetails isinDetails in this.InstructionISIN)
			{
				isinDetails.ROWNO = rowNumber + 1;
				rowNumber++;
			}
			return true;
		}

		/// <summary>
		/// For form type 323 this opens a client search: the cached client list is shown at once if
		/// present, otherwise a BO details request is sent for the selected firm. Other form types
		/// only change the caption.
		/// </summary>
		private bool CurrCRUDControl_ControlClickEmail()
		{
			this.currentFormCaption = A.cfe94212e3(10603);
			if ((int)this.intFormType == 323)
			{
				if (this._ClientDetailsList != null && this._ClientDetailsList.Count > 0)
				{
					this.ShowSearchControls(this._ClientDetailsList, A.cfe94212e3(408547));
					return true;
				}
				this.IsLoading = true;
				this._MastersSrvClient.GetBoDetailsAsync(this.cmbFirm.SelectedFirmNumber, "", A.cfe94212e3(463451), null);
			}
			return true;
		}

		/// <summary>
		/// Always returns true; the validation outcome is left in isValidForm. CFILENAME is filled
		/// from GetAllBoMessages just before the service call.
		/// </summary>
		private bool SaveAccountData()
		{
			isValidForm = this.Validation_ControlClickSave();
			if (isValidForm)
			{
				this.AccountData.CFILENAME = this.GetAllBoMessages();
				this.IsLoading = true;
				this._MastersSrvClient.SaveAcClosingTrnsfOneToOneAsync(this.AccountData, this.operations.GetCurrentFormState(), null);
			}
			return true;
		}

		private void LoadAccountClosingDefaultDetails()
		{
			this.IsLoading = true;
			// The option string sent depends on whether the form type is 323.
			this._MastersSrvClient.GetAccountClosingDefaultDetailsAsync(((int)this.intFormType == 323) ? A.cfe94212e3(463548) : A.cfe94212e3(463529), null);
		}

		/// <summary>
		/// Enables or disables the controls grouped under one name through MyControlManager,
		/// together with the holding grid.
		/// </summary>
		private void ChkAll_Change(bool isCheck)
		{
			MyControlManager.IsEnabled(this, A.cfe94212e3(22440), isCheck);
			this.dgvHoldingList.IsEnabled = isCheck;
		}

		/// <summary>
		/// Builds service parameters from the current record, selected firm, company financial year
		/// and form state, using the same option value the defaults load sends for form type 323.
		/// </summary>
		private AcClsTranfOnetoOneParam GetAcCloseOneToManyFlag()
		{
			return new AcClsTranfOnetoOneParam
			{
				ICOPTION = A.cfe94212e3(463548),
				CCLIENTBOID = this.AccountData.CCLIENTBOID,
				CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
				NFIRMNUMBER = this.cmbFirm.SelectedFirmNumber,
				UACT = this.operations.GetCurrentFormState(),
				NTRANNO = this.AccountData.NTRANNO
			};
		}

		private AccloseOnetoManyNommineeGridDetailsSC GetAccountDetailsMessage()
		{
			// Every nominee grid row whose state is not Resigned is serialized to JSON, one object
			// per line, into CFILENAME.
			Dictionary<AccloseOnetoManyNommineeGridDetailsSC, RowState> rowStates = this.dgvNomineeDetailsView.GetRowStates<AccloseOnetoManyNommineeGridDetailsSC>(true);
			Dictionary<AccloseOnetoManyNommineeGridDetailsSC, RowState> dictionary = rowStates.Where((KeyValuePair<AccloseOnetoManyNommineeGridDetailsSC, RowState> a) => a.Value != RowState.Resigned).ToDictionary((KeyValuePair<AccloseOnetoManyNommineeGridDetailsSC, RowState> a) => a.Key, (KeyValuePair<AccloseOnetoManyNommineeGridDetailsSC, RowState> a) => a.Value);
			this._AccountDetailsMessage.CFILENAME = string.Join(Environment.NewLine, dictionary.Select((KeyValuePair<AccloseOnetoManyNommineeGridDetailsSC, RowState> t) => JsonConvert.SerializeObject(t.Key)).ToArray<string>());
			// The shared _AccountDetailsMessage is overwritten and returned rather than created
			// anew, so earlier references see these values too.
			this._AccountDetailsMessage.NFIRMNUMBER = this.AccountData.NFIRMNUMBER;
			this._AccountDetailsMessage.CCLIENTBOID = this.AccountData.CCLIENTBOID;
			this._AccountDetailsMessage.CFILEDIRECTORY = "";
			this._AccountDetailsMessage.DHOLDINGDATE = this.AccountData.DEXECUTIONDATE;
			return this._AccountDetailsMessage;
		}

		private void ShowSearchControls(IList lstData, string Title)
		{
			SearchPanel.Initialize(lstData, Title);
			// Title also selects the layout: one title gets two fixed column names, and the title
			// used by the client search widens the grid to 500 and refreshes it. Any other title
			// uses the defaults.
			bool flag = Title == A.cfe94212e3(34951);
			if (flag)
			{
				SearchPanel.SetColumnNames(new string[]
				{
					A.cfe94212e3(408455),
					A.cfe94212e3(408508)
				});
			}
			bool flag2 = Title == A.cfe94212e3(408547);
			if (flag2)
			{
				SearchPanel.grid.Width = 500.0;
				SearchPanel.DgvSearch.RefreshData();
			}
			SearchPanel.ShowSearchPanel();
		}
	}
}
