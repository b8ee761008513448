using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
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
    /// Members of AccountClosingTrfOnetoMany that its pieces use and that no piece declares: the
    /// controls the code-built view (AccountClosingTrfOnetoMany.Layout.cs) lacks, the state the pieces share, and the search helpers.
    /// </summary>
    public partial class AccountClosingTrfOnetoMany
    {
        #region Controls the pieces use that the view lacks
        internal TextEdit cd840799df8e20d149a7a1705a221cfef = new TextEdit();
        internal TextEdit c8dd26621649454dbf7b328f5926c86bc = new TextEdit();
        internal DateEdit dtClosureApprovalDate = new DateEdit();
        internal ComboBoxEdit cmbReason = new ComboBoxEdit();
        internal TextEdit ce4084df20b3b1b25f7de82521110b5e9 = new TextEdit();
        internal ComboBoxEdit cmbProductType = new ComboBoxEdit();
        internal TextEdit c30d9abacb8a30c983526bbb0c798f202 = new TextEdit();
        internal TextEdit txtHoldingValue = new TextEdit();
        internal TextEdit cdff317e68fd049d29695db7286208377 = new TextEdit();
        internal TextEdit txtLedgerBalance = new TextEdit();
        internal TextEdit txtCdslLedgerBalance = new TextEdit();
        internal TextEdit txtHoldingTotalValue = new TextEdit();
        internal TextEdit c2561f12b0cca02dea08f4097223eb9b3 = new TextEdit();
        internal ComboBoxEdit cmbTransferFilter = new ComboBoxEdit();
        internal ComboBoxEdit c66343cdd4574b454c23c56776531a239 = new ComboBoxEdit();
        internal RadioButton c51ad02796433b6a66c7cb815dec6516e = new RadioButton();
        internal RadioButton c84a17cacaa326c2c01217643361b51cf = new RadioButton();
        internal RadioButton c02bb43b1a3502fdd05831efc28313fad = new RadioButton();
        internal GridColumn c5e86187050be93e1ca25c198cfd9cf66 = new GridColumn();
        internal GridColumn cb53932661a11069d5239317d7e71df5e = new GridColumn();
        internal GridColumn c89ab20fda9df9d602898a8a18db02e69 = new GridColumn();
        internal GridColumn c52bfb5011c7939c9343e3aa5d64ce8af = new GridColumn();
        internal GridColumn c14bfc236f9f75291b741888b5e95fb0e = new GridColumn();
        internal BOEditControl cfd55087e7f3993e50a7d9234f15c7158 = new BOEditControl();
        internal CheckBox chkPendAll = new CheckBox();
        internal TextEdit txtFromAccountNo = new TextEdit();
        internal TextEdit txtToAccountNo = new TextEdit();
        internal CheckBox accBetweenBenf = new CheckBox();
        internal TextEdit txtDflBalType = new TextEdit();
        internal TextEdit txtDflClsRule = new TextEdit();
        internal RadioButton radBal = new RadioButton();
        internal RadioButton radTrxn = new RadioButton();
        internal DateEdit dpTransDate = new DateEdit();
        internal StackPanel StackPanel2 = new StackPanel();
        internal StackPanel SelfDetailsRow = new StackPanel();
        #endregion

        #region State the pieces share
        /// <summary>Closure mode of the screen (edit state, "DMAT", or a closure type).</summary>
        private string closureMode;
        /// <summary>Transfer-to client name as typed, the fallback when the service finds none.</summary>
        private string transferToClientName;
        /// <summary>Running row number of the instruction rows being built.</summary>
        private int rowNo;
        /// <summary>True while the instruction rows are being added.</summary>
        private bool addingNewRow;
        /// <summary>True when the loaded account has no holdings.</summary>
        private bool c2119e40cb0fb5aa1ecbee552523ba937;
        /// <summary>Last generated upload file name.</summary>
        private string tempFileName;
        /// <summary>Name of the file uploaded with the instruction.</summary>
        private string strFileName;
        private bool IsNewRow;
        private AcClsISINDetails lastSelectedItem;
        private ACTranfClientDetailsSC TransferClientDetails;
        private List<AcClsISINDetails> colTransferDetails;
        /// <summary>Callback lines written beside the holding CSV of a merger/demerger closure.</summary>
        private List<string> arlCDKCSV = new List<string>();
        /// <summary>Key of the help list being fetched: the list opens under it when it arrives.</summary>
        private string SearchIdentity;

        /// <summary>True when "pending all" is ticked.</summary>
        private bool IsChecked
        {
            get { return chkPendAll.IsChecked == true; }
        }

        /// <summary>The selected transaction type.</summary>
        private string TransactionType
        {
            get { return Convert.ToString(cboTransactionType.EditValue); }
        }

        private string TitleName
        {
            get { return Convert.ToString(WindowType); }
        }

        /// <summary>The parameters of the account being loaded.</summary>
        private ValueTuple<AcClsTranfOnetoOneParam> NavigationParameter
        {
            get { return new ValueTuple<AcClsTranfOnetoOneParam>(fnGetParameters()); }
        }

        private TransferDetailSource transferDetailDataSource
        {
            get { return new TransferDetailSource(this); }
        }

        /// <summary>The instruction (ISIN) rows of the screen as the CSV export reads them.</summary>
        private sealed class TransferDetailSource
        {
            private readonly AccountClosingTrfOnetoMany _screen;
            public TransferDetailSource(AccountClosingTrfOnetoMany vScreen) { _screen = vScreen; }
            public IEnumerable<AcClsISINDetails> Records
            {
                get { return (IEnumerable<AcClsISINDetails>)_screen.InstructionISIN ?? new List<AcClsISINDetails>(); }
            }
            public void GetDataSource(ref List<AcClsISINDetails> vList)
            {
                vList = Records.ToList();
            }
        }

        /// <summary>Form state compared with the toolbar's state.</summary>
        private enum ScreenType
        {
            View = (int)FormStates.IsIdeal
        }

        /// <summary>Messages of the screen; their values are not in the source (each is its key).</summary>
        private static class C2Resources
        {
            internal static class WC
            {
                internal static string GetString(string vKey) { return vKey; }
            }
        }
        #endregion

        #region Methods the pieces call
        private void ShowPageLoadAnimation()
        {
            IsLoading = true;
        }

        /// <summary>Loads the closing defaults (reason lists and combos); the completion ends the loading state.</summary>
        private void LoadNSDLComboEdit()
        {
            FngetAccountClosingTransferDetails();
        }

        private void StackPanelBOandNSDL_Info(bool vValue)
        {
            TxtDPID.IsEnabled = vValue;
            txtTransferTo.IsEnabled = vValue;
        }

        private void EnableControl()
        {
            dgvIsin.IsEnabled = true;
        }

        private void ReadOnlyDMAT(bool vReadOnly)
        {
            dgvIsinView.AllowEditing = !vReadOnly;
        }

        private void FocusNSDLDPId()
        {
            SetFocus(TxtDPID);
        }

        private bool DoValidate()
        {
            return ValidateForm() && ValidateBeforeSave();
        }

        /// <summary>Delete goes through the same save call; the toolbar's state tells the server to delete.</summary>
        private bool DoDelete()
        {
            return Save();
        }

        private void ShowSearch(List<NSDLDetailsSC> vList, string vText = null)
        {
            ShowHelp(vList, SearchIdentity, vText);
        }

        private void ShowSearch(List<ClientDetailsSC> vList, string vText = null)
        {
            ShowHelp(vList, SearchIdentity, vText);
        }

        private void ShowSearch(List<ACTranfClientDetailsSC> vList, string vText = null)
        {
            ShowHelp(vList, CConstantsSC.SearchClientBO, vText);
        }

        private void PopUp(List<ACTranfClientDetailsSC> vList, string vText)
        {
            ShowHelp(vList, CConstantsSC.SearchClientBO, vText);
        }

        private void ShowHelp(IList vList, string vIdentity, string vText = null)
        {
            SearchPanel.Initialize(vList, vIdentity, vText);
            SearchPanel.ShowSearchPanel();
        }

        private void TransferToPopUp(string vText)
        {
            SearchIdentity = nameof(AccountData.CCLIENTBOID);
            if (_ClientList != null)
            {
                ShowSearch(_ClientList, vText);
            }
            else
            {
                IsLoading = true;
                _HelpersSrvClient.GetClientListAsync(cboDP.SelectedFirmNumber, string.Empty, false);
            }
        }

        private void ShowISINHelp(string vIdentity)
        {
            if (_ClientList != null)
            {
                ShowHelp(_ClientList, vIdentity);
            }
            else
            {
                SearchIdentity = vIdentity;
                IsLoading = true;
                _HelpersSrvClient.GetClientListAsync(cboDP.SelectedFirmNumber, string.Empty, false);
            }
        }

        private void ShowContraDpHelp(string vIdentity)
        {
            if (_NSDLDetails != null)
            {
                ShowHelp(_NSDLDetails, vIdentity);
            }
            else
            {
                fnGetNSDLDetails(vIdentity);
            }
        }
        #endregion
    }
}

namespace BelmeRa.MastersRef
{
    /// <summary>Message keys of the masters service; their texts are not in the source (each is its own name).</summary>
    internal static class ResourceCSDL
    {
        internal const string MIS2100006 = nameof(MIS2100006);
    }
}
