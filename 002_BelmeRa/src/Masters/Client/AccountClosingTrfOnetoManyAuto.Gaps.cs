/*
 * Declares editor, grid, button and panel controls as fields that exist from construction, the
 * state fields the closing screen's methods share, and a set of small helpers. Most helpers
 * forward. They enable or focus groups of controls, read the confirmation mode from its combo, and
 * build the one-to-many closing parameter with an option filled in. One opens the NSDL DP help,
 * either at once from the cached collection or, while that is still null, by setting the loading
 * state and asking the helper service for the list. Saving and deleting both end in
 * SaveAccountData and return its result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Members of AccountClosingTrfOnetoManyAuto that its pieces use and that no piece declares:
    /// the controls the code-built view (AccountClosingTrfOnetoManyAuto.ControlsAndLayout.cs) lacks, the state the pieces share, and
    /// the small helpers they call.
    /// </summary>
    public partial class AccountClosingTrfOnetoManyAuto
    {
        #region Controls the pieces use that the view lacks
        /// <summary>
        /// Each control is built by its field initializer, so these fields never read as null
        /// unless something reassigns them.
        /// </summary>
        internal GridColumn colQuantity = new GridColumn();
        internal ComboBoxEdit cmbConfirmationModeIntC = new ComboBoxEdit();
        internal DateEdit dtNOD = new DateEdit();
        internal ComboBoxEdit cmbInstructionTypeC = new ComboBoxEdit();
        internal CheckBox chkAll = new CheckBox();
        internal CheckBox chkDelAll = new CheckBox();
        internal TextEdit txtToClientBoid = new TextEdit();
        internal DateEdit dtpExecutionDate = new DateEdit();
        internal TextEdit lbeToClientName = new TextEdit();
        internal ComboBoxEdit cboClosureType = new ComboBoxEdit();
        internal CheckBox chkSelectAll = new CheckBox();
        internal CheckBox cboInstruction = new CheckBox();
        internal StackPanel gPledgedISIN = new StackPanel();
        internal StackPanel gUnPledgedISIN = new StackPanel();
        internal GridColumn GridColumn7 = new GridColumn();
        internal GridColumn GridColumn8 = new GridColumn();
        internal GridColumn GridColumn9 = new GridColumn();
        internal GridColumn CustomHolding = new GridColumn();
        internal CheckBox cboOffMrkt = new CheckBox();
        internal ComboBoxEdit lkpTransferTypeSettings = new ComboBoxEdit();
        internal ComboBoxEdit cboReasonCode = new ComboBoxEdit();
        internal TextEdit CustomclcBenDetails = new TextEdit();
        internal TextEdit CustomDisOpen = new TextEdit();
        internal GridColumn CustomInvestmentValue = new GridColumn();
        internal GridColumn CustomDescription = new GridColumn();
        internal GridColumn CustomAvailableBalance = new GridColumn();
        internal ComboBoxEdit cboToBOType = new ComboBoxEdit();
        internal GridControl gdAc10TransferList = new GridControl();
        internal MyTableView gdAc10TransferListView = new MyTableView();
        internal RadioButton rbtnDpId = new RadioButton();
        internal RadioButton rbtnPhysical = new RadioButton();
        internal CheckBox txBdp = new CheckBox();
        internal TextEdit lblisclosebanlance = new TextEdit();
        internal TextEdit lblisclosebankcdslbanbalance = new TextEdit();
        internal TextEdit txtAvailHoldingReason = new TextEdit();
        internal ComboBoxEdit cboAccountType = new ComboBoxEdit();
        internal Button RefreshBO = new Button();
        internal Button RefreshLink = new Button();
        internal Button dwgLinkUDTISIN = new Button();
        internal Button btnAdd = new Button();
        internal Button btnEdit = new Button();
        internal Button btnRemove = new Button();
        internal TextEdit nSEHoldingCLValuetxt = new TextEdit();
        internal TextEdit txtNSEISINPendingQty = new TextEdit();
        internal TextEdit txtSourceDpid = new TextEdit();
        internal StackPanel pnlIsinEntry = new StackPanel();
        internal ComboBoxEdit cmbConsulatCM = new ComboBoxEdit();
        internal ComboBoxEdit cmbReason = new ComboBoxEdit();
        internal ComboBoxEdit grdTransferBOID = new ComboBoxEdit();
        internal RadioButton rdHLDGNSECM = new RadioButton();
        internal RadioButton rdHLDGBSECM = new RadioButton();
        internal DateEdit dtExecDate = new DateEdit();
        internal ComboBoxEdit cmbTrnFlag = new ComboBoxEdit();
        internal Button btnPOABoFetch = new Button();
        internal TextEdit txtPOABOID = new TextEdit();
        internal TextEdit txtHNetRate = new TextEdit();
        internal TextEdit txtValueAtCost = new TextEdit();
        internal ComboBoxEdit cmbFlag = new ComboBoxEdit();
        internal DateEdit dtTransferFr = new DateEdit();
        internal TextEdit td01 = new TextEdit();
        internal TextEdit txtBoLedrBal = new TextEdit();
        internal TextEdit txtCDSLLedrBal = new TextEdit();
        internal BOEditControl BOEditControl = new BOEditControl();
        #endregion

        #region State the pieces share
        /// <summary>Transfer-to client name as typed, the fallback when the service finds none.</summary>
        private string _NameChecking;
        private string _TransferTo;
        private ComboBoxSource _NSDLDPID;
        private int _NSubTransaction;
        private bool isValidForm;
        private string currentFormCaption;
        private WindowType type;
        private string _PrevClient;
        private string strPoaBo;
        private AcClsISINDetails objISINDetails;
        private List<string> accountnos;
        private bool isAddingNewRow;
        private bool isviewnullbo;
        private bool _IsRetainGridCurrentCell;
        /// <summary>True once the save confirmation was accepted.</summary>
        private bool c2119e40cb0fb5aa1ecbee552523ba937;
        private List<string> _transferTypeList;
        private List<AcTransferReasonSC> filteredReasonCodes;
        /// <summary>The BO accounts found for the entered client.</summary>
        private List<ACTranfClientDetailsSC> _ClientDetailsList;
        private List<AccloseOnetoManyNommineeGridDetailsSC> _NomineeGridDetailsList;
        private AccloseOnetoManyNommineeGridDetailsSC _AccountDetailsMessage = new AccloseOnetoManyNommineeGridDetailsSC();
        /// <summary>
        /// Until assigned, this holds AutoYN.No, the enum's zero value.
        /// </summary>
        private AutoYN CAutoYN;

        /// <summary>The form type of the screen (its window type).</summary>
        private WindowType intFormType
        {
            // Each read returns _CurrentWindow as it is at that moment, so a later change to the
            // window type shows through here.
            get { return _CurrentWindow; }
        }

        /// <summary>The ISIN row being edited.</summary>
        private AcClsISINDetails ClosingTransferData
        {
            // The "as" cast gives null when the grid has no current row or its current item is not
            // an AcClsISINDetails, so callers must check for null before using the row.
            get { return dgvIsin.CurrentItem as AcClsISINDetails; }
        }

        /// <summary>
        /// No is 0 and Yes is 1, so a default-initialized AutoYN field starts as No.
        /// </summary>
        private enum AutoYN
        {
            No,
            Yes
        }

        /// <summary>Keys of the combo sources; their values are not in the source (each is its own name).</summary>
        internal static class ComboArryConstants
        {
            /// <summary>
            /// nameof makes each key the identifier's own text, so renaming a constant here also
            /// changes the key looked up in the combo sources.
            /// </summary>
            internal const string CONFIRMATIONMODE = nameof(CONFIRMATIONMODE);
            internal const string CONFIRMATIONMODEOFFMARKET = nameof(CONFIRMATIONMODEOFFMARKET);
            internal const string INSTRUCTIONTYPE = nameof(INSTRUCTIONTYPE);
        }
        #endregion

        #region Methods the pieces call
        /// <summary>
        /// Replaces the transfer type list with a new empty one and drops any earlier entries;
        /// before the first call the field is null.
        /// </summary>
        private void Init()
        {
            _transferTypeList = new List<string>();
        }

        /// <summary>
        /// The BO id, DP id, transfer-to and reason code boxes are switched together, so they are
        /// always left in the same enabled state.
        /// </summary>
        private void ToggleEnable(bool vValue)
        {
            txtBoid.IsEnabled = vValue;
            txtDPID.IsEnabled = vValue;
            txtTransferTo.IsEnabled = vValue;
            txtReasonCode.IsEnabled = vValue;
        }

        /// <summary>
        /// Switches the holding grid and the ISIN grid together with the same flag.
        /// </summary>
        private void selectpol(bool vValue)
        {
            dgvHoldingList.IsEnabled = vValue;
            dgvIsin.IsEnabled = vValue;
        }

        private void rdSetInstHolding()
        {
        }

        private void Redirect()
        {
            // Only moves the keyboard focus to the BO id box; no value is changed.
            SetFocus(txtBoid);
        }

        private void ResetDPID()
        {
            // Only moves focus to the DP id box; no value is cleared here.
            SetFocus(txtDPID);
        }

        private string GetConfirmationMode()
        {
            // Convert.ToString turns a null EditValue into an empty string, so when no mode is
            // chosen the caller gets "" rather than null.
            return Convert.ToString(cmbConfirmationModeIntC.EditValue);
        }

        private AcClsTranfOnetoOneParam GetAcCloseOneToManyFlag(string vOption)
        {
            // Takes the parameter built by the parameterless overload and sets only its ICOPTION.
            // For example, passing "X" returns that parameter with ICOPTION equal to "X" and every
            // other field as the overload set it.
            AcClsTranfOnetoOneParam param = GetAcCloseOneToManyFlag();
            param.ICOPTION = vOption;
            return param;
        }

        private string GetAllBoMessages()
        {
            // Returns the CFILENAME field of the account-details message object rather than
            // building a message here.
            return GetAccountDetailsMessage().CFILENAME;
        }

        private void grdEditGrid_CBO_IDSelection(string vIdentity)
        {
            // The help list is fetched once and then reused. When the collection is already loaded
            // the search panel opens at once under vIdentity.
            if (_NSDLDetailsCollection != null)
            {
                ShowSearchControls(_NSDLDetailsCollection, vIdentity);
            }
            else
            {
                // With no collection yet, the loading state is raised and the DP list for the firm
                // selected in cmbFirm is requested asynchronously with an empty filter, so the
                // list opens only when that reply is handled, not in this call.
                IsLoading = true;
                _HelpersSrvClient.GetNSDLDPDetailsAsync(cmbFirm.SelectedFirmNumber, string.Empty, false);
            }
        }

        /// <summary>Saves the instruction; true when the save was sent.</summary>
        private bool c89b219cd431a220a652bd843a7d3ffbc()
        {
            // Returns SaveAccountData's result unchanged.
            return SaveAccountData();
        }

        private void SaveConfirmation_Closed(object sender, EventArgs e, string vFormState)
        {
            // A new SaveConfirmationClosedState is built for each close, with this screen as owner
            // and the given form state, and it receives the original sender and event args.
            new SaveConfirmationClosedState
            {
                Owner = this,
                saveFormState = vFormState
            }.OnConfirmationClosed(sender, e);
        }

        /// <summary>Delete goes through the same save call; the toolbar's state tells the server to delete.</summary>
        private bool DeleteFunc()
        {
            // Uses the same call as saving, so any change to SaveAccountData also changes delete.
            return SaveAccountData();
        }
        #endregion
    }
}
