using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Members that the other pieces of MarginPledge use and that none of them declares.
    /// </summary>
    public partial class MarginPledge
    {
        private MarginPledgeDetailsSC CurrentDetailSC;
        private string webpledgepassword;
        private string CurrentScreen;
        private int? NSERIALNO;
        private string mUccCheckData;
        // View while the toolbar is idle (CRUD_FormStateChanged); Edit checks the export flag in that mode
        private string CurrPledgeMode = PledgeModes.View;
        private int sequenceNo;
        private string _IsinSelectedRow;
        private int? ProfileID;
        private string _filterFromSecurity;
        private long _CurrApplyFilter;
        private string PledgeRefNo;
        private string selectedFirmSegment;
        private string CallFrom;
        private const string DEFAULT_REASON_CODE = nameof(DEFAULT_REASON_CODE);

        /// <summary>Edit is allowed only while the pledge may still be changed; the entry controls then open.</summary>
        private bool Edit()
        {
            if (!MarginPledgeValidation())
                return false;
            Track = OperationTrack.IsEditing;
            SetControlStatus(true);
            return true;
        }

        /// <summary>Search runs the sequence-number search of the screen.</summary>
        private bool Search()
        {
            txtSequenceNo_SearchClicked(ctlFormOperation, null);
            return true;
        }

        /// <summary>Loads the details of the picked pledge.</summary>
        private void GetMarginPledgeDetail(MarginPledgeSC vPledge, long? nIntilialPledgeSeq)
        {
            PledgeSeries(vPledge, AppConstants.FLD_NOP);
        }

        /// <summary>A pledge passes while no ISIN row is flagged as exceeding its holding (SomeDataChanges flags them).</summary>
        private bool ValidatePledge()
        {
            return DgvISINData == null || !DgvISINData.Any(x => Convert.ToBoolean(x.Metadata));
        }

        /// <summary>After an ISIN is refused, the ISIN cell is opened again.</summary>
        private void PledgeISINCodeClear()
        {
            dgvISINView.ShowEditor("CISINCODE");
        }

        private void MemberTabActivatedHandler(object vSender, string vTabName, string vTitle)
        {
            TitleHint = vTitle;
        }

        // Members the ControlEvents piece reads.
        private bool IsForLoad;
        private long? LastTransNo;
        private ClientDetailsSC PledgerData;
        private ClientDetailsSC PledgeeData;
        private bool NSDLID;
        private bool IncomingPledge;
        private bool IsMF;
        private OperationTrack Track;
        private readonly MarginPledgeInitialData InitialData = new MarginPledgeInitialData();
        private readonly List<string> ISINToLocks = new List<string>();
        private readonly List<KeyValuePair<MarginPledgeISINSC, RowState>> PledgeDtls = new List<KeyValuePair<MarginPledgeISINSC, RowState>>();
        private List<MarginPledgeHoldingSC> HoldingDetailItems = new List<MarginPledgeHoldingSC>();
        private Dictionary<string, double> ClientHoldingISINsB = new Dictionary<string, double>();
        private readonly ItemSource<MarginPledgeSubTypeSC> PledgeSubTypes = new ItemSource<MarginPledgeSubTypeSC>();
        private readonly ItemSource<MarginPledgeHoldingSC> HoldingItems = new ItemSource<MarginPledgeHoldingSC>();
        // the date an emptied date field of an ISIN row takes (FillIsinDetails)
        private DateTime DTE => DefaultValue.Date;

        /// <summary>The loaded ISIN list, as the piece reads it (ISINDetails.Source).</summary>
        private ItemSource<ISINDetailsSC> ISINDetails => new ItemSource<ISINDetailsSC> { Source = mISINDetailsData ?? new List<ISINDetailsSC>() };

        /// <summary>The ISIN grid under the name the piece gives it.</summary>
        private GridControl gContent => dgvISIN;

        /// <summary>The ISIN grid and its view, under the names GetPledgeParam, ClearForm and SetControlStatus give them.</summary>
        private GridControl dgvGrid => dgvISIN;
        private MyTableView MyTableView => dgvISINView;

        /// <summary>The pledge list the sequence-number search asked for: kept and shown as a later search shows it.</summary>
        private void Transaction_GetPledgeDetailsCompleted(object sender, TransactionsRef.GetPledgeDetailsCompletedEventArgs e)
        {
            TransactionsSrv.GetPledgeDetailsCompleted -= Transaction_GetPledgeDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            MarginPledgeList = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<MarginPledgeSC>>(0);
            SearchDataNew(MarginPledgeList, AppConstants.FLD_NOD);
        }

        /// <summary>Opens the search panel on the loaded exchange list (the F2 lookups once it is loaded).</summary>
        private void LoadExchangeForEdit()
        {
            SearchPanel.Initialize(mCurrentCCCEXCHSC, LookupBO.PRFProfiles.ToString());
            SearchPanel.ShowSearchPanel();
        }

        private ScreenClientBLL ClientBLL => new ScreenClientBLL(this);
        private ScreenMarginPledgeBLL MarginPledgeBLL => new ScreenMarginPledgeBLL(this);

        private enum OperationTrack { IsAdding, IsEditing }

        /// <summary>A pledge picked by PRF number is loaded from the server.</summary>
        private void FillPledgeDetails()
        {
            PledgeSeries(new MarginPledgeSC { NFIRMNUMBER = cboDpId.SelectedFirmNumber, NSERIALNO = Convert.ToInt32(txtPRFNo.EditValue), NPLEDGESEQUENCENO = 0 }, AppConstants.FLD_NOP);
        }

        /// <summary>Pledger and pledgee must be two different accounts.</summary>
        private void ValidatePledgerPledgee()
        {
            if (PledgerData != null && PledgeeData != null && PledgerData.CCLIENTBOID == PledgeeData.CCLIENTBOID)
                ShowInformation(AppErrors.DPID_SAME);
        }

        /// <summary>A list the piece reads and fills through Source.</summary>
        private class ItemSource<T>
        {
            public List<T> Source { get; set; } = new List<T>();

            public void Clear()
            {
                Source.Clear();
            }
        }

        /// <summary>The screen's setup values (set-up BO ID, credit CM BP ID, ISIN series filters).</summary>
        private class MarginPledgeInitialData
        {
            public string CSETUPBOID { get; set; }
            public string CCMBPID_CREDIT { get; set; }
            public List<ISINFilterSC> ISINFiltersScs { get; set; }
        }

        private class ISINFilterSC
        {
            public string CINTERNALNO { get; set; }
            public string CFILTER { get; set; }
        }

        // The tables behind these names are not in the source: each entry is its own key.
        private static class InternalConstants
        {
            public static readonly KeyTable StaticInfoMessages = new KeyTable();
        }

        private class KeyTable
        {
            public string this[string vKey] => vKey;
        }

        /// <summary>Switches on the type of a value: the first matching Case runs.</summary>
        private static class TypeSwitch
        {
            public static TypeCase On(object vValue) => new TypeCase(vValue);
        }

        private class TypeCase
        {
            private readonly object mValue;
            private bool mDone;

            public TypeCase(object vValue)
            {
                mValue = vValue;
            }

            public TypeCase Case<T>(Action vAction)
            {
                if (!mDone && mValue is T)
                {
                    mDone = true;
                    vAction();
                }
                return this;
            }
        }

        /// <summary>The client lookups of the screen, through the helpers service.</summary>
        private class ScreenClientBLL
        {
            private readonly MarginPledge mScreen;

            public ScreenClientBLL(MarginPledge vScreen)
            {
                mScreen = vScreen;
            }

            private List<ClientDetailsSC> GetClients(string vBOID)
            {
                return mScreen.HelpersSrv.GetClientList(mScreen.cboDpId.SelectedFirmNumber, vBOID, true).DeSerialize<List<ClientDetailsSC>>() ?? new List<ClientDetailsSC>();
            }

            public ClientDetailsSC GetClientByID(ClientDetailsSC vClient)
            {
                return GetClients(vClient.CCLIENTBOID).FirstOrDefault();
            }

            /// <summary>The clients that share the PAN (part of it unless IEXACTMATCH).</summary>
            public List<ClientDetailsSC> GroupClients(ClientDetailsSC vClient)
            {
                return GetClients(null).Where(x => x.CPANNO != null && vClient.CPANNO != null && (vClient.IEXACTMATCH ? x.CPANNO == vClient.CPANNO : x.CPANNO.Contains(vClient.CPANNO))).ToList();
            }

            /// <summary>Entry is allowed for an existing, active client.</summary>
            public bool DataEntryAllowed(ClientDetailsSC vClient)
            {
                var client = GetClients(vClient.CCLIENTBOID).FirstOrDefault();
                return client != null && client.ClientStatus;
            }

            /// <summary>Loads the pledge with the given sequence number.</summary>
            public void FillPledgeData(PledgeInstSC vInst)
            {
                mScreen.PledgeSeries(new MarginPledgeSC { NFIRMNUMBER = mScreen.cboDpId.SelectedFirmNumber, NSERIALNO = 0, NPLEDGESEQUENCENO = vInst.NPLEDGESEQUENCENO }, AppConstants.FLD_NOP);
            }
        }

        /// <summary>The pledge instructions of a bank PRF, read from the server's margin pledge details.</summary>
        private class ScreenMarginPledgeBLL
        {
            private readonly MarginPledge mScreen;

            public ScreenMarginPledgeBLL(MarginPledge vScreen)
            {
                mScreen = vScreen;
            }

            public List<MarginPledgeBankSC> GetPledgeInstruction(PledgeInstSC vInst)
            {
                var param = new MarginPledgeParam { FirmNumber = mScreen.cboDpId.SelectedFirmNumber, SerialNo = (int)vInst.BankPrf, SequenceNo = 0, PagerOption = AppConstants.FLD_NOP };
                var container = mScreen.TransactionsSrv.GetMarginPledgeDetails(param).DeSerialize<ListContainer>();
                return container?.GetSourceOfType<List<MarginPledgeBankSC>>(0) ?? new List<MarginPledgeBankSC>();
            }
        }

        // The table behind these names is not in the source: each constant is its own name as a key,
        // but the two search keys, which take the identities the pick handler (.3) tests for their rows.
        internal static class LookupBO
        {
            internal const string MarginPledge = nameof(MarginPledge);
            internal const string PRFProfiles = "CEXCHANGEDID";
            internal const string ReasonCode = "POACODE";
        }
    }
}

namespace BelmeRa.Transactions.MFApplication
{
    /// <summary>
    /// A modal list of ISINs to pick one from; ListForm.View.SelectedItem is the picked ISIN code.
    /// </summary>
    public class FrmPOAISINList : Window
    {
        public ISINListPanel ListForm { get; } = new ISINListPanel();

        public FrmPOAISINList(List<ISINDetailsSC> vISINs, bool vMultiSelect)
        {
            ListForm.View.ItemsSource = vISINs.Select(x => new CodesISINNSDLsSC { CISINCODE = x.CISIN }).ToList();
            ListForm.View.DisplayMemberPath = nameof(CodesISINNSDLsSC.CISINCODE);
            ListForm.View.SelectionMode = vMultiSelect ? SelectionMode.Extended : SelectionMode.Single;
            ListForm.View.MouseDoubleClick += (s, e) => { if (ListForm.View.SelectedItem != null) DialogResult = true; };
            Content = ListForm.View;
            Width = 400;
            Height = 400;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current?.MainWindow;
        }
    }

    public class ISINListPanel
    {
        public ListBox View { get; } = new ListBox();
    }
}
