using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Members of IssueInstructionBook that its pieces use and no first-commit file declares under any
    /// name (the pieces are several versions of the screen). Written from their callers; where nothing
    /// more can be read from the name and the callers, the body is the plainest one.
    /// </summary>
    public partial class IssueInstructionBook
    {
        /// <summary>Identities of the search panel; their values are not in the source (each is its own name).</summary>
        internal static class L
        {
            internal static class SearchPanels
            {
                internal const string Identity_Return = nameof(Identity_Return);
                internal const string Identity_Issue = nameof(Identity_Issue);
            }

            internal static class MessageBox
            {
                internal const string YesNo = nameof(YesNo);
            }
        }

        // The other versions' names of the one slip-book grid and the first book number box that the view lays out.
        private DevExpress.Xpf.Grid.GridControl grVw_SlipDetails => dgvSlipDetails;
        private DevExpress.Xpf.Grid.GridControl _dgvSlipDetails => dgvSlipDetails;
        private MySimpleSearchEdit TxtBookNoFrom => txtBookNoFrom;
        // Likewise for the firm, book type and instruction type combos and the client, POA and branch boxes.
        private DataControls.DpComboEdit cmbFirm => cboDP;
        private DataControls.DpComboEdit _DpComboEdit => cboDP;
        private DevExpress.Xpf.Editors.ComboBoxEdit cbo_BookType => cboBookType;
        private DevExpress.Xpf.Editors.ComboBoxEdit _cbBookType => cboBookType;
        private DataControls.InstructionsTypeEdit cmbInstype => CboInstType;
        private DataControls.InstructionsTypeEdit _instructionsType => CboInstType;
        private MySimpleSearchEdit _sseClient => txtClientID;
        private MySimpleSearchEdit _ssePoa => txtPOAID;
        private MySimpleSearchEdit _sseBranch => txtBranchID;

        #region Fields read by the pieces

        private string CFormPoaWise;
        private int NoOfInstuctionBooks;
        private bool SlipDetailSelected;
        private bool StatusValidated;
        private double _UtilizationChart;
        private string _dtDate;
        private bool b_UpdatingBranch;
        private int iSelectedBranchID;

        // Names of the other versions of the screen that have no readable counterpart.
        private ComboBoxSource c9057628ae091dc7c5d7534f95aafd294;
        private bool cb37783644e31d7fce9e4924ec81dce2f;
        private bool ce37c5470ebff16ee26512881d7e68105;
        private System.Windows.Controls.Control cf91cb6d676e78d09a91762a49731a7a9;

        // Parts of another version's view that Dispose releases; this screen's view does not hold them.
        private object AccountHeader;
        private object AccountLayout;
        private object BookDetailsGroup;
        private object BookNos;
        private object BranchLayout;
        private object BranchToClientHeader;
        private object ClientLayout;
        private object Header1;
        private object InstructionTypeGroup;
        private object LooseSlipsHeader;
        private object MainLayout;
        private object MyMessage;
        private object POALayout;
        private object SaveChanges;
        private object SettlementCycle;
        private object SlipDetailVisibilityconverter;
        private object SlipDetailsHeader;
        private object SlipDetailsPanel;
        private object SlipNoList;
        private string Warning;
        private string WatermarkText;

        #endregion

        #region Methods the pieces call

        /// <summary>Binds the navigator's current record as the master record of the form.</summary>
        private void BindCurrentItem(bool vIsLoadIndata)
        {
            IssueInstructionMst = navigator.GetCurrentItem<IssueInstructionMstSC>();
        }

        /// <summary>Binds a slip book row of the grid as the book being shown.</summary>
        private void SlipDetailsBinding(IssueInstructionBookSC vBook, bool vIsLoadIndata)
        {
            IssueInstructionBookSC = vBook;
        }

        private void DisplaySlipDetails(IssueInstructionBookSC vBook, bool vIsLoadIndata)
        {
            SlipDetailsBinding(vBook, vIsLoadIndata);
        }

        /// <summary>Clears the book shown in the form before loaded details are displayed.</summary>
        private void IssueInstructionBook_Clear(bool vClearMaster)
        {
            IssueInstructionBookSC = null;
            if (vClearMaster)
                IssueInstructionMst = null;
        }

        /// <summary>Requests the instruction book details of one holder (a client BO ID or a POA ID) of the selected firm.</summary>
        private void GetClientSlipIssueDetails(bool vIsLoadIndata, string vHolderID)
        {
            IssueInstructionBookParam Param = new IssueInstructionBookParam()
            {
                infirmnumber = Company.IsMultiDP ? 0 : _DpComboEdit.SelectedFirmNumber,
                icmultipledp = Company.Parameters.CMultipleDp,
                icclientboid = vHolderID,
                infiletype = -1
            };
            IsLoading = true;
            _MasterServiceClient.GetInstructionBookDetailsAsync(Param, CurrIssueInstructionType, vIsLoadIndata);
        }

        /// <summary>A holder record has come back (client, POA or branch): its first master row becomes the form's record.</summary>
        private void OnWebRequestCompleted(ListContainer vContainer, object vUserState)
        {
            if (vContainer == null)
                return;
            List<IssueInstructionMstSC> records = vContainer.GetSourceOfType<List<IssueInstructionMstSC>>(0);
            if (records != null && records.Count > 0)
                IssueInstructionMst = records[0];
        }

        /// <summary>Editing off (true) or on (false) for the form's editors.</summary>
        private void DisableEditing(bool vDisable)
        {
            ChangeEnabledState(!vDisable);
        }

        /// <summary>A lot chosen for a new issue: the next book number is fetched for it.</summary>
        private void HandleSelectedLotSlips()
        {
            GetNextBookNo();
        }

        /// <summary>A record picked in the search panel (SearchExecute) is shown in the navigator.</summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            if (e.GridSelectedItem != null)
                navigator.MoveToPage(e.GridSelectedItem);
        }

        // Nothing in the source says what these do beyond their names; they keep the plainest body.
        private void AssignToControls()
        {
        }

        private void UpdateEpaySource()
        {
        }

        #endregion
    }
}
