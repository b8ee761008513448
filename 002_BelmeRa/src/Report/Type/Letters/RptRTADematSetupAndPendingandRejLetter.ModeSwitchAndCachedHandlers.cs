/*
 * Handles the closing of the confirmation dialog raised when the normal/advanced check box is
 * toggled, and holds small helper types that carry state into delegates and event handlers. Each
 * close handler first detaches the stored _reportCompleted delegate from MyMessageHelper.Closed. A
 * yes answer applies the mode change; any other answer puts the check box back without re-entering
 * its change handler. The match classes hold a code or search value and expose an IsMatch
 * predicate over RTA and demat-request rows. The save closures keep the letter rows, container,
 * stream and PrintingLetters writer, and on a yes ask for a target file, add a PrintLoader tab fed
 * by the writer's progress events, and pass everything to ShowRTADematPendRejSetupLetSaveBox.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.PrintFile;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace BelmeRa.Report.Type.Letters
{
    public partial class RptRTADematSetupAndPendingandRejLetter : BaseControl, IBaseControl
    {
        /// <summary>
        /// Second name for the _chkUDS field: reads and writes through either name reach the same
        /// check box.
        /// </summary>
        private DevExpress.Xpf.Editors.CheckEdit _chkNormalAdvancedSlider { get => _chkUDS; set => _chkUDS = value; }
        /// <summary>
        /// Runs when the dialog shown before moving the check box into the checked mode closes, and
        /// reads the answer from MyMessageHelper.DialogResult.
        /// </summary>
        private void OnSwitchToCheckedModeClosed(object src, EventArgs res)
        {
            // Detach before nulling so the handler runs once per dialog. If the field were cleared
            // first, -= would remove nothing and this handler would fire again on the next dialog.
            MyMessageHelper.Closed -= _reportCompleted;
            _reportCompleted = null;
            // Only an explicit true confirms. False and null (dialog dismissed) both take the
            // revert branch.
            if (MyMessageHelper.DialogResult == true)
            {
                UpdateUDSSelection();
                // After the selection is updated, the new-RTA details are cleared and switched
                // inactive.
                _newRTADetails.ClearAll();
                _newRTADetails.IsActive(false);
            }
            else
            {
                // Setting IsChecked raises EditValueChanged, which would start the mode switch and
                // its dialog again. Unhooking around the assignment restores the box to false (the
                // state before the user's click) without that loop.
                _chkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                _chkNormalAdvancedSlider.IsChecked = false;
                _chkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

        /// <summary>
        /// Counterpart of the handler above for a switch out of the checked mode.
        /// </summary>
        private void OnSwitchToUncheckedModeClosed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _reportCompleted;
            _reportCompleted = null;
            if (MyMessageHelper.DialogResult == true)
            {
                // The stored UDS RTA list is blanked before UpdateUDSSelection runs, so that call
                // sees it empty.
                RRptRTADematLetterSC.UDSRTAs = string.Empty;
                UpdateUDSSelection();
            }
            else
            {
                _chkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                // Reverts to true, the state the user tried to leave, again with the change
                // handler unhooked so no new dialog appears.
                _chkNormalAdvancedSlider.IsChecked = true;
                _chkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

        /// <summary>
        /// Holds delegates in static fields and their target methods as instance members bound
        /// through the one shared Instance. The save closures fill a field with Field ?? (Field =
        /// new Handler(Instance.Method)), so each PrintCompleted delegate is built on first use and
        /// then reused.
        /// </summary>
        [System.Serializable]
        private sealed class CachedHandlers {
            
            /// <summary>
            /// Each Func or Action field below matches the signature of an instance method further
            /// down, for example SelectRtaCode and GetRtaCode.
            /// </summary>
            public static System.Func<BelmeRa.Model.Reports.SelectedRTASC, System.Nullable<long>> SelectRtaCode;
            
            public static System.Func<BelmeRa.Model.Reports.RptRTADematRejLetSC, string> SelectRejRtaNameList;
            
            public static System.Func<System.Linq.IGrouping<string, BelmeRa.Model.Reports.RptRTADematRejLetSC>, BelmeRa.Model.Reports.RptRTADematRejLetSC> SelectFirstRejInGroup;
            
            public static System.Func<BelmeRa.Model.Reports.RptRTADematRejLetSC, string> SelectRejRtaNameListAlt;
            
            public static System.Func<System.Linq.IGrouping<string, BelmeRa.Model.Reports.RptRTADematRejLetSC>, BelmeRa.Model.Reports.RptRTADematRejLetSC> SelectFirstRejInGroupAlt;
            
            public static System.Func<BelmeRa.Model.Reports.SelectedRTASC, string> SelectRtaName;
            
            public static System.Func<BelmeRa.Model.Reports.SelectedRTASC, System.Nullable<long>> SelectRtaCodeForDistinct;
            
            public static System.Func<BelmeRa.Model.Reports.SelectedRTASC, BelmeRa.Model.Reports.SelectedRTASC> ClearMetadataSelector;
            
            public static System.Func<BelmeRa.Model.Reports.SelectedRTASC, System.Nullable<long>> SelectRtaCodeForUpdate;
            
            public static System.Action<BelmeRa.Model.Reports.SelectedRTASC> ClearMetadataAction;
            
            /// <summary>
            /// These five PrintCompleted fields stay null until a save closure assigns them the
            /// first time it wires a loader.
            /// </summary>
            public static BelmeRa.Report.Controls.PrintLoader.PrintCompletedHandler RejLetterPrintCompleted;
            
            public static BelmeRa.Report.Controls.PrintLoader.PrintCompletedHandler RejLetterCombinedPrintCompleted;
            
            public static BelmeRa.Report.Controls.PrintLoader.PrintCompletedHandler PendingLetterPrintCompleted;
            
            public static BelmeRa.Report.Controls.PrintLoader.PrintCompletedHandler SetupLetterPrintCompleted;
            
            public static BelmeRa.Report.Controls.PrintLoader.PrintCompletedHandler SetupLetterAltPrintCompleted;
            
            /// <summary>
            /// Single object that every cached delegate is bound to. It is created when the class
            /// is first used.
            /// </summary>
            public static readonly RptRTADematSetupAndPendingandRejLetter.CachedHandlers Instance = new RptRTADematSetupAndPendingandRejLetter.CachedHandlers();
            
            public CachedHandlers() {
            }

            internal System.Nullable<long> GetRtaCode(BelmeRa.Model.Reports.SelectedRTASC item) {
                return item.NRTACODE;
            }
            
            internal string GetRejRtaNameList(BelmeRa.Model.Reports.RptRTADematRejLetSC item) {
                return item.RTANMLIST;
            }
            
            internal BelmeRa.Model.Reports.RptRTADematRejLetSC GetFirstRej(System.Linq.IGrouping<string, BelmeRa.Model.Reports.RptRTADematRejLetSC> item) {
                // First on a group returns its earliest element in source order, giving one
                // representative row per RTANMLIST key. A group built by GroupBy always has at
                // least one element, so First does not throw for such groups.
                return System.Linq.Enumerable.First<BelmeRa.Model.Reports.RptRTADematRejLetSC>(((System.Collections.Generic.IEnumerable<BelmeRa.Model.Reports.RptRTADematRejLetSC>)(item)));
            }
            
            internal string GetRejRtaNameListAlt(BelmeRa.Model.Reports.RptRTADematRejLetSC item) {
                return item.RTANMLIST;
            }
            
            internal BelmeRa.Model.Reports.RptRTADematRejLetSC GetFirstRejAlt(System.Linq.IGrouping<string, BelmeRa.Model.Reports.RptRTADematRejLetSC> item) {
                // Same selection as GetFirstRej, kept under a second name for the Alt delegate
                // field.
                return System.Linq.Enumerable.First<BelmeRa.Model.Reports.RptRTADematRejLetSC>(((System.Collections.Generic.IEnumerable<BelmeRa.Model.Reports.RptRTADematRejLetSC>)(item)));
            }
            
            internal string GetRtaName(BelmeRa.Model.Reports.SelectedRTASC rta) {
                return rta.CRTANAME;
            }
            
            internal System.Nullable<long> GetRtaCodeForDistinct(BelmeRa.Model.Reports.SelectedRTASC rta) {
                return rta.NRTACODE;
            }
            
            /// <summary>
            /// Changes the given object and returns that same reference, so it can serve as a
            /// projection while resetting Metadata.
            /// </summary>
            internal BelmeRa.Model.Reports.SelectedRTASC ClearMetadata(BelmeRa.Model.Reports.SelectedRTASC rta) {
                rta.Metadata = false;
                return rta;
            }
            
            internal System.Nullable<long> GetRtaCodeForUpdate(BelmeRa.Model.Reports.SelectedRTASC item) {
                return item.NRTACODE;
            }
            
            /// <summary>
            /// Action form of the reset, for per-item loops that need no return value.
            /// </summary>
            internal void ResetMetadata(BelmeRa.Model.Reports.SelectedRTASC item) {
                item.Metadata = false;
            }
            
            internal void OnRejLetterPrintCompleted(object sender, System.Windows.RoutedEventArgs e) {
            }
            
            internal void OnRejLetterCombinedPrintCompleted(object sender, System.Windows.RoutedEventArgs e) {
            }
            
            internal void OnPendingLetterPrintCompleted(object sender, System.Windows.RoutedEventArgs e) {
            }
            
            internal void OnSetupLetterPrintCompleted(object sender, System.Windows.RoutedEventArgs e) {
            }
            
            internal void OnSetupLetterAltPrintCompleted(object sender, System.Windows.RoutedEventArgs e) {
            }
        }
        
        /// <summary>
        /// Predicate object. rtaCode must be set before IsMatch is handed to a search.
        /// </summary>
        private sealed class RtaCodeMatch {
            
            public long rtaCode;
            
            public RtaCodeMatch() {
            }
            
            internal bool IsMatch(BelmeRa.Model.Reports.SelectedRTASC item) {
                long? d = item.NRTACODE;
                long e = this.rtaCode;
                // A row with no NRTACODE never matches, even when rtaCode is 0. For a null code,
                // GetValueOrDefault gives 0 and 0 == 0 is true, but HasValue is false, so the
                // result is false.
                return (d.GetValueOrDefault() == e) 
                            && (d.HasValue == true);
            }
        }
        
        /// <summary>
        /// Matches demat-request rows by firm and request number. owner and dematRequestNumber must
        /// both be set before use. The firm number is read from owner's current criteria on every
        /// call, so later changes to it affect later checks.
        /// </summary>
        private sealed class DematRequestMatch {

            public RptRTADematSetupAndPendingandRejLetter owner;
            
            public long dematRequestNumber;
            
            public DematRequestMatch() {
            }
            
            internal bool IsMatch(BelmeRa.Model.Reports.RptRtaDrnSC item) {
                // The firm test comes first. A row from another firm is rejected whatever its
                // request number.
                if ((item.NFIRMNUMBER == this.owner.RRptRTADematLetterSC.NFIRMNUMBER)) {
                    return (item.NDEMATREQUESTNUMBER == this.dematRequestNumber);
                }
                return false;
            }
        }
        
        /// <summary>
        /// Matches rows whose RTA code equals that of a chosen row. selectedRta must be non-null
        /// before IsMatch runs.
        /// </summary>
        private sealed class SelectedRtaMatch {
            
            public BelmeRa.Model.Reports.SelectedRTASC selectedRta;
            
            public SelectedRtaMatch() {
            }
            
            internal bool IsMatch(BelmeRa.Model.Reports.SelectedRTASC item) {
                long? d = item.NRTACODE;
                long? e = this.selectedRta.NRTACODE;
                // Lifted equality. Two null codes match each other, while null against 0 does not:
                // 0 == 0 holds, but HasValue is false versus true. Codes 5 and 5 match.
                return ((d.GetValueOrDefault() == e.GetValueOrDefault()) 
                            && (d.HasValue == e.HasValue));
            }
        }
        
        /// <summary>
        /// Like DematRequestMatch, but the request number comes from a search editor's value, held
        /// in searchArgs.Item1.
        /// </summary>
        private sealed class SearchedDematRequestMatch {
            
            public RptRTADematSetupAndPendingandRejLetter owner;
            
            public System.Tuple<AppControls.SearchEditArgs, string> searchArgs;
            
            public SearchedDematRequestMatch() {
            }
            
            internal bool IsMatch(BelmeRa.Model.Reports.RptRtaDrnSC item) {
                if ((item.NFIRMNUMBER == this.owner.RRptRTADematLetterSC.NFIRMNUMBER)) {
                    // The search value is converted again for every row whose firm matches. A null
                    // value converts to 0, and text that is not a number throws a FormatException
                    // from the predicate.
                    return (item.NDEMATREQUESTNUMBER == System.Convert.ToInt64(this.searchArgs.Item1.Value));
                }
                return false;
            }
        }
        
        /// <summary>
        /// Carries the rejection-letter rows, container, output stream and writer into
        /// OnConfirmClosed. owner and the other fields must be set before that handler is hooked to
        /// MyMessageHelper.Closed.
        /// </summary>
        private sealed class RejLetterSaveClosure {

            public RptRTADematSetupAndPendingandRejLetter owner;

            public System.Collections.Generic.List<BelmeRa.Model.Reports.RptRTADematRejLetSC> rejLetters;

            public BelmeRa.Model.ListContainer container;

            public System.IO.Stream stream;

            public BelmeRa.Report.PrintFile.PrintingLetters printingLetters;
            
            public RejLetterSaveClosure() {
            }
            
            /// <summary>
            /// Runs when the save confirmation closes. Its order of steps is: detach itself, ask
            /// for a file, open it, show a progress tab, wire events, then write.
            /// </summary>
            internal void OnConfirmClosed(object src, System.EventArgs args) {
                MyMessageHelper.Closed -= this.owner._reportCompleted;
                this.owner._reportCompleted = null;
                // Null is treated as no. In that case no file dialog is shown and the fields are
                // left as they are.
                if (AppControls.MyMessageHelper.DialogResult.GetValueOrDefault()) {
                    // The file name field of the dialog is pre-filled from CFILENAME in the
                    // current criteria.
                    Microsoft.Win32.SaveFileDialog saveDialog = new Microsoft.Win32.SaveFileDialog {
                        FileName = this.owner.RRptRTADematLetterSC.CFILENAME,
                    };
                    // Filter text comes from a lookup keyed by a number. The same key is used by
                    // all three save closures.
                    string filter = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28172);
                    saveDialog.Filter = filter;
                    System.Nullable<bool> dialogResult = saveDialog.ShowDialog();
                    // The dialog returns null or false when the user gives no file. Both paths
                    // drop the stream reference and clear the owner's loading flag.
                    if (dialogResult.HasValue) {
                        if (dialogResult.Value) {
                            RptRTADematSetupAndPendingandRejLetter.RejLetterProgress progress = new RptRTADematSetupAndPendingandRejLetter.RejLetterProgress();
                            string defaultExt = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28219);
                            saveDialog.DefaultExt = defaultExt;
                            // Opens the chosen file through the dialog. The stream is kept in the
                            // closure and handed to the writer below.
                            this.stream = saveDialog.OpenFile();
                            // The bar's maximum is the number of letter rows, for example 40 rows
                            // give a maximum of 40.
                            progress.loader = new BelmeRa.Report.Controls.PrintLoader {
                                ProgressMaximum = this.rejLetters.Count,
                            };
                            // The loader is added as a tab before the events are wired, so it is
                            // already visible when writing starts.
                            DevExpress.Xpf.Core.DXTabItem tabItem = this.owner.AddTabItem(progress.loader, progress.loader.ReportTabHeader);
                            // Both handlers are attached before the save call so that events
                            // raised from that call onward reach this loader.
                            this.printingLetters.WritingProgress += progress.OnWritingProgress;
                            this.printingLetters.backgroundworker.RunWorkerCompleted += progress.OnWorkCompleted;
                            // Builds the shared completion delegate only the first time, then
                            // reuses the cached one on later saves.
                            progress.loader.PrintCompleted += RptRTADematSetupAndPendingandRejLetter.CachedHandlers.RejLetterPrintCompleted ?? (RptRTADematSetupAndPendingandRejLetter.CachedHandlers.RejLetterPrintCompleted = new BelmeRa.Report.Controls.PrintLoader.PrintCompletedHandler(RptRTADematSetupAndPendingandRejLetter.CachedHandlers.Instance.OnRejLetterPrintCompleted));
                            // Passes the container, open stream, file name, criteria and window
                            // type as text to the writer.
                            string saveResult = this.printingLetters.ShowRTADematPendRejSetupLetSaveBox((List<object>)this.container, this.stream, this.owner.RRptRTADematLetterSC.CFILENAME, this.owner.RRptRTADematLetterSC, this.owner._windowType.ToString());
                        }
                        else {
                            this.stream = null;
                            this.owner.IsLoading = false;
                        }
                    }
                    else {
                        this.stream = null;
                        this.owner.IsLoading = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Links the writer's events to one PrintLoader. loader must be assigned before either
        /// handler is attached.
        /// </summary>
        private sealed class RejLetterProgress {

            public BelmeRa.Report.Controls.PrintLoader loader;
            
            public RejLetterProgress() {
            }
            
            internal void OnWritingProgress(object sender, BelmeRa.Report.PrintFile.PrintingLetters.StatusArgs e) {
                // The reported percentage goes straight into the loader's progress value.
                this.loader.ProgressValue = e.ProgressPercentage;
            }
            
            internal void OnWorkCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
                // RunWorkerCompleted fires after the work finishes, fails or is cancelled. The bar
                // is hidden in every case, and e is not examined.
                this.loader.ProgressVisibility = false;
            }
        }
        
        /// <summary>
        /// Same flow as RejLetterSaveClosure for the combined rejection letter, with its own cached
        /// completion delegate.
        /// </summary>
        private sealed class RejLetterCombinedSaveClosure {

            public RptRTADematSetupAndPendingandRejLetter owner;

            public System.Collections.Generic.List<BelmeRa.Model.Reports.RptRTADematRejLetSC> rejLetters;

            public BelmeRa.Model.ListContainer container;

            public System.IO.Stream stream;

            public BelmeRa.Report.PrintFile.PrintingLetters printingLetters;
            
            public RejLetterCombinedSaveClosure() {
            }
            
            internal void OnConfirmClosed(object src, System.EventArgs args) {
                MyMessageHelper.Closed -= this.owner._reportCompleted;
                this.owner._reportCompleted = null;
                if (AppControls.MyMessageHelper.DialogResult.GetValueOrDefault()) {
                    Microsoft.Win32.SaveFileDialog saveDialog = new Microsoft.Win32.SaveFileDialog {
                        FileName = this.owner.RRptRTADematLetterSC.CFILENAME,
                    };
                    string filter = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28172);
                    saveDialog.Filter = filter;
                    System.Nullable<bool> dialogResult = saveDialog.ShowDialog();
                    // Null and false are merged into one test. Either sends control to the branch
                    // that drops the stream and clears IsLoading.
                    if ((dialogResult.HasValue && dialogResult.Value)) {
                        RptRTADematSetupAndPendingandRejLetter.RejLetterCombinedProgress progress = new RptRTADematSetupAndPendingandRejLetter.RejLetterCombinedProgress();
                        string defaultExt = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28219);
                        saveDialog.DefaultExt = defaultExt;
                        this.stream = saveDialog.OpenFile();
                        progress.loader = new BelmeRa.Report.Controls.PrintLoader {
                            ProgressMaximum = this.rejLetters.Count,
                        };
                        DevExpress.Xpf.Core.DXTabItem tabItem = this.owner.AddTabItem(progress.loader, progress.loader.ReportTabHeader);
                        this.printingLetters.WritingProgress += progress.OnWritingProgress;
                        this.printingLetters.backgroundworker.RunWorkerCompleted += progress.OnWorkCompleted;
                        // Uses its own cached delegate field, so the combined and single rejection
                        // flows do not share a completion delegate.
                        progress.loader.PrintCompleted += RptRTADematSetupAndPendingandRejLetter.CachedHandlers.RejLetterCombinedPrintCompleted ?? (RptRTADematSetupAndPendingandRejLetter.CachedHandlers.RejLetterCombinedPrintCompleted = new BelmeRa.Report.Controls.PrintLoader.PrintCompletedHandler(RptRTADematSetupAndPendingandRejLetter.CachedHandlers.Instance.OnRejLetterCombinedPrintCompleted));
                        string saveResult = this.printingLetters.ShowRTADematPendRejSetupLetSaveBox((List<object>)this.container, this.stream, this.owner.RRptRTADematLetterSC.CFILENAME, this.owner.RRptRTADematLetterSC, this.owner._windowType.ToString());
                    }
                    else {
                        this.stream = null;
                        this.owner.IsLoading = false;
                    }
                }
            }
        }
        
        private sealed class RejLetterCombinedProgress {

            public BelmeRa.Report.Controls.PrintLoader loader;
            
            public RejLetterCombinedProgress() {
            }
            
            internal void OnWritingProgress(object sender, BelmeRa.Report.PrintFile.PrintingLetters.StatusArgs e) {
                this.loader.ProgressValue = e.ProgressPercentage;
            }
            
            internal void OnWorkCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
                this.loader.ProgressVisibility = false;
            }
        }
        
        /// <summary>
        /// Same save flow for pending letters. The progress maximum is taken from pendingItems
        /// rather than from letter rows.
        /// </summary>
        private sealed class PendingLetterSaveClosure {

            public RptRTADematSetupAndPendingandRejLetter owner;

            public BelmeRa.Model.ListContainer container;

            public System.Collections.Generic.List<BelmeRa.Model.Reports.ReportRTAPendingSC> pendingItems;

            public System.IO.Stream stream;

            public BelmeRa.Report.PrintFile.PrintingLetters printingLetters;
            
            public PendingLetterSaveClosure() {
            }
            
            internal void OnConfirmClosed(object src, System.EventArgs args) {
                MyMessageHelper.Closed -= this.owner._reportCompleted;
                this.owner._reportCompleted = null;
                if (AppControls.MyMessageHelper.DialogResult.GetValueOrDefault()) {
                    Microsoft.Win32.SaveFileDialog saveDialog = new Microsoft.Win32.SaveFileDialog {
                        FileName = this.owner.RRptRTADematLetterSC.CFILENAME,
                    };
                    string filter = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28172);
                    saveDialog.Filter = filter;
                    System.Nullable<bool> dialogResult = saveDialog.ShowDialog();
                    if (dialogResult.HasValue) {
                        if (dialogResult.Value) {
                            RptRTADematSetupAndPendingandRejLetter.PendingLetterProgress progress = new RptRTADematSetupAndPendingandRejLetter.PendingLetterProgress();
                            string defaultExt = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28219);
                            saveDialog.DefaultExt = defaultExt;
                            this.stream = saveDialog.OpenFile();
                            progress.loader = new BelmeRa.Report.Controls.PrintLoader {
                                ProgressMaximum = this.pendingItems.Count,
                            };
                            DevExpress.Xpf.Core.DXTabItem tabItem = this.owner.AddTabItem(progress.loader, progress.loader.ReportTabHeader);
                            this.printingLetters.WritingProgress += progress.OnWritingProgress;
                            this.printingLetters.backgroundworker.RunWorkerCompleted += progress.OnWorkCompleted;
                            // Caches the pending-letter completion delegate on first use.
                            progress.loader.PrintCompleted += RptRTADematSetupAndPendingandRejLetter.CachedHandlers.PendingLetterPrintCompleted ?? (RptRTADematSetupAndPendingandRejLetter.CachedHandlers.PendingLetterPrintCompleted = new BelmeRa.Report.Controls.PrintLoader.PrintCompletedHandler(RptRTADematSetupAndPendingandRejLetter.CachedHandlers.Instance.OnPendingLetterPrintCompleted));
                            string saveResult = this.printingLetters.ShowRTADematPendRejSetupLetSaveBox((List<object>)this.container, this.stream, this.owner.RRptRTADematLetterSC.CFILENAME, this.owner.RRptRTADematLetterSC, this.owner._windowType.ToString());
                        }
                        else {
                            this.stream = null;
                            this.owner.IsLoading = false;
                        }
                    }
                    else {
                        this.stream = null;
                        this.owner.IsLoading = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Progress link for the pending-letter save, built the same way as the rejection ones.
        /// </summary>
        private sealed class PendingLetterProgress {

            public BelmeRa.Report.Controls.PrintLoader loader;
            
            public PendingLetterProgress() {
            }
            
            internal void OnWritingProgress(object sender, BelmeRa.Report.PrintFile.PrintingLetters.StatusArgs e) {
                this.loader.ProgressValue = e.ProgressPercentage;
            }
            
            internal void OnWorkCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
                this.loader.ProgressVisibility = false;
            }
        }
        
        private sealed partial class SetupLetterSaveClosure {

            /// <summary>
            /// owner supplies the criteria (CFILENAME and firm), IsLoading, AddTabItem and
            /// _windowType that the save steps read.
            /// </summary>
            public RptRTADematSetupAndPendingandRejLetter owner;

            public BelmeRa.Model.ListContainer container;

            /// <summary>
            /// Setup-letter rows held together with the container, stream and writer for a
            /// setup-letter save.
            /// </summary>
            public System.Collections.Generic.List<BelmeRa.Model.Reports.RptRTADematSetupLetSC> setupLetters;
            
            public System.IO.Stream stream;
            
            public BelmeRa.Report.PrintFile.PrintingLetters printingLetters;
            
            public SetupLetterSaveClosure() {
            }
        }
    }
}
