using BelmeRa.Model.Transactions;
using System;
using System.Linq;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Members that the pieces of MarginPledge call and that no first-commit file declares under any
    /// name, written from their callers.
    /// </summary>
    public partial class MarginPledge
    {
        private MarginPledgeDetailsSC CurrentDetailSC;
        private string webpledgepassword;
        private string CurrentScreen;
        private int? NSERIALNO;
        private string mUccCheckData;
        private string CurrPledgeMode;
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

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class LookupBO
        {
            internal const string MarginPledge = nameof(MarginPledge);
            internal const string PRFProfiles = nameof(PRFProfiles);
            internal const string ReasonCode = nameof(ReasonCode);
        }
    }
}
