/*
 * Edits a client's signature records through two grids: the old grid feeds the bound Data when a
 * row is picked, and the new grid holds rows the user adds or changes. Row insert and update
 * events mark each new-grid row with a row state ("N" or "M") and a status flag, and the
 * cell-change handler checks status-flag edits against that state, the old flag and CPSIGN. It
 * reverts disallowed edits through ShowInformation. Picking a file or a scan fills the row's
 * CNEWFILENAME and ImageByte. ClearData, run by the constructor, must precede use because the
 * collection properties cast the grids' ItemsSource.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

using AppControls;

using DevExpress;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Grid;

using BelmeRa.MastersRef;
using BelmeRa.DataControls;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for BOSignatureDetails.xaml
    /// </summary>
    public partial class BOSignatureDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service client taken from ServiceFactory in the constructor; Dispose aborts it and
        /// clears the field.
        /// </summary>
        MastersSrvClient _mastersProxy;

        public BOSignatureDetails()
        {
            InitializeComponent();

            _mastersProxy = ServiceFactory.GetMastersSrvClient();

            ClearData();
        }

        /// <summary>
        /// The record bound to this control's DataContext; the getter returns null if the
        /// DataContext holds any other type.
        /// </summary>
        public BelmeRa.Model.Masters.ClientModify.BOSignatureSC Data
        {
            get
            {
                return this.DataContext as BelmeRa.Model.Masters.ClientModify.BOSignatureSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        private ClModifyMain _currParent;
        /// <summary>
        /// Parent form whose Data.CCLIENTBOID starts every generated signature file name, so it
        /// must be set before any scan or upload.
        /// </summary>
        public ClModifyMain CurrParent
        {
            get
            {
                return _currParent;
            }
            set
            {
                _currParent = value;
            }
        }

        /// <summary>
        /// The getter casts the grid's ItemsSource back, so anything assigned there must be this
        /// collection type, or the getter throws.
        /// </summary>
        public ObservableCollection<BelmeRa.Model.Masters.ClientModify.BOSignatureSC> BOSignatureNew
        {
            get { return (ObservableCollection<BelmeRa.Model.Masters.ClientModify.BOSignatureSC>)DgvBOSignatureNew.ItemsSource; }
            set { DgvBOSignatureNew.ItemsSource = value; }
        }

        public ObservableCollection<BelmeRa.Model.Masters.ClientModify.BOSignatureSC> BOSignatureOld
        {
            get { return (ObservableCollection<BelmeRa.Model.Masters.ClientModify.BOSignatureSC>)DgvBOSignatureOld.ItemsSource; }
            set { DgvBOSignatureOld.ItemsSource = value; }
        }

        /// <summary>
        /// Resets the control: a fresh empty Data record, new empty collections for both grids, and
        /// rebuilt status-flag combo sources.
        /// </summary>
        public void ClearData()
        {
            this.Data = new BelmeRa.Model.Masters.ClientModify.BOSignatureSC();

            BOSignatureNew = new ObservableCollection<BelmeRa.Model.Masters.ClientModify.BOSignatureSC>();
            BOSignatureOld = new ObservableCollection<BelmeRa.Model.Masters.ClientModify.BOSignatureSC>();

            InitializeComboBox();
        }

        /// <summary>
        /// Both grids share one list mapping the stored codes C, D and N to the labels Changed,
        /// Closed and New in their CSTATUSFLAG column.
        /// </summary>
        private void InitializeComboBox()
        {
            BelmeRa.Model.ComboBoxSource ondStatusFlag = new BelmeRa.Model.ComboBoxSource()
            {
                new BelmeRa.Model.ComboBoxData{ CValueMember = "C", DisplayMember = "Changed"},
                new BelmeRa.Model.ComboBoxData{ CValueMember = "D", DisplayMember = "Closed"},
                new BelmeRa.Model.ComboBoxData{ CValueMember = "N", DisplayMember = "New"}
            };

            AppHelpers.SetComboSource(DgvBOSignatureOld, "CSTATUSFLAG", ondStatusFlag);
            AppHelpers.SetComboSource(DgvBOSignatureNew, "CSTATUSFLAG", ondStatusFlag);
        }

        /// <summary>
        /// Returns the single .tif file the user picked, or null when the dialog is cancelled.
        /// </summary>
        private System.IO.FileInfo BrowseButtonClick()
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.Filter = "Tiff Files|*.tif";

            if (openFileDialog.ShowDialog() == true)
            {
                return new System.IO.FileInfo(openFileDialog.FileName);
            }

            return null;
        }

        /// <summary>
        /// The button's Tag holds a signature number; the matching row in the new grid becomes
        /// current and receives the scanned image.
        /// </summary>
        private void ScanButtonClick(System.Windows.Controls.Button btn)
        {
            try
            {
                // FirstOrDefault gives null when no row has the tagged number.
                var rec = BOSignatureNew.Where(x => x.NSIGNATURENUMBER == Convert.ToInt16(btn.Tag)).FirstOrDefault();
                DgvBOSignatureNew.CurrentItem = rec;

                var scannerService = new MyScannerService();
                ScannerSetting scannerSetting = null;

                // The scan runs in a delegate handed to MyExtendedMethods.BeginInvoke with this
                // control's Dispatcher.
                AppControls.MyExtendedMethods.BeginInvoke(this.Dispatcher, () =>
                {
                    scannerSetting = scannerService.Scan();

                    if (scannerSetting != null)
                    {
                        // For example, client id 1201 and signature number 2 give "1201Sign2.tif".
                        rec.CNEWFILENAME = string.Format("{0}Sign{1}.tif", CurrParent.Data.CCLIENTBOID, rec.NSIGNATURENUMBER);
                        rec.ImageByte = scannerSetting.ImageByte;
                        this.IsLoading = false;
                    }
                });
            }
            catch (Exception ex)
            {
                BelmeRa.Model.ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, ex);

                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Like the scan path, but loads the picked file's bytes into the row selected by the
        /// button's Tag.
        /// </summary>
        private void UploadButtonClick(System.Windows.Controls.Button btn)
        {
            var rec = BOSignatureNew.Where(x => x.NSIGNATURENUMBER == Convert.ToInt16(btn.Tag)).FirstOrDefault();
            DgvBOSignatureNew.CurrentItem = rec;

            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.Filter = "Tiff Files|*.tif";

            if (openFileDialog.ShowDialog() == true)
            {
                var SourceStream = openFileDialog.OpenFile();
                int length = (int)SourceStream.Length;
                byte[] buffer = new byte[length];
                int bytesRead, totalBytesRead = 0;
                // Read may return fewer bytes than asked, so the loop keeps reading at the running
                // offset until it returns 0.
                while ((bytesRead = SourceStream.Read(buffer, totalBytesRead, length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;
                }

                // The dialog's DefaultExt is not set here, so the first branch takes the extension
                // from the chosen file name, e.g. "1201Sign2.tif".
                if (string.IsNullOrWhiteSpace(openFileDialog.DefaultExt))
                {
                    rec.CNEWFILENAME = string.Format("{0}Sign{1}{2}", CurrParent.Data.CCLIENTBOID, rec.NSIGNATURENUMBER, System.IO.Path.GetExtension(openFileDialog.FileName));
                }
                else
                {
                    rec.CNEWFILENAME = string.Format("{0}Sign{1}{2}", CurrParent.Data.CCLIENTBOID, rec.NSIGNATURENUMBER, openFileDialog.DefaultExt);

                }

                rec.ImageByte = buffer;

                SourceStream.Close();
            }
        }

        #region Events

        /// <summary>
        /// Stamps rows of the new grid as they change: inserted rows get row state "N", the next
        /// signature number and flag "C"; updated rows get row state "M".
        /// </summary>
        private void DgvBOSignatureViewNew_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            BelmeRa.Model.Masters.ClientModify.BOSignatureSC record = (BelmeRa.Model.Masters.ClientModify.BOSignatureSC)e.NewItem;

            if (record != null)
            {
                if (e.RowState == RowState.I)
                {
                    record.CROWSTATE = "N";
                    // Numbering comes from the grid's visible row count, e.g. three visible rows
                    // give signature number 4.
                    record.NSIGNATURENUMBER = DgvBOSignatureNew.VisibleRowCount + 1;
                    record.CSTATUSFLAG = "C";

                    DgvBOSignatureNew.CurrentItem = record;
                }

                if (e.RowState == RowState.U)
                {
                    record.CROWSTATE = "M";
                }
            }
        }

        /// <summary>
        /// Validates edits in the new grid; CSTATUSFLAG changes are checked against the row state,
        /// and CFILENAME values N, S and C clear, browse for, or scan the image.
        /// </summary>
        private void DgvBOSignatureViewNew_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            BelmeRa.Model.Masters.ClientModify.BOSignatureSC record = e.Row as BelmeRa.Model.Masters.ClientModify.BOSignatureSC;

            if (e.Column.FieldName == "CSTATUSFLAG")
            {
                // Rows added in this session may only stay "C"; choosing D or N is reverted to C.
                if (record.CROWSTATE == "N")
                {
                    if (e.Value.ToString() == "D" || e.Value.ToString() == "N")
                    {
                        ShowInformation("Invalid operation on 'New' record. You can change it delete.", () => { record.CSTATUSFLAG = "C"; });
                        return;
                    }
                }

                if (record.CROWSTATE == "M")
                {
                    // A modified row that was "D" before editing cannot be moved back to "C".
                    if (record.COLDSTATUSFLAG == "D")
                    {
                        if (e.Value.ToString() == "C")
                        {
                            ShowInformation("Invalid operation on 'Closed' record.", () => { record.CSTATUSFLAG = "D"; });
                            return;
                        }
                    }
                }

                if (record.CROWSTATE == "M")
                {
                    // For modified rows with CPSIGN "Y", choosing N or M restores the flag held
                    // before editing.
                    if (record.CPSIGN == "Y")
                    {
                        if (e.Value.ToString() == "N" || e.Value.ToString() == "M")
                        {
                            ShowInformation("Invalid operation on 'Pending Sign' record. You can change it changed.", () => { record.CSTATUSFLAG = record.COLDSTATUSFLAG; });
                        }
                    }
                }
            }
            else if (e.Column.FieldName == "CFILENAME")
            {
                if (e.Value.ToString() == "N")
                {
                    record.CNEWFILENAME = "";
                    record.ImageByte = null;
                }
                else if (e.Value.ToString() == "S")
                {
                    // Modified rows with CPSIGN "Y" and flag "C" reject the browse option; the
                    // callback restores the old flag and sets COPTION to "N".
                    if (record.CROWSTATE == "M")
                    {
                        if (record.CPSIGN == "Y")
                        {
                            if (record.CSTATUSFLAG == "C")
                            {
                                ShowInformation("Invalid operation on 'Closed' record.", () => { record.CSTATUSFLAG = record.COLDSTATUSFLAG; record.COPTION = "N"; });
                                return;
                            }
                        }
                    }

                    // Queued on the dispatcher, so the file dialog opens after this handler
                    // returns; the CFILENAME editor is then shown again.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        System.IO.FileInfo fi = BrowseButtonClick();

                        if (fi != null) 
                        {
                            System.IO.FileStream SourceStream = fi.OpenRead();
                            int length = (int)SourceStream.Length;
                            byte[] buffer = new byte[length];
                            int bytesRead, totalBytesRead = 0;
                            while ((bytesRead = SourceStream.Read(buffer, totalBytesRead, length - totalBytesRead)) > 0)
                            {
                                totalBytesRead += bytesRead;
                            }

                            record.CNEWFILENAME = fi.Name;
                            record.ImageByte = buffer;

                            SourceStream.Close();
                        }
                        else
                        {
                            record.CNEWFILENAME = "";
                            record.ImageByte = null;
                        }
                        DgvBOSignatureViewNew.ShowEditor("CFILENAME");
                    }), null);
                }
                else if (e.Value.ToString() == "C")
                {
                    // Same CPSIGN and flag check as the browse option, applied before scanning.
                    if (record.CROWSTATE == "M")
                    {
                        if (record.CPSIGN == "Y")
                        {
                            if (record.CSTATUSFLAG == "C")
                            {
                                ShowInformation("Invalid operation on 'Closed' record.", () => { record.CSTATUSFLAG = record.COLDSTATUSFLAG; record.COPTION = "N"; });
                                return;
                            }
                        }
                    }

                    try
                    {
                        var scannerService = new MyScannerService();
                        ScannerSetting scannerSetting = null;

                        // Also queued on the dispatcher; only the image bytes are stored, and
                        // CNEWFILENAME is left unchanged.
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            scannerSetting = scannerService.Scan();

                            if (scannerSetting != null)
                            {
                                record.ImageByte = scannerSetting.ImageByte;
                            }
                        }), null);
                    }
                    catch (Exception ex)
                    {
                        BelmeRa.Model.ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Blocks editing of rows whose current and old status flags are both "D", recording
        /// Metadata false for them and true otherwise.
        /// </summary>
        private void DgvBOSignatureViewNew_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            BelmeRa.Model.Masters.ClientModify.BOSignatureSC record = e.Row as BelmeRa.Model.Masters.ClientModify.BOSignatureSC;

            if (record.CSTATUSFLAG == "D" && record.COLDSTATUSFLAG == "D")
            {
                e.Cancel = true;
                e.Handled = true;
                record.Metadata = false;
            }
            else
            {
                record.Metadata = true;
            }

            // The file column is locked whenever the current flag is "D", even if the row was not
            // closed before.
            if (e.Column.FieldName == "CFILENAME")
            {
                if (record.CSTATUSFLAG == "D")
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        private void BtnScan_Click(object sender, RoutedEventArgs e)
        {
            // Passes the routed event's original source as the button; its Tag selects the row to
            // scan into.
            ScanButtonClick(e.OriginalSource as System.Windows.Controls.Button);
        }

        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            UploadButtonClick(sender as System.Windows.Controls.Button);
        }

        /// <summary>
        /// Picking an old-grid row fills its BOIDWITHSIGNNO from CCLIENTBOID, a dash character and
        /// the signature number, then makes that row the bound Data.
        /// </summary>
        private void DgvBOSignatureOld_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                BelmeRa.Model.Masters.ClientModify.BOSignatureSC record = e.NewItem as BelmeRa.Model.Masters.ClientModify.BOSignatureSC;
                record.BOIDWITHSIGNNO = record.CCLIENTBOID + '-' + record.NSIGNATURENUMBER.ToString();
                this.Data = record;
            }
        }
        #endregion

        #region IBaseControl

        /// <summary>
        /// Aborts the service client and clears the field, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (_mastersProxy != null)
            {
                _mastersProxy.Abort();
                _mastersProxy = null;
            }
        }

        /// <summary>
        /// The remaining interface members return empty or null values and IntializeCRUD does
        /// nothing.
        /// </summary>
        public string GetTitle()
        {
            return "";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        #endregion

        #region IExcelExportDisplayAble
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
