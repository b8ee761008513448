/*
 * Predicates that pick pledge rows: an ISIN row matches on its code with surrounding whitespace
 * ignored, and a pledge row matches either the copy sequence number or the pledge's PRF number.
 * Four sequence predicates apply the same test.
 */
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Editors;
using System;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Core;
using Ionic.Zip;
using LayoutGroup = DevExpress.Xpf.LayoutControl.LayoutGroup;
using BelmeRa.BLL;

namespace BelmeRa.Transactions
{
    public partial class ExternalMarginPledge : BaseControl
    {
        private bool Filter(ExternalMarginPledgeISINSC cISIN)
        {
            // Both sides are trimmed, so padded codes still match; a null code on either side
            // throws instead of returning false.
            return cISIN.CISINCODE.Trim() == isinCode.Trim();
        }

        private bool Filter(ExternalMarginPledgeSC sc)
        {
            return sc.NPLEDGESEQUENCENO == CopySequenceNo;
        }

        private bool FilterBySequenceNo(ExternalMarginPledgeSC sc)
        {
            return sc.NPLEDGESEQUENCENO == CopySequenceNo;
        }

        private bool FilterSequenceNo(ExternalMarginPledgeSC sc)
        {
            return sc.NPLEDGESEQUENCENO == CopySequenceNo;
        }

        private bool MatchesSequenceNo(ExternalMarginPledgeSC sc)
        {
            return sc.NPLEDGESEQUENCENO == CopySequenceNo;
        }

        private bool FilterByPRFNo(ExternalMarginPledgeSC sc)
        {
            // Compares the row's serial number, not its sequence number, with the pledge's PRF
            // number.
            return sc.NSERIALNO == PledgeData.PRFNO;
        }

        private void ShowSetupExecutionVolumeEditor()
        {
            // Asks the ISIN grid view to show an editor, passing the value from
            // A.cfe94212e3(31573).
            dgvISINView.ShowEditor(A.cfe94212e3(31573));
        }
    }
}
