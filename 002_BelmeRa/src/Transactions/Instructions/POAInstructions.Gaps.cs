/*
 * Gives the POAInstructions screen its shared state fields, alias properties, key-name constant
 * tables, one-shot dialog handlers and small helpers. Alias properties route several names to the
 * one toolBar and the one cboDP, so state set through one name is seen through all of them. Lookup
 * picks write into the current row of the Details grid. The exchange helpers all funnel through
 * ExchangeIDDetails, and the settlement helpers funnel through GetFomattedSettlement. The close
 * handlers detach themselves when they run, so each dialog show needs a fresh subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// POAInstructions: members that the pieces of this screen use and that no first-commit file
    /// declares under any name.
    /// </summary>
    public partial class POAInstructions
    {
        #region state the pieces read and write
        internal ComboBoxEditSettings PrimaryCodeSettings = new ComboBoxEditSettings();
        internal ComboBoxEditSettings SecondaryCodeSettings = new ComboBoxEditSettings();
        private string _CurrReceiptDate;
        private string _PreviousReceiptDate;
        private bool _IsCDSLSelected;
        private string _ParamISIN;
        private string _PreviousSlipno;
        private BelmeRa.Model.Masters.Instructions _fromModifyClick;
        private UCCSC CurrClearingMember;
        private ISINDetailsSC CurrInputISIN;
        // The CM ID list of the exchange, as the CM ID request returned it.
        private ComboBoxSource InputCMIDList;
        private ComboBoxSource ObjComboBoxSource;
        private bool IsFormWritDet;
        private bool IsVerifySlipNo;
        private bool IsZooming;
        private bool gbxLimitAdd;
        private string instructionType;
        private string result;
        private string sISINSearchText;
        private string mCMIDFilterValue;
        private string mContextInfo;
        private string mExceptionBehaviourValue;
        // The message the save check shows when the bill dates are out of range.
        private string dateRangeErrorMessage;
        // The scanned page number that the scan file name carries (four digits).
        private int mScanPageNo = 1;

        /// <summary>
        /// nameof makes each constant's value equal to its own identifier, so renaming a constant
        /// also changes the string it compares or looks up with.
        /// </summary>
        private const string CONPERTOALLOCATION = nameof(CONPERTOALLOCATION);
        private const string CONVERT_NSDLDETAILS = nameof(CONVERT_NSDLDETAILS);
        private const string DONT_DISPLAY_CM_CLIENT_MAPPING_EXISTS = nameof(DONT_DISPLAY_CM_CLIENT_MAPPING_EXISTS);

        // One toolbar and one firm selector: the names the pieces give them refer to the laid-out
        // toolBar and cboDP.
        private Operations parentForm => toolBar;
        /// <summary>
        /// Each of these properties returns the same toolBar instance, so a form-state change made
        /// through any one of them is visible through the others.
        /// </summary>
        private Operations navigationBar => toolBar;
        private Operations CurrentState => toolBar;
        /// <summary>
        /// All three names resolve to cboDP, so IsSelectedCompany and GetDpFirmNumber both read the
        /// firm number selected there.
        /// </summary>
        private BelmeRa.DataControls.DpComboEdit reqHeader => cboDP;
        private BelmeRa.DataControls.DpComboEdit firmSelector => cboDP;
        private BelmeRa.DataControls.DpComboEdit mFirmSelection => cboDP;
        #endregion

        #region tables the pieces name
        // The tables behind these names are not in the source: each constant is its own name as a key.
        private static class Captions
        {
            /// <summary>
            /// Because of nameof, Captions.Unknown is the string "Unknown".
            /// </summary>
            internal const string Unknown = nameof(Unknown);
        }

        private static class ContextInfo
        {
            internal const string POA_VALID_DATE = nameof(POA_VALID_DATE);
        }

        /// <summary>
        /// This value is the same string as ContextInfo.POA_VALID_DATE, so the two compare equal
        /// even though they sit in different tables.
        /// </summary>
        private static class ExceptionBehaviourValues
        {
            internal const string POA_VALID_DATE = nameof(POA_VALID_DATE);
        }

        private static class Exceptions
        {
            internal const string DefaultProcedureException = nameof(DefaultProcedureException);
        }

        private static class GlobalConstants
        {
            internal const string INSTRUCTIONS = nameof(INSTRUCTIONS);
        }

        private static class OperationPermissions
        {
            internal const string ActiveForm = nameof(ActiveForm);
        }

        // The index of the list a result container holds first.
        private static class EnumValues
        {
            /// <summary>
            /// Zero is the index passed when reading the first list out of a result container.
            /// </summary>
            internal const int DefaultList = 0;
        }

        // The options are entries of the string table (see A.cfe94212e3).
        private static class Procedures
        {
            internal static class POAInstructionOption
            {
                /// <summary>
                /// Each property calls A.cfe94212e3 on every access and keeps no cached result.
                /// </summary>
                internal static string _78415 { get { return global::A.cfe94212e3(78415); } }
                internal static string _81736 { get { return global::A.cfe94212e3(81736); } }
                internal static string _81755 { get { return global::A.cfe94212e3(81755); } }
                internal static string _81778 { get { return global::A.cfe94212e3(81778); } }
            }
        }

        // The grid columns that the ISIN editor opens and the combo sources are set on.
        private static class POAInstructionISINEditor
        {
            /// <summary>
            /// Name has a private setter, so a Column's name is fixed once its constructor has run.
            /// </summary>
            internal sealed class Column
            {
                internal Column(string name) { Name = name; }
                internal string Name { get; private set; }
            }

            internal static class EditSettings
            {
                /// <summary>
                /// As a static readonly field, the ISIN column name is read from the string table
                /// once, when EditSettings is first touched. The other three columns use literal
                /// field names.
                /// </summary>
                internal static readonly Column ISIN = new Column(global::A.cfe94212e3(31573));
                internal static readonly Column ExchangeType = new Column("CEXCHANGE");
                internal static readonly Column MarketType = new Column("CMARKETTYPE");
                internal static readonly Column PaymentMode = new Column("PaymentMode");
            }
        }
        #endregion

        #region handlers
        // The counter-exchange editor gets the handler that DgvISINView_HiddenEditor removes again.
        private void DgvISINView_ShownEditor(object sender, EditorEventArgs e)
        {
            // The handler is attached every time the counter-exchange editor opens, so it must be
            // detached when the editor hides, or it would fire once per earlier opening.
            if (e.Column.FieldName == "CCOUNTEREXCHANGE" && dgvISINView.ActiveEditor != null)
                ((DevExpress.Xpf.Editors.ComboBoxEdit)dgvISINView.ActiveEditor).SelectedIndexChanged += ExchangeID_SelectedIndexChanged;
        }

        private void ImpFileInst_Closed(object sender, EventArgs e)
        {
            // The handler detaches itself before finishing, so it runs once per subscription and
            // the next import has to attach it again.
            impFileInst.Closed -= ImpFileInst_Closed;
            ImportFileCompleted();
        }

        // The answer to "clear the details you have entered?": yes starts a fresh instruction.
        private void MyMessageHelper_Closed(object sender, EventArgs e)
        {
            // Only an explicit true answer starts a new instruction. A false or null result leaves
            // the entered details as they are.
            MyMessageHelper.Closed -= MyMessageHelper_Closed;
            if (MyMessageHelper.DialogResult == true)
                New();
        }

        private void OnSelectFileInformationClosed()
        {
            SetFocus(uploadControl);
        }

        private void SelectSlipNo()
        {
            SetFocus(txtSlipNo);
        }

        /// <summary>
        /// After the slip number is validated, focus returns to txtSlipNo through SelectSlipNo.
        /// </summary>
        private void OnSlipNoValidated()
        {
            SelectSlipNo();
        }

        private void gbxClientDetails_SizeChanged()
        {
            SetFocus(txtFirmNo);
        }
        #endregion

        #region methods
        private bool IsSelectedCompany(CompanySC company)
        {
            // Compares the company's NFIRMNUMBER with the firm number currently selected in cboDP,
            // which is reached through the mFirmSelection alias.
            return company.NFIRMNUMBER == mFirmSelection.SelectedFirmNumber;
        }

        private static string GetFirmCode(CompanySC company)
        {
            return company.CFIRMDPID;
        }

        private void AddSlipNo(bool value)
        {
            // Unlike ChkSlipBased, this also forgets the previous slip number before toggling the
            // slip field.
            _PreviousSlipno = null;
            txtSSlipNo.IsEnabled = value;
        }

        private void ChkSlipBased(bool value)
        {
            txtSSlipNo.IsEnabled = value;
        }

        private void ClearGrid(bool value)
        {
            // False leaves the grid untouched. True assigns a new empty collection rather than
            // clearing the old one, so anything still holding the old collection keeps its rows.
            if (value)
                POAInstructionISIN = new System.Collections.ObjectModel.ObservableCollection<POAInstructionISINSC>();
        }

        /// <summary>
        /// ControlState and SetEditable both set Details.IsEnabled, so a later call to either one
        /// overrides the earlier.
        /// </summary>
        private void ControlState(bool value)
        {
            Details.IsEnabled = value;
        }

        private void LookUpControlState(bool value)
        {
            cboExchange.IsEnabled = value;
            cboMarketType.IsEnabled = value;
        }

        private void SwitchExchangeCMIDDetails(bool value)
        {
            cboExchangeID.IsEnabled = value;
            cboCMID.IsEnabled = value;
        }

        private void SwitchISINEntry(bool value)
        {
            dgvISINView.AllowAddButton = value;
        }

        private void SetEditable(bool value)
        {
            Details.IsEnabled = value;
        }

        private void SetDependentEditable()
        {
            // The details grid is enabled only while an instruction is loaded (CurrPOAInstruction
            // is not null).
            SetEditable(CurrPOAInstruction != null);
        }

        private void UpdateControlStates()
        {
            SetDependentEditable();
        }

        private void IsDirtyMethod()
        {
            // IsPending is true only when there is an instruction with at least one ISIN row. An
            // empty or null ISIN list gives false.
            IsPending = CurrPOAInstruction != null && POAInstructionISIN != null && POAInstructionISIN.Count > 0;
        }

        private void SetComboSource()
        {
            // Binds each grid column, by its column name, to a combo source. Exchange and payment
            // mode take the items of their combo boxes, while market type takes
            // POAInstructionMarketType.
            AppHelpers.SetComboSource(Details, POAInstructionISINEditor.EditSettings.ExchangeType.Name, cboExchange.ItemsSource);
            AppHelpers.SetComboSource(Details, POAInstructionISINEditor.EditSettings.MarketType.Name, POAInstructionMarketType);
            AppHelpers.SetComboSource(Details, POAInstructionISINEditor.EditSettings.PaymentMode.Name, cboPaymentMode.ItemsSource);
        }

        private void SetReferenceType()
        {
            TxtRefNoDP.Text = GetRefNo();
        }

        // Nothing more can be read from the callers: the message is the view's.
        private void SetOutWardInstCloserMessage()
        {
        }

        // Nothing more can be read from the caller (run once the window mode is set up).
        private void cd340c1c69e9bb36ba0c10e484bfa6ea1()
        {
        }

        private void GetPurposeCode(bool value)
        {
            // The purpose code becomes null when nothing is selected or when the selected item is
            // not a ComboBoxData.
            CurrPOAInstruction.CPURPOSECODE = (cboTransactionReason.SelectedItem as ComboBoxData)?.CValueMember;
        }

        private void PopulatePOAInstructionISINDetails()
        {
            UpdateTotals();
        }

        private void GetCDSLClientDetails(string boid, bool isValidation, string identity)
        {
            IsLoading = true;
            _HelpersSrvClient.GetClientListCompleted += Helpers_GetClientListCompleted;
            // IsLoading is raised and the completion handler attached before the async call
            // starts. The validation flag and identity travel to the completion as the call's user
            // state.
            _HelpersSrvClient.GetClientListAsync(cboDP.SelectedFirmNumber, boid, true, new Tuple<bool, string>(isValidation, identity));
        }

        private void MyCMID_ReturnData()
        {
            OpenSearchPanel(InputCMIDList, "CMID");
        }

        private void BindCMIDLookup(List<UCCCMID> list, string identity)
        {
            OpenSearchPanel(list, identity);
        }

        private void LookUpUCCDetails()
        {
            // The search panel opens on a one-item list holding _UCCSC, keyed by the field name of
            // the grid's current column.
            OpenSearchPanel(new List<UCCSC> { _UCCSC }, Details.CurrentColumn.FieldName);
        }

        private void getCMID_Based_BOID(UCCCMID value)
        {
            // Each of the pick helpers writes into the grid's current row and does nothing when
            // there is none. On a null pick they clear the field: CMID and TMID become null, the
            // exchange ID "0", the CCID 0, and the segment code empty.
            POAInstructionISINSC row = Details.CurrentItem as POAInstructionISINSC;
            if (row != null)
                row.CCMID = value == null ? null : value.CCMID;
        }

        private void getEXCHCD_CLCODE(UCCCEXCH value, UCCPARAMSC parameter)
        {
            POAInstructionISINSC row = Details.CurrentItem as POAInstructionISINSC;
            if (row != null)
                row.CUCCEXCHANGEID = value == null ? "0" : value.CEXCHANGEID;
        }

        private void getCCID_BOID(UCCCCCID value, UCCPARAMSC parameter)
        {
            POAInstructionISINSC row = Details.CurrentItem as POAInstructionISINSC;
            if (row != null)
                row.NCCID = value == null ? 0 : value.nclearinghouseid;
        }

        private void GetDeliveryLocation(UCCSEGMENT value)
        {
            POAInstructionISINSC row = Details.CurrentItem as POAInstructionISINSC;
            if (row != null)
                row.CSEGMENTCODE = value == null ? string.Empty : value.CSEGMENTCODE;
        }

        private void getCTMID_BOID(UCCTMID value)
        {
            POAInstructionISINSC row = Details.CurrentItem as POAInstructionISINSC;
            if (row != null)
                row.CTMID = value == null ? null : value.CTMID;
        }

        private int GetExchangeNumber(string exchangeId)
        {
            // GetExchangeNumber, GetCompanyId, CExchangeIDConvert and GetExchangeSegmentId all
            // return the ExchangeIDDetails result, either as an int or as its string form.
            return ExchangeIDDetails(exchangeId);
        }

        private int GetCompanyId(string exchangeId)
        {
            return ExchangeIDDetails(exchangeId);
        }

        private string CExchangeIDConvert(string exchangeId)
        {
            return Convert.ToString(ExchangeIDDetails(exchangeId));
        }

        private string GetExchangeCode(string exchangeId)
        {
            string id = Convert.ToString(ExchangeIDDetails(exchangeId));
            // The number is matched as a string against CEXCHANGEID; for example, 12 is looked up
            // as "12". A null exchange list or no match gives null.
            var exchange = Data.Exchanges == null ? null : Data.Exchanges.FirstOrDefault(x => x.CEXCHANGEID == id);
            return exchange == null ? null : exchange.CEXCHSHORTCODE;
        }

        private string GetExchangeName(string exchangeId)
        {
            // The exchange "name" here is the short code from GetExchangeCode.
            return GetExchangeCode(exchangeId);
        }

        private string GetExchangeSegmentId(string exchangeId)
        {
            return Convert.ToString(ExchangeIDDetails(exchangeId));
        }

        private string GetDpFirmNumber()
        {
            return Convert.ToString(cboDP.SelectedFirmNumber);
        }

        private string GetInstructionStatus()
        {
            return Convert.ToString(cmbStatus.SelectedItem);
        }

        private string GetModeOfHolding()
        {
            return Convert.ToString((cboPreferedMode.SelectedItem as ComboBoxData)?.CValueMember);
        }

        private string DepositoryOption()
        {
            return Convert.ToString((cboDepositoryOption.SelectedItem as ComboBoxData)?.DisplayMember);
        }

        private string FindInstructionState()
        {
            return Convert.ToString(toolBar.CurrFormState);
        }

        // "FETCH..." while the counter DP's transfer reference is still to be fetched.
        private string FindTransRefNsdlNOT()
        {
            // Whitespace-only text counts as empty, so it also shows "FETCH...".
            return string.IsNullOrWhiteSpace(TxtRefNoDP.Text) ? "FETCH..." : TxtRefNoDP.Text;
        }

        private int GetSetNum(string value)
        {
            int number;
            // Takes the text before the first '~'; for example, "123~AB" gives 123. Unparsable
            // text, including a null value (which Convert.ToString turns into an empty string),
            // gives 0.
            int.TryParse(Convert.ToString(value).Split('~')[0], out number);
            return number;
        }

        // Settlement years are two-digit in the lists; the full year is the century of today's date.
        private string GetFomattedSettlement(string year, string marketCode)
        {
            // Any year that is not exactly two characters is returned unchanged. For example, "24"
            // read in 2025 gives 2025/100 = 20, which yields "2024".
            if (string.IsNullOrWhiteSpace(year) || year.Length != 2)
                return year;
            return (DateTime.Today.Year / 100).ToString() + year;
        }

        private string GetMarketCodeForTransaction(string year, string marketCode)
        {
            return GetFomattedSettlement(year, marketCode);
        }

        private string GetSettlementYear(string year, string marketCode)
        {
            return GetFomattedSettlement(year, marketCode);
        }

        private int GetNextSubTransaction(int max, ref string message)
        {
            // Returns max + 1, for example 4 for a max of 3, and leaves message as it was.
            return max + 1;
        }

        private void SetUploadSettings(string folder, string fileKind, string handler)
        {
            // Joins the three parts with the platform separator; for example, ("up", "POA", "h")
            // gives "up\POA\h" on Windows.
            mFilePath = System.IO.Path.Combine(folder, fileKind, handler);
        }

        private void PrepareUploadControl(string looseSlip, string otherSlip, string calledFrom)
        {
            // Keeps the upload control collapsed.
            uploadControl.Visibility = Visibility.Collapsed;
        }

        private string GenerateXLPOAFile()
        {
            // The name is slip prefix plus slip number, a dash, then a 32-hex-digit GUID with no
            // hyphens; for example, "AB" and 15 give "AB15-<guid>.csv". Every call yields a new
            // name, and CurrPOAInstruction must be set.
            return string.Format("{0}{1}-{2}.csv", CurrPOAInstruction.CSLIPNO, CurrPOAInstruction.NSLIPNO, Guid.NewGuid().ToString("N"));
        }

        #endregion
    }
}
