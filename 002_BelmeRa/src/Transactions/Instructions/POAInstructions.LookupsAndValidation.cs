/*
 * Handles lookup selections and input validation for the POA instruction screen. The lookup
 * handlers copy the chosen record onto the row that is current in the Details grid, or reset that
 * row's fields when the selection is null. The editor Validate handlers check typed values, and in
 * some cases start asynchronous calls on the transactions or helpers service clients. CM ID
 * validation works in two modes: once mCMIDList is loaded, typed values are matched against it
 * locally; before that, the service is asked to check them. Row validation for ISIN rows applies
 * required-field and length rules only to grid columns that are currently visible.
 */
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
		/// <summary>
		/// Rebinds the CMID lookup from mCurrentCCMIDSC, always passing the code "99".
		/// </summary>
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

		/// <summary>
		/// Copies the segment code and description onto the current UCCSC row, and blanks both when
		/// the selection is cleared. It does nothing when the current row is not a UCCSC.
		/// </summary>
		private void OnSegmentSelected(UCCSEGMENT segment)
		{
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
					uccsc.CSEGMENTCODE = string.Empty;
					uccsc.CSEGMENTDESC = string.Empty;
				}
			}
		}

		/// <summary>
		/// Stores the clearing house id of the selected clearing corporation as NCCID on the
		/// current UCCSC row. Clearing the selection resets NCCID to 0. The parameters argument is
		/// not read.
		/// </summary>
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

		/// <summary>
		/// Sets CCMID on the current UCCSC row. A cleared selection sets it to null, unlike the
		/// TMID handler, which uses an empty string.
		/// </summary>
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

		/// <summary>
		/// Unlike the other lookup handlers, this one writes to a MarginPledgeISINSC row. A cleared
		/// exchange sets CEXCHANGEDID to "0".
		/// </summary>
		private void OnExchangeSelected(UCCCEXCH exchange, UCCPARAMSC parameters)
		{
			MarginPledgeISINSC marginPledgeISINSC = this.Details.CurrentItem as MarginPledgeISINSC;
			bool hasPledgeRow = marginPledgeISINSC != null;
			if (hasPledgeRow)
			{
				bool hasExchange = exchange != null;
				if (hasExchange)
				{
					marginPledgeISINSC.CEXCHANGEDID = exchange.CEXCHANGEID;
					// Member and clearing fields are only adjusted when the change comes from
					// "GC". Other callers just get the exchange id updated.
					bool calledFromGC = parameters.CCALLFROM == "GC";
					if (calledFromGC)
					{
						// A different exchange code invalidates the previously chosen member ids
						// and clearing corporation, so they are reset before any code-specific
						// default is applied.
						bool valueChanged = parameters.COLDVALUE != parameters.CNEWVALUE;
						if (valueChanged)
						{
							marginPledgeISINSC.CCMID = "0";
							marginPledgeISINSC.CTMID = "0";
							marginPledgeISINSC.NCCID = 0;
						}
						// These defaults run after the reset. For example, switching to "0A" first
						// sets NCCID to 0 and then to 11; choosing "0A" when it was already
						// selected skips the reset but still sets 11.
						bool isNewCode0A = parameters.CNEWVALUE == "0A";
						if (isNewCode0A)
						{
							marginPledgeISINSC.NCCID = 11;
						}
						bool isNewCode0S = parameters.CNEWVALUE == "0S";
						if (isNewCode0S)
						{
							marginPledgeISINSC.NCCID = 10;
						}
					}
				}
				else
				{
					marginPledgeISINSC.CEXCHANGEDID = "0";
				}
			}
		}

		/// <summary>
		/// Sets CTMID on the current UCCSC row, or an empty string when the selection is cleared.
		/// </summary>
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

		/// <summary>
		/// Fills the two fixed code lists and binds them as the items sources of the primary and
		/// secondary code editors. Add appends to whatever the lists already hold.
		/// </summary>
		private void FillLookupSources()
		{
			this.mPrimaryCodes.Add("0I");
			this.mPrimaryCodes.Add("0W");
			this.mPrimaryCodes.Add("0X");
			this.PrimaryCodeSettings.ItemsSource = this.mPrimaryCodes;
			this.mSecondaryCodes.Add("90");
			this.mSecondaryCodes.Add("10W");
			this.SecondaryCodeSettings.ItemsSource = this.mSecondaryCodes;
		}

		/// <summary>
		/// Builds a request id of the form "&lt;current local time&gt;-&lt;GUID&gt;G", stores it in
		/// mRequestId and returns it.
		/// </summary>
		private string GenerateRequestId()
		{
			// DateTime.Now is formatted with the current culture's default date and time pattern,
			// so the prefix's layout depends on machine settings.
			this.mRequestId = string.Format("{0}-{1}", DateTime.Now, Guid.NewGuid().ToString() + "G");
			return this.mRequestId;
		}

		/// <summary>
		/// Runs only while a non-empty value is being typed. It starts a valid-date check for POA
		/// and POAREV instructions only.
		/// </summary>
		private void DtpDateOfExecution_Validate(object sender, ValidationEventArgs e)
		{
			bool isEmpty = string.IsNullOrWhiteSpace(Convert.ToString(e.Value));
			if (!isEmpty)
			{
				bool isChanging = e.UpdateSource == UpdateEditorSource.ValueChanging;
				if (isChanging)
				{
					// The exception behaviour and context info are set before the call starts, so
					// they are in place for the completion handler.
					bool isPOAInstruction = this.currInstructions == BelmeRa.Model.Masters.Instructions.POA || this.currInstructions == BelmeRa.Model.Masters.Instructions.POAREV;
					if (isPOAInstruction)
					{
						this.mExceptionBehaviourValue = ExceptionBehaviourValues.POA_VALID_DATE;
						this.mContextInfo = ContextInfo.POA_VALID_DATE;
						this._HelpersSrvClient.GetValidDateCompleted += this._HelpersSrvClient_GetValidDateCompleted;
						// The holding date of the current instruction is passed, not the value
						// being typed into this editor.
						this._HelpersSrvClient.GetValidDateAsync(this.mFirmSelection.SelectedFirmNumber, this.CurrPOAInstruction.DHOLDINGDATE, 10L, this.mExceptionBehaviourValue, User.Current, null);
					}
				}
			}
		}

		/// <summary>
		/// Validates the CM ID editor only while it is visible. While typing, a value is checked
		/// against mCMIDList when that list exists; otherwise a service check is started. On losing
		/// focus, the editor text is checked against the list.
		/// </summary>
		private void TxtCCMID_Validate(object sender, ValidationEventArgs e)
		{
			bool editorHidden = this.TxtCCMID == null || this.TxtCCMID.Visibility != Visibility.Visible;
			if (!editorHidden)
			{
				// A value that fails the string check clears the stored BOID and name. This branch
				// does not change e.IsValid itself.
				bool isInvalid = !MyValidationHelper.IsValidString(e, "");
				if (isInvalid)
				{
					bool hasInstruction = this.CurrPOAInstruction != null;
					if (hasInstruction)
					{
						this.CurrPOAInstruction.CCMIDBOID = string.Empty;
						this.CurrPOAInstruction.CCMIDNAME = string.Empty;
					}
				}
				else
				{
					// The value is provisionally accepted while it is being typed. It is only
					// rejected here if a loaded list lacks the value.
					bool isChanging = e.UpdateSource == UpdateEditorSource.ValueChanging;
					if (isChanging)
					{
						e.IsValid = true;
						bool noCMIDList = this.mCMIDList == null;
						if (noCMIDList)
						{
							// IsLoading is set before the asynchronous CM ID check starts. The
							// typed value and the exchange number, as a string, are sent.
							base.IsLoading = true;
							TransactionsSrvClient transactionsSrvClient = this._TransactionsSrvClient;
							string mobileNoOrCMID = Convert.ToString(e.Value);
							int exchangeNumber = this.GetExchangeNumber(this.CurrPOAInstruction.CEXCHANGEID);
							transactionsSrvClient.CheckCMIDDetailsAsync(mobileNoOrCMID, exchangeNumber.ToString(), null);
						}
						else
						{
							// Matching compares e.Value.ToString() exactly with CValueMember, so
							// case and whitespace differences count as a mismatch.
							bool valueNotInList = !this.mCMIDList.Any((ComboBoxData x) => x.CValueMember == e.Value.ToString());
							if (valueNotInList)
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
								// Any() has already confirmed a match, so FirstOrDefault cannot
								// return null here. The first matching entry supplies both the
								// BOID and the display name.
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
						// On losing focus, e.Text is compared instead of e.Value. With no list
						// loaded, the BOID and name are cleared without marking the value invalid.
						bool isLostFocus = e.UpdateSource == UpdateEditorSource.LostFocus;
						if (isLostFocus)
						{
							bool noCMIDList = this.mCMIDList == null;
							if (noCMIDList)
							{
								this.CurrPOAInstruction.CCMIDBOID = string.Empty;
								this.CurrPOAInstruction.CCMIDNAME = string.Empty;
							}
							else
							{
								// The same exact comparison against CValueMember is used as in the
								// typing branch.
								bool textNotInList = !this.mCMIDList.Any((ComboBoxData x) => x.CValueMember == e.Text);
								if (textNotInList)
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

		/// <summary>
		/// While a date is typed, asks the service to check the entry date. This happens only when
		/// the selected company's firm code is five characters after trimming and the instruction's
		/// file type is 4. For example, " AB123 " qualifies and "AB12" does not.
		/// </summary>
		private void DtpHoldingDate_Validate(object sender, ValidationEventArgs e)
		{
			bool isChanging = e.UpdateSource == UpdateEditorSource.ValueChanging;
			if (isChanging)
			{
				// Uses the firm code of the first company for which IsSelectedCompany is true. If
				// none matches, FirstOrDefault yields null and the whitespace check stops here.
				string firmCode = Data.Companies.Where(this.IsSelectedCompany).Select(POAInstructions.GetFirmCode).FirstOrDefault();
				bool hasFirmCode = !string.IsNullOrWhiteSpace(firmCode);
				if (hasFirmCode)
				{
					bool isFiveCharFirmCode = firmCode.Trim().Length == 5;
					if (isFiveCharFirmCode)
					{
						bool isFileType4 = this.CurrPOAInstruction.NFILETYPE == 4;
						if (isFileType4)
						{
							this._TransactionsSrvClient.CheckInstructionEntryDateAsync(this.CurrPOAInstruction.NFIRMNUMBER, Convert.ToDateTime(e.Value), firmCode, this.CurrPOAInstruction.NFILETYPE, null);
						}
					}
				}
			}
		}

		/// <summary>
		/// Validates only POAInstructionISINSC rows. Each rule applies only when its column is
		/// visible, so hiding a column turns its rule off.
		/// </summary>
		private void DgvISINView_ValidateRow(object sender, GridRowValidationEventArgs e)
		{
			POAInstructionISINSC poainstructionISINSC = e.Row as POAInstructionISINSC;
			bool noRow = poainstructionISINSC == null;
			if (!noRow)
			{
				// With the search panel open, the row is always accepted and no further rules run.
				bool isOpen = this.SearchPanel.IsOpen;
				if (isOpen)
				{
					e.IsValid = true;
					e.ErrorContent = null;
				}
				else
				{
					// The BOID and DP id checks return on the first failure, so a row missing both
					// reports only the BOID error.
					bool visible = this.Details.Columns["CCMIDBOID"].Visible;
					if (visible)
					{
						bool cmBOIDMissing = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CCMIDBOID));
						if (cmBOIDMissing)
						{
							e.IsValid = false;
							e.ErrorContent = ErrorMessage.Msg83292;
							return;
						}
					}
					bool visible2 = this.Details.Columns["CNSDLDPID"].Visible;
					if (visible2)
					{
						bool nsdlDPIDMissing = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CNSDLDPID));
						if (nsdlDPIDMissing)
						{
							e.IsValid = false;
							e.ErrorContent = ErrorMessage.Msg83335;
							return;
						}
					}
					// The payment rules apply to POA and POAREV instructions whose transfer reason
					// code is "11" or "14". For example, a POAREV instruction with code "14" is
					// checked, while code "12" falls through to the else branch.
					bool needsPaymentDetails = (this.currInstructions == BelmeRa.Model.Masters.Instructions.POA && (this.CurrPOAInstruction.CTRANSFERREASONCODE == "11" || this.CurrPOAInstruction.CTRANSFERREASONCODE == "14")) || (this.currInstructions == BelmeRa.Model.Masters.Instructions.POAREV && (this.CurrPOAInstruction.CTRANSFERREASONCODE == "11" || this.CurrPOAInstruction.CTRANSFERREASONCODE == "14"));
					if (needsPaymentDetails)
					{
						// These payment checks do not return. Every failing check overwrites
						// ErrorContent, so the last failure is the one shown. For example, a row
						// missing both the payment mode and the bank name reports only the
						// bank-name message.
						bool visible3 = this.Details.Columns["CINSTPAYMENTMODE"].Visible;
						if (visible3)
						{
							bool paymentModeMissing = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTMODE));
							if (paymentModeMissing)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83383;
							}
						}
						bool visible4 = this.Details.Columns["DINSTPAYMENTDATE"].Visible;
						if (visible4)
						{
							bool paymentDateMissing = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.DINSTPAYMENTDATE));
							if (paymentDateMissing)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83450;
							}
						}
						bool visible5 = this.Details.Columns["CINSTPAYMENTBANKAC"].Visible;
						if (visible5)
						{
							bool bankAccountMissing = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKAC));
							if (bankAccountMissing)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83504;
							}
						}
						// The length limits apply to trimmed text, and empty values are left to
						// the required check. For example, a 36-character bank account fails, and
						// 35 characters pass.
						bool visible6 = this.Details.Columns["CINSTPAYMENTBANKAC"].Visible;
						if (visible6)
						{
							bool hasBankAccount = !string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKAC));
							if (hasBankAccount)
							{
								// Limits in this block: bank account 35, bank name 100, branch
								// 100, transfer free text 150, cheque number 22.
								bool bankAccountTooLong = Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKAC).Trim().Length > 35;
								if (bankAccountTooLong)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83549;
								}
							}
						}
						bool visible7 = this.Details.Columns["CINSTPAYMENTBANKNAME"].Visible;
						if (visible7)
						{
							bool bankNameMissing = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKNAME));
							if (bankNameMissing)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83602;
							}
						}
						bool visible8 = this.Details.Columns["CINSTPAYMENTBANKNAME"].Visible;
						if (visible8)
						{
							bool hasBankName = !string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKNAME));
							if (hasBankName)
							{
								bool bankNameTooLong = Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKNAME).Trim().Length > 100;
								if (bankNameTooLong)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83645;
								}
							}
						}
						bool visible9 = this.Details.Columns["CINSTPAYMENTBANKBRANCH"].Visible;
						if (visible9)
						{
							bool bankBranchMissing = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKBRANCH));
							if (bankBranchMissing)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83698;
							}
						}
						bool visible10 = this.Details.Columns["CINSTPAYMENTBANKBRANCH"].Visible;
						if (visible10)
						{
							bool hasBankBranch = !string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKBRANCH));
							if (hasBankBranch)
							{
								bool bankBranchTooLong = Convert.ToString(poainstructionISINSC.CINSTPAYMENTBANKBRANCH).Trim().Length > 100;
								if (bankBranchTooLong)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83745;
								}
							}
						}
						bool visible11 = this.Details.Columns["CINSTPAYMENTTRANSFREE"].Visible;
						if (visible11)
						{
							bool freeTextMissing = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTTRANSFREE));
							if (freeTextMissing)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83806;
							}
						}
						bool visible12 = this.Details.Columns["CINSTPAYMENTTRANSFREE"].Visible;
						if (visible12)
						{
							bool hasFreeText = !string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTTRANSFREE));
							if (hasFreeText)
							{
								bool freeTextTooLong = Convert.ToString(poainstructionISINSC.CINSTPAYMENTTRANSFREE).Trim().Length > 150;
								if (freeTextTooLong)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83859;
								}
							}
						}
						bool visible13 = this.Details.Columns["CINSTPAYMENTCHEQUENUMBER"].Visible;
						if (visible13)
						{
							bool chequeNumberMissing = string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTCHEQUENUMBER));
							if (chequeNumberMissing)
							{
								e.IsValid = false;
								e.ErrorContent = ErrorMessage.Msg83922;
							}
						}
						bool visible14 = this.Details.Columns["CINSTPAYMENTCHEQUENUMBER"].Visible;
						if (visible14)
						{
							bool hasChequeNumber = !string.IsNullOrWhiteSpace(Convert.ToString(poainstructionISINSC.CINSTPAYMENTCHEQUENUMBER));
							if (hasChequeNumber)
							{
								bool chequeNumberTooLong = Convert.ToString(poainstructionISINSC.CINSTPAYMENTCHEQUENUMBER).Trim().Length > 22;
								if (chequeNumberTooLong)
								{
									e.IsValid = false;
									e.ErrorContent = ErrorMessage.Msg83965;
								}
							}
						}
					}
					else
					{
						// Rows outside the payment-reason case that pass the BOID and DP id checks
						// are explicitly marked valid.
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
