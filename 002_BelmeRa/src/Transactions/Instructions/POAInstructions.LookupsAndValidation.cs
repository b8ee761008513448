using System;
using System.Linq;
using System.Windows;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using ValidationEventArgs = DevExpress.Xpf.Editors.ValidationEventArgs;
using ValidationEventHandler = DevExpress.Xpf.Editors.ValidationEventHandler;

namespace BelmeRa.Transactions.Instructions
{
	public partial class POAInstructions : AppControls.BaseControl, AppControls.IBaseControl, System.Windows.Markup.IComponentConnector
	{
		private void RefreshCMIDLookup()
		{
			bool hasFilter = !string.IsNullOrWhiteSpace(this.mCMIDFilterValue);
			if (hasFilter)
			{
				this.BindCMIDLookup(this.mCurrentCCMIDSC, "99");
			}
			else
			{
				this.BindCMIDLookup(this.mCurrentCCMIDSC, "99");
			}
		}

		private void OnSegmentSelected(UCCSEGMENT segment)
		{
			// Selections apply to the grid's current row; with no current row the choice is
			// dropped.
			UCCSC uccsc = this.Details.CurrentItem as UCCSC;
			bool hasRow = uccsc != null;
			if (hasRow)
			{
				bool hasSegment = segment != null;
				if (hasSegment)
				{
					uccsc.CSEGMENTCODE = segment.CSEGMENTCODE;
					uccsc.CSEGMENTDESC = segment.CSEGMENTDESC;
				}
				else
				{
					// Each handler clears in its own way: segment to empty strings, NCCID to 0,
					// CCMID to null and CTMID to an empty string.
					uccsc.CSEGMENTCODE = string.Empty;
					uccsc.CSEGMENTDESC = string.Empty;
				}
			}
		}

		private void OnClearingCorporationSelected(UCCCCCID clearingCorporation, UCCPARAMSC parameters)
		{
			UCCSC uccsc = this.Details.CurrentItem as UCCSC;
			bool hasRow = uccsc != null;
			if (hasRow)
			{
				bool hasClearingCorporation = clearingCorporation != null;
				if (hasClearingCorporation)
				{
					uccsc.NCCID = clearingCorporation.nclearinghouseid;
				}
				else
				{
					uccsc.NCCID = 0;
				}
			}
		}

		private void OnCMIDSelected(UCCCMID cmid)
		{
			UCCSC uccsc = this.Details.CurrentItem as UCCSC;
			bool hasRow = uccsc != null;
			if (hasRow)
			{
				bool hasCMID = cmid != null;
				if (hasCMID)
				{
					uccsc.CCMID = cmid.CCMID;
				}
				else
				{
					uccsc.CCMID = null;
				}
			}
		}

		private void OnExchangeSelected(UCCCEXCH exchange, UCCPARAMSC parameters)
		{
			MarginPledgeISINSC marginPledgeISINSC = this.Details.CurrentItem as MarginPledgeISINSC;
			bool flag = marginPledgeISINSC != null;
			if (flag)
			{
				bool flag2 = exchange != null;
				if (flag2)
				{
					marginPledgeISINSC.CEXCHANGEDID = exchange.CEXCHANGEID;
					// Counterparty fields are reset only when the call comes from "GC" and the
					// value actually changed. Re-selecting the same exchange keeps them.
					bool flag3 = parameters.CCALLFROM == "GC";
					if (flag3)
					{
						bool flag4 = parameters.COLDVALUE != parameters.CNEWVALUE;
						if (flag4)
						{
							marginPledgeISINSC.CCMID = "0";
							marginPledgeISINSC.CTMID = "0";
							marginPledgeISINSC.NCCID = 0;
						}
						// These assignments run after the reset, so "0A" ends with NCCID 11 and
						// "0S" with NCCID 10, and any other changed code leaves NCCID at 0.
						bool flag5 = parameters.CNEWVALUE == "0A";
						if (flag5)
						{
							marginPledgeISINSC.NCCID = 11;
						}
						bool flag6 = parameters.CNEWVALUE == "0S";
						if (flag6)
						{
							marginPledgeISINSC.NCCID = 10;
						}
					}
				}
				else
				{
					// Clearing the exchange stores "0", not an empty string.
					marginPledgeISINSC.CEXCHANGEDID = "0";
				}
			}
		}

		private void OnTMIDSelected(UCCTMID tmid)
		{
			UCCSC uccsc = this.Details.CurrentItem as UCCSC;
			bool hasRow = uccsc != null;
			if (hasRow)
			{
				bool hasTMID = tmid != null;
				if (hasTMID)
				{
					uccsc.CTMID = tmid.CTMID;
				}
				else
				{
					uccsc.CTMID = string.Empty;
				}
			}
		}

		private void FillLookupSources()
		{
			// Codes are appended to the existing lists, so each call adds them again.
			this.mPrimaryCodes.Add("0I");
			this.mPrimaryCodes.Add("0W");
			this.mPrimaryCodes.Add("0X");
			this.PrimaryCodeSettings.ItemsSource = this.mPrimaryCodes;
			this.mSecondaryCodes.Add("90");
			this.mSecondaryCodes.Add("10W");
			this.SecondaryCodeSettings.ItemsSource = this.mSecondaryCodes;
		}

		private string GenerateRequestId()
		{
			// DateTime.Now is formatted with the current culture, so the prefix differs by locale.
			// The GUID keeps the id unique, and the result is also kept in mRequestId.
			this.mRequestId = string.Format("{0}-{1}", DateTime.Now, Guid.NewGuid().ToString() + "G");
			return this.mRequestId;
		}

		private void DtpDateOfExecution_Validate(object sender, ValidationEventArgs e)
		{
			bool flag = string.IsNullOrWhiteSpace(Convert.ToString(e.Value));
			if (!flag)
			{
				// The service call starts only for a non-empty value while it is changing, and
				// only for POA and POAREV instructions. Its result comes back through the
				// completion handler.
				bool flag2 = e.UpdateSource == UpdateEditorSource.ValueChanging;
				if (flag2)
				{
					bool flag3 = this.currInstructions == BelmeRa.Model.Masters.Instructions.POA || this.currInstructions == BelmeRa.Model.Masters.Instructions.POAREV;
					if (flag3)
					{
						this.mExceptionBehaviourValue = ExceptionBehaviourValues.POA_VALID_DATE;
						this.mContextInfo = ContextInfo.POA_VALID_DATE;
						this._HelpersSrvClient.GetValidDateCompleted += this._HelpersSrvClient_GetValidDateCompleted;
						this._HelpersSrvClient.GetValidDateAsync(this.mFirmSelection.SelectedFirmNumber, this.CurrPOAInstruction.DHOLDINGDATE, 10L, this.mExceptionBehaviourValue, User.Current, null);
					}
				}
			}
		}

		private void TxtCCMID_Validate(object sender, ValidationEventArgs e)
		{
			// A missing or hidden CM ID editor is never validated.
			bool flag = this.TxtCCMID == null || this.TxtCCMID.Visibility != Visibility.Visible;
			if (!flag)
			{
				bool flag2 = !MyValidationHelper.IsValidString(e, "");
				if (flag2)
				{
					bool flag3 = this.CurrPOAInstruction != null;
					if (flag3)
					{
						this.CurrPOAInstruction.CCMIDBOID = string.Empty;
						this.CurrPOAInstruction.CCMIDNAME = string.Empty;
					}
				}
				else
				{
					bool flag4 = e.UpdateSource == UpdateEditorSource.ValueChanging;
					if (flag4)
					{
						e.IsValid = true;
						// With no CMID list loaded yet, the value is sent to the service
						// asynchronously along with the exchange number, and the editor stays
						// valid until the reply arrives.
						bool flag5 = this.mCMIDList == null;
						if (flag5)
						{
							base.IsLoading = true;
							TransactionsSrvClient transactionsSrvClient = this._TransactionsSrvClient;
							string mobileNoOrCMID = Convert.ToString(e.Value);
							int num = this.GetExchangeNumber(this.CurrPOAInstruction.CEXCHANGEID);
							transactionsSrvClient.CheckCMIDDetailsAsync(mobileNoOrCMID, num.ToString(), null);
						}
						else
						{
							// A loaded list is matched on CValueMember against the typed value; a
							// miss marks the editor invalid and clears the BO ID and name.
							bool flag7 = !this.mCMIDList.Any((ComboBoxData x) => x.CValueMember == e.Value.ToString());
							if (flag7)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83168;
								this.CurrPOAInstruction.CCMIDBOID = string.Empty;
								this.CurrPOAInstruction.CCMIDNAME = string.Empty;
							}
							else
							{
								e.IsValid = true;
								e.ErrorContent = null;
								ComboBoxData comboBoxData = (from x in this.mCMIDList
															 where x.CValueMember == e.Value.ToString()
															 select x).FirstOrDefault<ComboBoxData>();
								this.CurrPOAInstruction.CCMIDBOID = comboBoxData.CValueMember;
								this.CurrPOAInstruction.CCMIDNAME = comboBoxData.DisplayMember;
							}
						}
					}
					else
					{
						// On focus loss the check uses the editor text instead of the value.
						bool flag8 = e.UpdateSource == UpdateEditorSource.LostFocus;
						if (flag8)
						{
							// With no list loaded, focus loss clears the BO ID and name but leaves
							// the editor valid.
							bool flag9 = this.mCMIDList == null;
							if (flag9)
							{
								this.CurrPOAInstruction.CCMIDBOID = string.Empty;
								this.CurrPOAInstruction.CCMIDNAME = string.Empty;
							}
							else
							{
								bool flag11 = !this.mCMIDList.Any((ComboBoxData x) => x.CValueMember == e.Text);
								if (flag11)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83168;
									this.CurrPOAInstruction.CCMIDBOID = string.Empty;
									this.CurrPOAInstruction.CCMIDNAME = string.Empty;
								}
								else
								{
									e.IsValid = true;
									e.ErrorContent = null;
									ComboBoxData comboBoxData2 = (from x in this.mCMIDList
																  where x.CValueMember == e.Text
																  select x).FirstOrDefault<ComboBoxData>();
									this.CurrPOAInstruction.CCMIDBOID = comboBoxData2.CValueMember;
									this.CurrPOAInstruction.CCMIDNAME = comboBoxData2.DisplayMember;
								}
							}
						}
					}
				}
			}
		}

		private void DtpHoldingDate_Validate(object sender, ValidationEventArgs e)
		{
			bool flag = e.UpdateSource == UpdateEditorSource.ValueChanging;
			if (flag)
			{
				string firmCode = Data.Companies.Where(this.IsSelectedCompany).Select(POAInstructions.GetFirmCode).FirstOrDefault();
				bool flag2 = !string.IsNullOrWhiteSpace(firmCode);
				if (flag2)
				{
					// The entry date is sent for checking only when the selected company's firm
					// code is 5 characters after trimming and the file type is 4. The reply
					// arrives asynchronously, so this handler never marks the date invalid.
					bool flag3 = firmCode.Trim().Length == 5;
					if (flag3)
					{
						bool flag4 = this.CurrPOAInstruction.NFILETYPE == 4;
						if (flag4)
						{
							this._TransactionsSrvClient.CheckInstructionEntryDateAsync(this.CurrPOAInstruction.NFIRMNUMBER, Convert.ToDateTime(e.Value), firmCode, this.CurrPOAInstruction.NFILETYPE, null);
						}
					}
				}
			}
		}

		private void DgvISINView_ValidateRow(object sender, GridRowValidationEventArgs e)
		{
			POAInstructionISINSC poainstructionISINSC = e.Row as POAInstructionISINSC;
			bool flag = poainstructionISINSC == null;
			if (!flag)
			{
				// While the search panel is open, every row counts as valid so searching is never
				// blocked by incomplete rows.
				bool isOpen = this.SearchPanel.IsOpen;
				if (isOpen)
				{
					e.IsValid = true;
					e.ErrorContent = null;
				}
				else
				{
					// A column is checked only while it is visible, so hiding a column also drops
					// its rule.
					bool visible = this.Details.Columns["CCMIDBOID"].Visible;
					if (visible)
					{
						bool flag2 = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CCMIDBOID));
						if (flag2)
						{
							e.IsValid = false;
							e.ErrorContent = ErrorMessage.Msg83292;
							// The CM BO ID and NSDL DP ID checks stop at the first failure, so
							// payment fields are not checked until both are filled.
							return;
						}
					}
					bool visible2 = this.Details.Columns["CNSDLDPID"].Visible;
					if (visible2)
					{
						bool flag4 = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CNSDLDPID));
						if (flag4)
						{
							e.IsValid = false;
							e.ErrorContent = ErrorMessage.Msg83335;
							return;
						}
					}
					// Payment details are checked only when the transfer reason code is 11 or 14,
					// for both POA and POAREV instructions; any other code marks the row valid.
					bool flag6 = (this.currInstructions == BelmeRa.Model.Masters.Instructions.POA && (this.CurrPOAInstruction.CTRANSFERREASONCODE == "11" || this.CurrPOAInstruction.CTRANSFERREASONCODE == "14")) || (this.currInstructions == BelmeRa.Model.Masters.Instructions.POAREV && (this.CurrPOAInstruction.CTRANSFERREASONCODE == "11" || this.CurrPOAInstruction.CTRANSFERREASONCODE == "14"));
					// These payment checks do not return early, so every failing visible column
					// sets the error again and the last failing one's message is shown.
					if (flag6)
					{
						bool visible3 = this.Details.Columns["CINSTPAYMENTMODE"].Visible;
						if (visible3)
						{
							bool flag8 = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTMODE));
							if (flag8)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83383;
							}
						}
						bool visible4 = this.Details.Columns["DINSTPAYMENTDATE"].Visible;
						if (visible4)
						{
							bool flag10 = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.DINSTPAYMENTDATE));
							if (flag10)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83450;
							}
						}
						bool visible5 = this.Details.Columns["CINSTPAYMENTBANKAC"].Visible;
						if (visible5)
						{
							bool flag12 = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKAC));
							if (flag12)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83504;
							}
						}
						bool visible6 = this.Details.Columns["CINSTPAYMENTBANKAC"].Visible;
						if (visible6)
						{
							bool flag14 = !string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKAC));
							if (flag14)
							{
								// Lengths are measured after trimming: account up to 35
								// characters, bank name and branch up to 100, the free-text field
								// up to 150, cheque number up to 22.
								bool flag15 = Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKAC).Trim().Length > 35;
								if (flag15)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83549;
								}
							}
						}
						bool visible7 = this.Details.Columns["CINSTPAYMENTBANKNAME"].Visible;
						if (visible7)
						{
							bool flag16 = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKNAME));
							if (flag16)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83602;
							}
						}
						bool visible8 = this.Details.Columns["CINSTPAYMENTBANKNAME"].Visible;
						if (visible8)
						{
							bool flag18 = !string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKNAME));
							if (flag18)
							{
								bool flag19 = Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKNAME).Trim().Length > 100;
								if (flag19)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83645;
								}
							}
						}
						bool visible9 = this.Details.Columns["CINSTPAYMENTBANKBRANCH"].Visible;
						if (visible9)
						{
							bool flag21 = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKBRANCH));
							if (flag21)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83698;
							}
						}
						bool visible10 = this.Details.Columns["CINSTPAYMENTBANKBRANCH"].Visible;
						if (visible10)
						{
							bool flag23 = !string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKBRANCH));
							if (flag23)
							{
								bool flag24 = Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKBRANCH).Trim().Length > 100;
								if (flag24)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83745;
								}
							}
						}
						bool visible11 = this.Details.Columns["CINSTPAYMENTTRANSFREE"].Visible;
						if (visible11)
						{
							bool flag25 = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTTRANSFREE));
							if (flag25)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83806;
							}
						}
						bool visible12 = this.Details.Columns["CINSTPAYMENTTRANSFREE"].Visible;
						if (visible12)
						{
							bool flag27 = !string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTTRANSFREE));
							if (flag27)
							{
								bool flag28 = Convert.ToString(poainstructionISINSC.CINSTPAYMENTTRANSFREE).Trim().Length > 150;
								if (flag28)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83859;
								}
							}
						}
						bool visible13 = this.Details.Columns["CINSTPAYMENTCHEQUENUMBER"].Visible;
						if (visible13)
						{
							bool flag29 = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTCHEQUENUMBER));
							if (flag29)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83922;
							}
						}
						bool visible14 = this.Details.Columns["CINSTPAYMENTCHEQUENUMBER"].Visible;
						if (visible14)
						{
							bool flag31 = !string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTCHEQUENUMBER));
							if (flag31)
							{
								bool flag32 = Convert.ToString(poainstructionISINSC.CINSTPAYMENTCHEQUENUMBER).Trim().Length > 22;
								if (flag32)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83965;
								}
							}
						}
					}
					else
					{
						e.IsValid = true;
						e.ErrorContent = null;
					}
				}
			}
		}

		// The table behind these names is not in the source: each constant is its own name as a key.
		internal static class ErrorMessage
		{
			internal const string Msg83168 = nameof(Msg83168);
			internal const string Msg83292 = nameof(Msg83292);
			internal const string Msg83335 = nameof(Msg83335);
			internal const string Msg83383 = nameof(Msg83383);
			internal const string Msg83450 = nameof(Msg83450);
			internal const string Msg83504 = nameof(Msg83504);
			internal const string Msg83549 = nameof(Msg83549);
			internal const string Msg83602 = nameof(Msg83602);
			internal const string Msg83645 = nameof(Msg83645);
			internal const string Msg83698 = nameof(Msg83698);
			internal const string Msg83745 = nameof(Msg83745);
			internal const string Msg83806 = nameof(Msg83806);
			internal const string Msg83859 = nameof(Msg83859);
			internal const string Msg83922 = nameof(Msg83922);
			internal const string Msg83965 = nameof(Msg83965);
		}
	}
}
