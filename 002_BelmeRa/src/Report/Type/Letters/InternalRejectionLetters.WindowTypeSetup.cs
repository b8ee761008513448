/*
 * Sets up a letter-report screen for the current CurrWindowType and then shows the fetched letter
 * rows in a mail-merge viewer tab. SetWindowType writes shared state that later steps depend on:
 * the header/footer template name in _headerFooterName, the report type on both ReportCriteria and
 * AllClientDetails, the default file name, button flags, and field labels and visibility. LoadData
 * reads _headerFooterName to build the viewer, picks a tab title from the same window type, and
 * reads IsClientList from _RptInternalRejectionAndClientModifyLetterParamSC. It fills the viewer
 * with every row and also with one row per Order_No, then hands the viewer to the base class as a
 * new tab.
 */
using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Report.Type.Letters
{
    public partial class InternalRejectionLetters : ReportLogic, IBaseControl, IComponentConnector
    {
        /// <summary>
        /// Sets up the screen for CurrWindowType. Each branch picks the header/footer template
        /// name, the report type and the default file name, and hides or relabels the fields that
        /// letter does not use. This must run before LoadData, because LoadData passes
        /// _headerFooterName to the MailMergeViewer constructor.
        /// </summary>
        private void SetWindowType()
        {
            // Collapsed before any branch runs, and only the FAXInstructionRejection branch sets
            // it back to Visible, so it stays hidden for every other letter type.
            c7a23bb919ec93962dda26327554a5651.Visibility = Visibility.Collapsed;
            // The branches are exclusive. A CurrWindowType that matches none of them leaves the
            // template name, report types and default file name as they were, and only the
            // collapse above takes effect.
            if (CurrWindowType == WindowType.PendingForEntry)
            {
                // ReportCriteria and AllClientDetails get the
                // same ReportType in every branch, so keep the two in step when adding a letter
                // type.
                ReportCriteria.ReportType = ReportNames.RptInternalRejectionLetter;
                _headerFooterName = "InternalRejectionMemoHeaderFooter";
                AllClientDetails.ReportType = ReportNames.RptInternalRejectionLetter;
                ReportCriteria.DefaultFileName = "Internal Rejection Memo";
                // Only this branch and FAXInstructionRejection set Stretch. They are also the only
                // two that collapse c2670666df846166e9ecfc423c832cef8,
                // cdee80d4fc936923b8432b8bc10f1afa3, cc30222a90afbcfad3f64aed4354b957d and
                // cfd478acc6580bbc02f03d15f9c29aaff.
                c59189f9e8fbbe3f81baeccc614ff6ae4.HorizontalAlignment = HorizontalAlignment.Stretch;
                c2670666df846166e9ecfc423c832cef8.Visibility = Visibility.Collapsed;
                cdee80d4fc936923b8432b8bc10f1afa3.Visibility = Visibility.Collapsed;
                cc30222a90afbcfad3f64aed4354b957d.Visibility = Visibility.Collapsed;
                cfd478acc6580bbc02f03d15f9c29aaff.Visibility = Visibility.Collapsed;
                c11275187dc142d8a5bfe209cb2452acf.Visibility = Visibility.Collapsed;
                cboType.Visibility = Visibility.Collapsed;
                // cboType is hidden, yet it is still given a one-entry list whose value is 10.
                // This is the same value the A4(Potrait) entry carries in the five-entry
                // OffMarketOutward list.
                cboType.ItemsSource = new[] { new ComboBoxData() { DisplayMember = "A4(Potrait)", IntValueMember = 10 } };
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                // Every branch turns ShowWord off, including OffMarketOutward, whose cboType list
                // offers a "Word" entry.
                ReportCriteria.ShowWord = false;
            }
            else if (CurrWindowType == WindowType._PendingForEntryCanceledTransfer)
            {
                _headerFooterName = "InternalCancelTransferLetterHeaderFooter";
                ReportCriteria.ReportType = ReportNames.RptInternalCancelTransferLetter;
                AllClientDetails.ReportType = ReportNames.RptInternalCancelTransferLetter;
                // Unlike PendingForEntry, this branch keeps the four fields that PendingForEntry
                // collapses visible, and it only relabels the first and third of them.
                c2670666df846166e9ecfc423c832cef8.Label = "Demat No.";
                cc30222a90afbcfad3f64aed4354b957d.Label = "From Date/ ";
                ReportCriteria.DefaultFileName = "Internal Cancel Transfer Letter";
                c11275187dc142d8a5bfe209cb2452acf.Visibility = Visibility.Collapsed;
                cboType.Visibility = Visibility.Collapsed;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                ReportCriteria.ShowWord = false;
            }
            else if (CurrWindowType == WindowType.RTAInternalRejection)
            {
                // RTAInternalRejection uses a "RecordUpdationPendingInward" template and default
                // file name, and LoadData gives its tab the matching "Record Updation Pending
                // Inward Letter" title.
                _headerFooterName = "RecordUpdationPendingInwardLetterHeaderFooter";
                ReportCriteria.ReportType = ReportNames.RTAInternalRejectionLetter;
                AllClientDetails.ReportType = ReportNames.RTAInternalRejectionLetter;
                c2670666df846166e9ecfc423c832cef8.Label = "Demat No.";
                cc30222a90afbcfad3f64aed4354b957d.Label = "From Date/ ";
                ReportCriteria.DefaultFileName = "Record Updation Pending Inward Letter";
                c11275187dc142d8a5bfe209cb2452acf.Visibility = Visibility.Collapsed;
                cboType.Visibility = Visibility.Collapsed;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                // c87f118d12e96c7c7f40f3f296a82df39 is collapsed only here and in BORejection.
                // Every other branch leaves its visibility untouched.
                c87f118d12e96c7c7f40f3f296a82df39.Visibility = Visibility.Collapsed;
                ReportCriteria.ShowWord = false;
                // Only these two branches clear ShowPrint, so both Word and print are turned off
                // for them.
                ReportCriteria.ShowPrint = false;
            }
            else if (CurrWindowType == WindowType.BORejection)
            {
                // BORejection repeats RTAInternalRejection step for step. Only the template name,
                // report type and default file name differ.
                _headerFooterName = "BOInternalRejectionLetterHeaderFooter";
                ReportCriteria.ReportType = ReportNames.BOInternalRejectionLetter;
                AllClientDetails.ReportType = ReportNames.BOInternalRejectionLetter;
                c2670666df846166e9ecfc423c832cef8.Label = "Demat No.";
                cc30222a90afbcfad3f64aed4354b957d.Label = "From Date/ ";
                ReportCriteria.DefaultFileName = "BO Internal Rejection Letter";
                c11275187dc142d8a5bfe209cb2452acf.Visibility = Visibility.Collapsed;
                cboType.Visibility = Visibility.Collapsed;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                c87f118d12e96c7c7f40f3f296a82df39.Visibility = Visibility.Collapsed;
                ReportCriteria.ShowWord = false;
                ReportCriteria.ShowPrint = false;
            }
            else if (CurrWindowType == WindowType.OffMarketOutward)
            {
                // OffMarketOutward is the only branch that leaves
                // c11275187dc142d8a5bfe209cb2452acf and cboType visible,
                // so its list below is the only one the user can choose from.
                _headerFooterName = "OffMarketOutwardLetterHeaderFooter";
                ReportCriteria.ReportType = ReportNames.OffMarketOutwardLetter;
                AllClientDetails.ReportType = ReportNames.OffMarketOutwardLetter;
                // The two instruction-number labels are the reverse of those set by
                // OffMarketInward, so the same two fields hold debit/credit here and credit/debit
                // there.
                c2670666df846166e9ecfc423c832cef8.Label = "Demat Debit Inst No.";
                cc30222a90afbcfad3f64aed4354b957d.Label = "Demat Credit Inst No.";
                ReportCriteria.DefaultFileName = "Off Market Outward Letter 2030 to Client";
                // IntValueMember does not follow list position: the third entry carries 5 and the
                // fourth carries 4. A selection's value and its index therefore differ.
                var cmbBoxSource = new ComboBoxSource
                {
                        new ComboBoxData() { DisplayMember = "A4", IntValueMember = 0 },
                        new ComboBoxData() { DisplayMember = "A5", IntValueMember = 3 },
                        new ComboBoxData() { DisplayMember = "Word", IntValueMember = 5 },
                        new ComboBoxData() { DisplayMember = "A5(Potrait)", IntValueMember = 4 },
                        new ComboBoxData() { DisplayMember = "A4(Potrait)", IntValueMember = 10 }
                };
                // This branch does not collapse cboType or c11275187dc142d8a5bfe209cb2452acf. The
                // five-entry list is the one the user actually sees.
                cboType.ItemsSource = cmbBoxSource;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                ReportCriteria.ShowWord = false;
            }
            else if (CurrWindowType == WindowType.OffMarketInward)
            {
                // OffMarketInward mirrors OffMarketOutward with the labels swapped, but it hides
                // cboType as the other letter types do.
                _headerFooterName = "OffMarketInwardLetterHeaderFooter";
                ReportCriteria.ReportType = ReportNames.OffMarketInwardLetter;
                AllClientDetails.ReportType = ReportNames.OffMarketInwardLetter;
                c2670666df846166e9ecfc423c832cef8.Label = "Demat Credit Inst No.";
                cc30222a90afbcfad3f64aed4354b957d.Label = "Demat Debit Inst No.";
                ReportCriteria.DefaultFileName = "Off Market Outward Letter 2030 to Client";
                // The single ComboBoxData is created with no properties set, so the hidden combo
                // holds one entry with default values.
                cboType.ItemsSource = new[] { new ComboBoxData() };
                c11275187dc142d8a5bfe209cb2452acf.Visibility = Visibility.Collapsed;
                cboType.Visibility = Visibility.Collapsed;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                ReportCriteria.ShowWord = false;
            }
            else if (CurrWindowType == WindowType.FAXInstructionRejection)
            {
                _headerFooterName = "FaxInstructionRejectionHeaderFooter";
                ReportCriteria.ReportType = ReportNames.RptFaxInstructionRejection;
                AllClientDetails.ReportType = ReportNames.RptFaxInstructionRejection;
                c59189f9e8fbbe3f81baeccc614ff6ae4.HorizontalAlignment = HorizontalAlignment.Stretch;
                c2670666df846166e9ecfc423c832cef8.Visibility = Visibility.Collapsed;
                cdee80d4fc936923b8432b8bc10f1afa3.Visibility = Visibility.Collapsed;
                cc30222a90afbcfad3f64aed4354b957d.Visibility = Visibility.Collapsed;
                cfd478acc6580bbc02f03d15f9c29aaff.Visibility = Visibility.Collapsed;
                c11275187dc142d8a5bfe209cb2452acf.Visibility = Visibility.Collapsed;
                cboType.Visibility = Visibility.Collapsed;
                ReportCriteria.DefaultFileName = "FAX Instruction Rejection";
                // ShowEmail is set only when NDPID equals 48800. Otherwise it is left as it was,
                // and no branch turns it off.
                if (Company.Current.NDPID == 48800)
                {
                    ReportCriteria.ShowEmail = true;
                }
                ReportCriteria.ShowWord = false;

                // These six lines are the only place the controls become visible. The other
                // branches collapse the last five of them, and the first is collapsed before the
                // branches run.
                c7a23bb919ec93962dda26327554a5651.Visibility = Visibility.Visible;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Visible;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Visible;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Visible;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Visible;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Visible;
            }
            else if (CurrWindowType == WindowType.RTAClientModEmail)
            {
                    // The template and default file name use "RTAAcknowledgementEmail", while both
                    // report types use RptClientModEmailToRTA.
                    _headerFooterName = "RTAAcknowledgementEmailHeaderFooter";
                ReportCriteria.ReportType = ReportNames.RptClientModEmailToRTA;
                AllClientDetails.ReportType = ReportNames.RptClientModEmailToRTA;
                c2670666df846166e9ecfc423c832cef8.Label = "Demat No.";
                cc30222a90afbcfad3f64aed4354b957d.Label = "From Date/ ";
                ReportCriteria.DefaultFileName = "RTA Acknowledgement Email";
                c11275187dc142d8a5bfe209cb2452acf.Visibility = Visibility.Collapsed;
                cboType.Visibility = Visibility.Collapsed;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                ReportCriteria.ShowWord = false;
            }
            else if (CurrWindowType == WindowType.FAXModificationAcknowledgement)
            {
                // Same field layout as RTAClientModEmail; only the template, report type and file
                // name change.
                _headerFooterName = "FAXModificationAcknowledgementLetterHeaderFooter";
                ReportCriteria.ReportType = ReportNames.RptFAXModificationAcknowledgementLetter;
                AllClientDetails.ReportType = ReportNames.RptFAXModificationAcknowledgementLetter;
                c2670666df846166e9ecfc423c832cef8.Label = "Demat No.";
                cc30222a90afbcfad3f64aed4354b957d.Label = "From Date/ ";
                ReportCriteria.DefaultFileName = "FAX Modification Acknowledgement Letter";
                c11275187dc142d8a5bfe209cb2452acf.Visibility = Visibility.Collapsed;
                cboType.Visibility = Visibility.Collapsed;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                ReportCriteria.ShowWord = false;
            }
            else if (CurrWindowType == WindowType.BOModificationAcknowledgement)
            {
                // Same layout again, with the BO modification acknowledgement template, report
                // type and file name.
                _headerFooterName = "BOModificationAcknowledgementLetterHeaderFooter";
                ReportCriteria.ReportType = ReportNames.RptBOModificationAcknowledgementLetter;
                AllClientDetails.ReportType = ReportNames.RptBOModificationAcknowledgementLetter;
                c2670666df846166e9ecfc423c832cef8.Label = "Demat No.";
                cc30222a90afbcfad3f64aed4354b957d.Label = "From Date/ ";
                ReportCriteria.DefaultFileName = "BO Modification Acknowledgement Letter";
                c11275187dc142d8a5bfe209cb2452acf.Visibility = Visibility.Collapsed;
                cboType.Visibility = Visibility.Collapsed;
                cd412579a0b2ffb501f062860936f1d1e.Visibility = Visibility.Collapsed;
                ce801e33d26ac60f605356e81147bbf49.Visibility = Visibility.Collapsed;
                c005d64d4caa15ff429a14786177fc90f.Visibility = Visibility.Collapsed;
                c6fd223b2f0b0bca2990f8309448cee86.Visibility = Visibility.Collapsed;
                c2a70953d2860bef3dff39400a22f18f6.Visibility = Visibility.Collapsed;
                ReportCriteria.ShowWord = false;
            }
        }

        /// <summary>
        /// Builds one viewer tab from the fetched rows. It returns early with a message when there
        /// is nothing to show. Otherwise it configures a MailMergeViewer with the stored template,
        /// titles it by window type, and loads the rows both as a full list and as a per-order
        /// client list.
        /// </summary>
        private void LoadData(List<RptInternalRejectionAndClientModifyLetterSC> details)
        {
            // Null and empty lists are handled the same way: a no-record message is shown and no
            // viewer or tab is created.
            if (details == null || details.Count == 0)
            {
                ShowInformation(BLLMessage.NoRecord1);
                return;
            }
            // If CurrWindowType matches none of the branches below, the title stays empty and the
            // tab is still added without a title.
            string tabTitle = string.Empty;
            MailMergeViewer uc = new MailMergeViewer(_headerFooterName);
            // Every branch sets ShowDetails to true, so the branches differ only in the tab title.
            // For an unmatched type, ShowDetails keeps whatever value the viewer starts with.
            if (CurrWindowType == WindowType.PendingForEntry)
            {
                uc.ShowDetails = true;
                tabTitle = "Internal Rejection Memo";
            }
            else if (CurrWindowType == WindowType._PendingForEntryCanceledTransfer)
            {
                uc.ShowDetails = true;
                tabTitle = "Internal Cancel Transfer Letter";
            }
            else if (CurrWindowType == WindowType.OffMarketOutward)
            {
                uc.ShowDetails = true;
                tabTitle = "Off Market Outward Letter 2030 to Client";
            }
            else if (CurrWindowType == WindowType.OffMarketInward)
            {
                uc.ShowDetails = true;
                // Tab titles are chosen here, separately from ReportCriteria.DefaultFileName, so
                // the two can differ. For example, BORejection's tab is "BO Internal Rejection"
                // while its default file name is "BO Internal Rejection Letter".
                tabTitle = "Off Market Inward Letter 2030 from Client";
            }
            else if (CurrWindowType == WindowType.FAXInstructionRejection)
            {
                uc.ShowDetails = true;
                tabTitle = "FAX Instruction Rejection";
            }
            else if (CurrWindowType == WindowType.RTAClientModEmail)
            {
                uc.ShowDetails = true;
                tabTitle = "RTA Acknowledgement Email";
            }
            else if (CurrWindowType == WindowType.FAXModificationAcknowledgement)
            {
                uc.ShowDetails = true;
                tabTitle = "FAX Modification Acknowledgement Letter";
            }
            else if (CurrWindowType == WindowType.BOModificationAcknowledgement)
            {
                uc.ShowDetails = true;
                tabTitle = "BO Modification Acknowledgement Letter";
            }
            else if (CurrWindowType == WindowType.BORejection)
            {
                uc.ShowDetails = true;
                tabTitle = "BO Internal Rejection";
            }
            else if (CurrWindowType == WindowType.RTAInternalRejection)
            {
                uc.ShowDetails = true;
                tabTitle = "Record Updation Pending Inward Letter";
            }

            // The same list file name is used for every window type.
            uc.ListFileName = "InternalRejectionLetteritem_id";
            // IsClientList only controls whether the client list is shown. The list is filled
            // below either way.
            uc.ShowClientList = _RptInternalRejectionAndClientModifyLetterParamSC.IsClientList;
            // The full row list goes to the main source, with no grouping or filtering applied.
            uc.SetItemSource(details, true);
            // Rows are grouped by Order_No, and the first row of each group is kept, in order of
            // first appearance. For example, rows with orders A, A, B give the first A row and
            // then the B row. FirstOrDefault never yields null here because every group has at
            // least one row.
            uc.SetItemSourceClientList(details.GroupBy(x => x.Order_No)
                                              .Select(eachGroup => eachGroup.FirstOrDefault())
                                              .ToList());

            // A new MailMergeViewer is built on every call, so each successful LoadData hands a
            // fresh viewer and its title to the base class's AddTabItem.
            DXTabItem tabItem = base.AddTabItem(uc, tabTitle);
        }
    }
}
