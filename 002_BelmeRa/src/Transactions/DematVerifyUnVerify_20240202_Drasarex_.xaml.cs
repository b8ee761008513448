/*
 * Screen that lets a user verify, unverify or reject dematerialisation and related delivery
 * records, with the layout and service calls chosen by the WindowType passed to the constructor.
 * The constructor subscribes to the transaction proxy's completion events, and the operations
 * toolbar drives the rest through the functions handed over in IntializeCRUD. Refresh fetches rows
 * asynchronously and binds them to the grid, where editing and ticking of the ICHECK cell are
 * allowed or blocked by maker/checker rules, and F8 opens a rejection dialog or offers to revoke a
 * rejection. Save turns the chosen rows into a CSV string and sends it to the service, or, for
 * four listed DP ids, writes a log line and uploads it first, saving only when the upload
 * completes. A successful save triggers another fetch, and Dispose aborts the proxy and releases
 * handlers and controls.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Layout.Core;
using BelmeRa.DataControls;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelmeRa.TransactionsRef;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for DematVerifyUnVerify_20240202_Drasarex_.xaml
    /// </summary>
    public partial class DematVerifyUnVerify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Selects the mode, which decides which columns and fields are shown, which service pair
        /// (Demat or Destat) is called, the FileType and the CSV layout.
        /// </summary>
        WindowType mWinType;
        /// <summary>
        /// Running total of rows sent by _Save, shown in tiRequalCount after a successful save; it
        /// is only reset to zero by a failed save.
        /// </summary>
        int mVerifyCount = 0;
        /// <summary>
        /// Created when the field initialises, so the constructor can subscribe its events straight
        /// away.
        /// </summary>
        TransactionsSrvClient mTransactionProxy = ServiceFactory.GetTransactionsSrvClient();
        /// <summary>
        /// Rejection dialog opened by F8; kept in a field so mDematRejection_Closed can read its
        /// DematRejectionData.
        /// </summary>
        DematRejection mDematRejection;
        /// <summary>
        /// Set by GetItemId just before an upload and read again in
        /// UploadControl_FileUploadCompleted.
        /// </summary>
        string _ItemId = string.Empty;
        /// <summary>
        /// Shared between _Save and UploadControl_FileUploadCompleted so the upload path can finish
        /// the save with the same parameters.
        /// </summary>
        DematVerifyUnVerifyParamSC mParam = new DematVerifyUnVerifyParamSC();
        public DematVerifyUnVerify(WindowType vWindowType)
        {
            InitializeComponent();

            // The four completion handlers must be attached before any Get/Save call is made;
            // Dispose detaches them again.
            mTransactionProxy.SaveDematVerifyUnverifyCompleted += Transaction_SaveDematVerifyUnverifyCompleted;
            mTransactionProxy.SaveDestatVerifyUnverifyCompleted += TransactionsSrvClient_SaveDestatVerifyUnverifyCompleted;
            mTransactionProxy.GetDematVerifyUnverifyCompleted += Transaction_GetDematVerifyUnverifyCompleted;
            mTransactionProxy.GetDestatVerifyUnverifyCompleted += TransactionsSrvClient_GetDestatVerifyUnverifyCompleted;
            mWinType = vWindowType;
            DematData = new DematVerifyUnverifySC();
            _ReArrangeForm();
            _SetToolTip(false);
            // Grid and saving stay disabled until a fetch returns at least one row.
            fDateEdit.DateTime = DefaultValue.Date;
            operations.AllowSaving = false; dgvDematVerify.IsEnabled = false;
            // The handler removes itself on first load, so focus is set only once.
            this.Loaded += DematVerifyUnVerify_Loaded;            
        }
        /// <summary>
        /// The selected row is the control's DataContext, so detail fields bind to whichever row is
        /// current.
        /// </summary>
        public DematVerifyUnverifySC DematData { get { return (DematVerifyUnverifySC)this.DataContext; } set { this.DataContext = value; } }
        /// <summary>
        /// Backed by the grid's ItemsSource, so replacing it rebinds the grid; it is null until the
        /// first fetch completes.
        /// </summary>
        public ObservableCollection<DematVerifyUnverifySC> _DematCollection
        {
            get { return (ObservableCollection<DematVerifyUnverifySC>)dgvDematVerify.ItemsSource; }
            set { dgvDematVerify.ItemsSource = value; }
        }
        /// <summary>
        /// Hides columns and fields per mode: the CDPB fields are shown only for ElectronicDelivery
        /// and ReAcceptance, and each named mode hides its own set of grid columns by field name.
        /// </summary>
        private void _ReArrangeForm()
        {
            if (mWinType != WindowType.DematVerUnverElectronicDelivery && mWinType != WindowType.DematReAcceptance)
            {
                fItemCDPBId.Visibility = Visibility.Collapsed;
                tbCdpb.Visibility = Visibility.Collapsed;
            }
            if (mWinType == WindowType.DematVerUnverDematRejection)
            {
                this.fRgTransfee.Visibility = Visibility.Collapsed;
                dgvDematVerify.Columns["CREMAT"].Visible = false;
                dgvDematVerify.Columns["CREJCODE"].Visible = false;
                dgvDematVerify.Columns["CNAME"].Visible = false;
                dgvDematVerify.Columns["CCERTISSDATE"].Visible = false;
                dgvDematVerify.Columns["CADDR"].Visible = false;
                dgvDematVerify.Columns["NTRANSACTION"].Visible = false;
                dgvDematVerify.Columns["NSUBTRANSACTION"].Visible = false;
                dgvDematVerify.Columns["CSHFIRSTNAME"].Visible = false;
                dgvDematVerify.Columns["CTHFIRSTNAME"].Visible = false;
                dgvDematVerify.Columns["CIISINSHORTNAME"].Visible = false;
                dgvDematVerify.Columns["CUSEDINSANCTIONNO"].Visible = false;
                dgvDematVerify.Columns["CSTATUSFLAG"].Visible = false;
                dgvDematVerify.Columns["CNOOFCOPIES"].Visible = false;
                dgvDematVerify.Columns["CREJREMARK"].Visible = false;
                lbTransfee.Visibility = Visibility.Collapsed;
            }
            else if (mWinType == WindowType.DematVerUnverElectronicDelivery)
            {
                dgvDematVerify.Columns["CFOLIONUMBER"].Visible = false;
                dgvDematVerify.Columns["CISINSHORTNAME"].Visible = false;
                dgvDematVerify.Columns["NQUANTITY"].Visible = false;
                dgvDematVerify.Columns["CSHFIRSTNAME"].Visible = false;
                dgvDematVerify.Columns["CTHFIRSTNAME"].Visible = false;
                dgvDematVerify.Columns["CIISINSHORTNAME"].Visible = false;
                // In this mode the CREJCODE column is relabelled rather than hidden.
                dgvDematVerify.Columns["CREJCODE"].Header = "Rejection Ref No.";
                tRgTransfee.Visibility = Visibility.Collapsed;
                lbTransfee.Visibility = Visibility.Visible;
                fItemFirmNo.Visibility = Visibility.Collapsed;
                tbFirmNo.Visibility = Visibility.Collapsed;
            }
            else if (mWinType == WindowType.DematReAcceptance)
            {
                this.fRgTransfee.Visibility = Visibility.Collapsed;
                dgvDematVerify.Columns["CREMAT"].Visible = false;
                dgvDematVerify.Columns["CREJCODE"].Visible = false;
                dgvDematVerify.Columns["CFOLIONUMBER"].Visible = false;
                dgvDematVerify.Columns["CISINSHORTNAME"].Visible = false;
                dgvDematVerify.Columns["NQUANTITY"].Visible = false;
                dgvDematVerify.Columns["CSHFIRSTNAME"].Visible = false;
                dgvDematVerify.Columns["CTHFIRSTNAME"].Visible = false;
                dgvDematVerify.Columns["CIISINSHORTNAME"].Visible = false;
                tRgTransfee.Visibility = Visibility.Collapsed;
                lbTransfee.Visibility = Visibility.Collapsed;
                fItemFirmNo.Visibility = Visibility.Collapsed;
                tbFirmNo.Visibility = Visibility.Collapsed;
            }
        }
        private bool _Refresh()
        {
            _Retrieve();
            return true;
        }
        private bool _Excel()
        {
            dgvDematVerifyView.ExportToExcel(true);
            return true;
        }
        /// <summary>
        /// Builds mParam with the current user as checker, collects the selected rows plus every
        /// row already flagged rejected, and serialises them into the layout for the mode. It then
        /// either calls the Save service directly or, for the listed DP ids, logs and uploads the
        /// text and defers the save to the upload completion. IsLoading stays set until a
        /// save-completed handler clears it.
        /// </summary>
        private bool _Save()
        {
            this.IsLoading = true;
            string lcFileName = string.Empty;
            // A new parameter object each save, so FileType and ImportFileName never carry over
            // from a previous save.
            mParam = new DematVerifyUnVerifyParamSC
            {
                Checker = User.Current.LoginName,
                ReChecker = " ",
                DormantChecker = " ",
                FileDirectory = " "
            };

            // Delivery and DematRejection use FileType 1; ElectronicDelivery and ReAcceptance use
            // 21; any other mode leaves FileType unset.
            if (mWinType == WindowType.DematVerUnverDelivery
                || mWinType == WindowType.DematVerUnverDematRejection)
            {
                mParam.FileType = 1;
            }
            else if (mWinType == WindowType.DematVerUnverElectronicDelivery
                || mWinType == WindowType.DematReAcceptance)
            {
                mParam.FileType = 21;
            }

            // Rows highlighted in the grid start the list; rejected rows are added even if not
            // highlighted, and Contains keeps a row from appearing twice.
            IList<DematVerifyUnverifySC> lstUpdate = dgvDematVerifyView.GetSelectedRows<DematVerifyUnverifySC>();

            foreach (var item in _DematCollection)
            {
                if (item.CSTATUSFLAG == "Y" && !lstUpdate.Contains(item))
                    lstUpdate.Add(item);
            }

            // Keeps only verified or rejected rows. Example: highlighted A (CVERIFY "Y") and B
            // (CVERIFY "R") plus unhighlighted C (CSTATUSFLAG "Y") gives A, B, C, then A and C
            // after this filter, so 2 rows are sent.
            lstUpdate = lstUpdate.Where(p => (p.CVERIFY == "Y" || p.CSTATUSFLAG == "Y")).ToList();          

            if (mWinType == WindowType.DematVerUnverDelivery)
            {
                // Delivery layout has 31 fields, with CVERIFY at position 13 and again at the end,
                // and an empty field before DREJDATE. A null dispatch date becomes
                // DateTime.MinValue formatted as a short date.
                lcFileName = lstUpdate.CSV(p => MyMethods.GetCSV(new object[] { p.DENTRYDATE.ToShortDateString(), p.CDRFNUMBER, p.CCLIENTBOID, p.CCLIENTNAME, p.CISINCODE, p.CINTERNALDOCUMENTID, p.NNOOFCERTIFICATES, p.NQUANTITY, p.DDISPATCHDATE.GetValueOrDefault().ToShortDateString(), p.CSTARTDISTINCTIVENO, p.CENDDISTINCTIVENO, p.CFOLIONUMBER, p.CVERIFY, p.CSECURITYTYPE, p.CMAKER, p.NTRANSACTION, p.NSUBTRANSACTION, p.CSHFIRSTNAME, p.CTHFIRSTNAME, p.CISINSHORTNAME, p.NVALUE, p.CLOCKINSTATUS, p.CLOCKINCODE, p.DLOCKINEXPIRYDATE, p.CLOCKINREMARKS, "", p.DREJDATE.ToShortDateString(), p.CREJCODE, p.CREJREMARK, p.CSTATUSFLAG, p.CVERIFY }));
                mParam.ImportFileName = lcFileName;
            }
            else if (mWinType == WindowType.DematVerUnverElectronicDelivery)
            {
                // ElectronicDelivery layout has 25 fields. Convert.ToInt64 turns a null CREJCODE
                // into 0 and throws FormatException for a non-numeric code.
                lcFileName = lstUpdate.CSV(p => MyMethods.GetCSV(new object[] { p.DENTRYDATE.ToShortDateString(), p.CDRFNUMBER, p.CCLIENTBOID, p.CCLIENTNAME, p.CISINCODE, p.CINTERNALDOCUMENTID, p.NNOOFCERTIFICATES, p.NQUANTITY, p.DDISPATCHDATE.GetValueOrDefault().ToShortDateString(), p.CSTARTDISTINCTIVENO, p.CENDDISTINCTIVENO, p.CFOLIONUMBER, p.CSECURITYTYPE, p.CMAKER, p.NTRANSACTION, p.NSUBTRANSACTION, p.CSHFIRSTNAME, p.CTHFIRSTNAME, p.CISINSHORTNAME, p.NVALUE, p.DREJDATE.ToShortDateString(), Convert.ToInt64(p.CREJCODE), p.CREJREMARK, p.CVERIFY, p.CSTATUSFLAG }));
                mParam.ImportFileName = lcFileName;
            }
            else if (mWinType == WindowType.DematVerUnverDematRejection
                || mWinType == WindowType.DematReAcceptance)
            {
                // The rejection layout has 17 fields, with two empty fields and CVERIFY in both
                // the 12th and the last position.
                lcFileName = lstUpdate.CSV(p => MyMethods.GetCSV(new object[] { p.DENTRYDATE.ToShortDateString(), p.CDRFNUMBER, p.CCLIENTBOID, p.CCLIENTNAME, p.CISINCODE, p.CISINSHORTNAME, p.NQUANTITY, p.DDISPATCHDATE.GetValueOrDefault().ToShortDateString(), p.CSTARTDISTINCTIVENO, p.CENDDISTINCTIVENO, p.CFOLIONUMBER, p.CVERIFY, "", p.NTRANSACTION, p.NSUBTRANSACTION, "", p.CVERIFY }));
                mParam.ImportFileName = lcFileName;
            }

            // Counted before sending, so the total also includes rows from an upload whose save
            // has not finished yet.
            mVerifyCount += lstUpdate.Count;


            if (mWinType == WindowType.DematVerUnverDelivery
                || mWinType == WindowType.DematVerUnverDematRejection)
            {
                // For these four DP ids the text goes through the upload control; returning here
                // skips the direct call, and UploadControl_FileUploadCompleted makes it instead.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    ExportDataIntoTextFile("File_Upload", "Log_FileDematVerUnVer_", "Demat");
                    tbUploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler");
                    tbUploadControl.Visibility = Visibility.Visible;
                    var lcItemId = GetItemId();
                    // The CSV string in ImportFileName is passed as the upload content, with the
                    // generated item id as its name.
                    tbUploadControl.AddItem(mParam.ImportFileName, lcItemId, true);
                    return true;
                }
                // Direct path: the CSV string itself travels in mParam.ImportFileName.
                mTransactionProxy.SaveDematVerifyUnverifyAsync(fDPComboEdit.SelectedFirmNumber, mParam, mWinType);

            }
            else if (mWinType == WindowType.DematVerUnverElectronicDelivery
              || mWinType == WindowType.DematReAcceptance)
            {
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    ExportDataIntoTextFile("File_Upload", "Log_FileDematVerUnVer_", "Destat");
                    tbUploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler");
                    tbUploadControl.Visibility = Visibility.Visible;
                    var lcItemId = GetItemId();
                    tbUploadControl.AddItem(mParam.ImportFileName, lcItemId, true);
                    return true;
                }
                // The Destat save takes mWinType before mParam, the reverse of the Demat call.
                mTransactionProxy.SaveDestatVerifyUnverifyAsync(fDPComboEdit.SelectedFirmNumber, mWinType, mParam);

            }


            return true;
        }
        
        private bool _Cancel()
        {
            _SetToolTip(false);
            return true;
        }
        /// <summary>
        /// Passes at once if any row is flagged rejected; otherwise at least one row must have
        /// CVERIFY "Y", else the user is told and saving stops.
        /// </summary>
        private bool _Validate()
        {
            if (_DematCollection.Any(p => p.CSTATUSFLAG == "Y") == true)
            {
                return true;
            }
            // Reads the whole bound collection, not just the highlighted rows that _Save starts
            // from.
            if (_DematCollection.Where(p => p.CVERIFY == "Y").Count() == 0)
            {
                base.ShowInformation("Please Select atleast 1 Record ");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends one tab-separated line,
        /// "label&lt;TAB&gt;Date-dd-MMM-yyyy&lt;TAB&gt;Time-HH:mm:ss&lt;TAB&gt;extra", to a per-day
        /// file named from psFileName plus dd-MM-yyyy under ExportUpdates in the application
        /// directory.
        /// </summary>
        private void ExportDataIntoTextFile(string psLabel, string psFileName, string psAdditionalData)
        {
            string[] values = { psLabel, "\tDate-", DateTime.Today.ToString("dd-MMM-yyyy"), "\tTime-", DateTime.Now.ToString("HH:mm:ss"), "\t", psAdditionalData };
            string result = string.Concat(values);
            string path = string.Concat(AppDomain.CurrentDomain.BaseDirectory, @"\ExportUpdates\", psFileName, DateTime.Today.ToString("dd-MM-yyyy"), ".txt");
            try
            {
                // Append mode creates the file if it is missing; FileShare.ReadWrite lets other
                // writers keep it open.
                using (StreamWriter w = new StreamWriter(System.IO.File.Open(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    w.WriteLine(result);
                    w.Close();
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
        private string GetItemId()
        {
            // Name is "DematVerUnVer_" plus a dd-MM-yyyyHHmmss timestamp, a new GUID and ".txt";
            // the GUID keeps two uploads in the same second apart.
            _ItemId = string.Format("DematVerUnVer_{0:dd-MM-yyyyHHmmss}{1}", DateTime.Now, Guid.NewGuid().ToString() + ".txt");

            return _ItemId;
        }

        /// <summary>
        /// Fires the asynchronous fetch for the mode; the rows arrive in the matching
        /// Get...Completed handler, which clears IsLoading. A mode outside the four leaves
        /// IsLoading set.
        /// </summary>
        private void _Retrieve()
        {
            this.IsLoading = true;

            if (mWinType == WindowType.DematVerUnverDelivery
                || mWinType == WindowType.DematVerUnverDematRejection)
            {
                mTransactionProxy.GetDematVerifyUnverifyAsync(fDPComboEdit.SelectedFirmNumber, mWinType);
            }
            else if (mWinType == WindowType.DematVerUnverElectronicDelivery
                || mWinType == WindowType.DematReAcceptance)
            {
                mTransactionProxy.GetDestatVerifyUnverifyAsync(fDPComboEdit.SelectedFirmNumber, mWinType);
            }

        }
        private void _SetToolTip(bool vEnabled)
        {
            MyControlManager.IsEnabled(this, "tt", vEnabled);
        }

        /// <summary>
        /// Counts rows with CVERIFY "Y" whose maker is not the current user and shows the total;
        /// CMAKER is compared exactly here, without the ToUpper folding used in the grid handlers.
        /// </summary>
        private void _GetRecheckCount()
        {
            int lcRequalCount = 0;

            foreach (var lcItem in _DematCollection)
            {
                if (lcItem.CMAKER != User.Current.LoginName)
                {
                    switch (lcItem.CVERIFY)
                    {
                        case "Y":
                            lcRequalCount += 1;
                            break;
                    }
                }
            }
            tiRequalCount.Content = lcRequalCount.ToString();
        }
        /// <summary>
        /// Second half of the upload path: swaps the CSV string in ImportFileName for the uploaded
        /// item id, then makes the same Save call _Save would have made.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (mWinType == WindowType.DematVerUnverDelivery
              || mWinType == WindowType.DematVerUnverDematRejection)
            {
                mParam.ImportFileName = _ItemId;
                mTransactionProxy.SaveDematVerifyUnverifyAsync(fDPComboEdit.SelectedFirmNumber, mParam, mWinType);
            }
            else if (mWinType == WindowType.DematVerUnverElectronicDelivery
                || mWinType == WindowType.DematReAcceptance)
            {
                mParam.ImportFileName = _ItemId;
                mTransactionProxy.SaveDestatVerifyUnverifyAsync(fDPComboEdit.SelectedFirmNumber, mWinType, mParam);
            }
        }

        #region EventHandling
        private void DematVerifyUnVerify_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribed on first run, because Loaded can fire again when the control is
            // re-attached.
            this.Loaded -= DematVerifyUnVerify_Loaded;
            this.dgvDematVerify.Columns["ICHECK"].AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.True;
            if (Company.IsMultiDP)
            {
                this.fDPComboEdit.Focus();
            }
            else
            {
                this.fDateEdit.Focus();
            }
        }
        /// <summary>
        /// Applies maker/checker rules when ICHECK changes. In Delivery and ElectronicDelivery a
        /// maker cannot tick their own row; in the other modes only the row's checker can. A
        /// rejected row is unticked with a message. Every row sharing the DRF number then gets
        /// CVERIFY "Y" or "R" and Metadata from the new value, and the verified count is
        /// recomputed.
        /// </summary>
        private void DgvDematVerifyView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DematVerifyUnverifySC lcUpdated = e.Row as DematVerifyUnverifySC;
            if (e.Column.FieldName == "ICHECK")
            {
                if (mWinType == WindowType.DematVerUnverDelivery || mWinType == WindowType.DematVerUnverElectronicDelivery)
                {
                    if (lcUpdated.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        // Only a tick is reverted; clearing the box is always allowed through.
                        if ((bool)dgvDematVerify.GetCellValue(e.RowHandle, "ICHECK"))
                        {
                            dgvDematVerify.SetCellValue(e.RowHandle, "ICHECK", false);
                            dgvDematVerify.RefreshData();
                        }
                    }
                }
                else
                {
                    if (lcUpdated.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        if ((bool)dgvDematVerify.GetCellValue(e.RowHandle, "ICHECK"))
                        {
                            dgvDematVerify.SetCellValue(e.RowHandle, "ICHECK", false);
                            dgvDematVerify.RefreshData();
                        }
                    }
                }
                if (lcUpdated.CSTATUSFLAG == "Y")
                {
                    if ((bool)dgvDematVerify.GetCellValue(e.RowHandle, "ICHECK"))
                    {
                        dgvDematVerify.SetCellValue(e.RowHandle, "ICHECK", false);
                        dgvDematVerify.RefreshData();
                        ShowInformation("This certificate is rejected.");
                    }
                }
                if (mWinType == WindowType.DematVerUnverDelivery || mWinType == WindowType.DematVerUnverElectronicDelivery)
                {
                    // The DRF number groups rows, so one tick verifies or unverifies every
                    // certificate row of that request.
                    foreach (var lcItem in _DematCollection)
                    {
                        if (lcItem.CDRFNUMBER == lcUpdated.CDRFNUMBER)
                        {
                            // The guard tests the changed row's maker, not each grouped row's, so
                            // the whole group follows the ticked row.
                            if (lcUpdated.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                            {
                                lcItem.CVERIFY = (bool)e.Value ? "Y" : "R";
                                lcItem.Metadata = (bool)e.Value;
                            }
                        }
                    }
                }
                else
                {
                    foreach (var lcItem in _DematCollection)
                    {
                        if (lcItem.CDRFNUMBER == lcUpdated.CDRFNUMBER)
                        {
                            if (lcUpdated.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                            {
                                lcItem.CVERIFY = (bool)e.Value ? "Y" : "R";
                                lcItem.Metadata = (bool)e.Value;
                            }
                        }
                    }
                }

                _GetRecheckCount();
            }

        }

        /// <summary>
        /// Keeps DematData in step with the grid; with no current row it binds an empty record
        /// stamped with the selected firm number.
        /// </summary>
        private void DgvDematVerify_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
                DematData = (DematVerifyUnverifySC)e.NewItem;
            else
            {
                DematData = new DematVerifyUnverifySC { NFIRMNUMBER = fDPComboEdit.SelectedFirmNumber };
                return;
            }
        }

        /// <summary>
        /// Blocks the editor before a change can happen: in Delivery and ElectronicDelivery for the
        /// maker's own rows, in the other modes for anyone but the row's checker, and in all modes
        /// for rejected rows. Non-row items are left alone.
        /// </summary>
        private void DgvDematVerifyView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (!(e.Row is DematVerifyUnverifySC lcEdited))
            {
                 return;
            }
            if (mWinType == WindowType.DematVerUnverDelivery || mWinType == WindowType.DematVerUnverElectronicDelivery)
            {
                if (lcEdited.CMAKER.ToUpper() == User.Current.LoginName.ToUpper()
                    || lcEdited.CSTATUSFLAG == "Y")
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
                else
                {
                    e.Cancel = false;
                    e.Handled = false;
                }
            }
            else
            {
                // Unlike the branch above, an allowed edit here leaves e.Cancel and e.Handled as
                // the grid set them.
                if (lcEdited.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper()
                    || lcEdited.CSTATUSFLAG == "Y")
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// F8 works only in Delivery and ElectronicDelivery and only when rows are loaded; it acts
        /// on the current row held in DematData.
        /// </summary>
        private void DgvDematVerifyView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (mWinType == WindowType.DematVerUnverDelivery
                || mWinType == WindowType.DematVerUnverElectronicDelivery)
            {
                if (this._DematCollection != null && this._DematCollection.Count > 0)
                {
                    if (e.KeyEventArgs.Key == Key.F8)
                    {
                        if (DematData.CVERIFY == "Y")
                        {
                            base.ShowInformation("Reject is not available for verified certificates");
                            return;
                        }
                        else if (DematData.CSTATUSFLAG == "Y")
                        {
                            // pf is attached before the prompt is shown so the answer is handled
                            // when the message closes; pf detaches itself.
                            MyMessageHelper.Closed += pf;                            
                            var result = MyMessageHelper.ShowMessage("You have already rejected this certificate.Do you want to revoke the rejection of this certificate?", LdMessageType.PIM);
                            return;
                        }
                        // The third argument is "DDV" for Delivery and "DRA" for
                        // ElectronicDelivery, the only two modes that reach this point.
                        mDematRejection = new DematRejection(fDPComboEdit.SelectedFirmNumber, DematData.CDRFNUMBER, mWinType == WindowType.DematVerUnverDelivery ? "DDV" : "DRA");
                        mDematRejection.Closed += mDematRejection_Closed;
                        mDematRejection.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the revoke prompt: on a yes answer every row with the current DRF number gets
        /// CSTATUSFLAG "S" and its rejection code and remark cleared. Any other answer changes
        /// nothing.
        /// </summary>
        private void pf(object src, EventArgs obj)
        {
            MyMessageHelper.Closed -= pf;

            if (MyMessageHelper.DialogResult.GetValueOrDefault() == true)
            {
                foreach (var lcItem in _DematCollection)
                {
                    if (lcItem.CDRFNUMBER == DematData.CDRFNUMBER)
                    {
                        lcItem.CSTATUSFLAG = "S";
                        lcItem.CREJCODE = null;
                        lcItem.CREJREMARK = null;
                    }
                }

                return;
            }
            
        }

        /// <summary>
        /// Runs when the rejection dialog closes; if BDXWindowStatus is true, every row with the
        /// rejected DRF number is marked unverified ("R") and rejected ("Y"), and takes the
        /// dialog's date, code and remark.
        /// </summary>
        private void mDematRejection_Closed(object sender, EventArgs e)
        {
            mDematRejection.Closed -= mDematRejection_Closed;
            DematVerifyUnverifySC lcDematRejectionData = mDematRejection.DematRejectionData;


            if (lcDematRejectionData.BDXWindowStatus == true)
            {
                foreach (var lcItem in _DematCollection)
                {
                    if (lcItem.CDRFNUMBER == lcDematRejectionData.CDRFNUMBER)
                    {
                        lcItem.CVERIFY = "R";
                        lcItem.CSTATUSFLAG = "Y";
                        lcItem.DREJDATE = lcDematRejectionData.DREJDATE;
                        lcItem.CREJCODE = lcDematRejectionData.CREJCODE;
                        // Line breaks in the remark become spaces so the remark stays on one CSV
                        // line; this also changes the dialog's own data object.
                        lcDematRejectionData.CREJREMARK = lcDematRejectionData.CREJREMARK.Replace("\r\n", " ");
                        lcItem.CREJREMARK = lcDematRejectionData.CREJREMARK;
                    }
                }
                return;
            }
            
        }

        #endregion

        #region TransactionServiceEvents

        /// <summary>
        /// On error, shows the service error, focuses the default control and binds an empty
        /// collection. On success, unpacks the first source of the decompressed ListContainer as
        /// the row list, binds it, shows the row count, and enables the grid and saving only when
        /// there is at least one row.
        /// </summary>
        private void Transaction_GetDematVerifyUnverifyCompleted(object sender, GetDematVerifyUnverifyCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, DefaultFocusableControl);
                _DematCollection = new ObservableCollection<DematVerifyUnverifySC>();
                tiRgTransfee.Content = string.Empty;

            }
            else
            {
                var lcContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<DematVerifyUnverifySC> l = lcContainer.GetSourceOfType<List<DematVerifyUnverifySC>>(0);

                _DematCollection = l.ToObservableCollection();
                tiRgTransfee.Content = Convert.ToString(_DematCollection.Count);

                if (_DematCollection.Count > 0)
                {
                    dgvDematVerify.IsEnabled = true;
                    operations.AllowSaving = true;
                }
            }
           
            IsLoading = false;
        }

        /// <summary>
        /// On error the running verified count is reset; on success the result is shown, a new
        /// fetch starts and the running count is displayed.
        /// </summary>
        private void Transaction_SaveDematVerifyUnverifyCompleted(object sender, SaveDematVerifyUnverifyCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                mVerifyCount = 0;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                _Retrieve();
                dgvDematVerify.RefreshData();
                tiRequalCount.Content = Convert.ToString(mVerifyCount);
                _Retrieve();
                // _Retrieve only starts the fetch, so this check still sees the rows bound before
                // the reload.
                if (_DematCollection.Count > 0)
                {
                    dgvDematVerify.IsEnabled = true;
                    operations.AllowSaving = true;
                }
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Same handling as the Demat fetch, for the Destat service used by ElectronicDelivery and
        /// ReAcceptance.
        /// </summary>
        private void TransactionsSrvClient_GetDestatVerifyUnverifyCompleted(object sender, GetDestatVerifyUnverifyCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, DefaultFocusableControl);
                _DematCollection = new ObservableCollection<DematVerifyUnverifySC>();
                tiRgTransfee.Content = string.Empty;

            }
            else
            {
                var lcContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<DematVerifyUnverifySC> l = lcContainer.GetSourceOfType<List<DematVerifyUnverifySC>>(0);


                _DematCollection = l.ToObservableCollection();
                tiRgTransfee.Content = Convert.ToString(_DematCollection.Count);


                if (_DematCollection.Count > 0)
                {
                    dgvDematVerify.IsEnabled = true;
                    operations.AllowSaving = true;
                }
            }

            this.IsLoading = false;
        }

        /// <summary>
        /// Same as the Demat save handler, but starts a single fetch after success.
        /// </summary>
        private void TransactionsSrvClient_SaveDestatVerifyUnverifyCompleted(object sender, SaveDestatVerifyUnverifyCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                mVerifyCount = 0;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                _Retrieve();
                dgvDematVerify.RefreshData();
                tiRequalCount.Content = Convert.ToString(mVerifyCount);
                if (_DematCollection.Count > 0)
                {
                    dgvDematVerify.IsEnabled = true;
                    operations.AllowSaving = true;
                }
            }
            this.IsLoading = false;
        }
        #endregion

        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the proxy and removes all event subscriptions before releasing controls, so no
        /// late service callback or grid event reaches a disposed control.
        /// </summary>
        public void Dispose()
        {
            if (mTransactionProxy != null)
            {
                mTransactionProxy.Abort();
                mTransactionProxy.GetDematVerifyUnverifyCompleted -= Transaction_GetDematVerifyUnverifyCompleted;
                mTransactionProxy.SaveDematVerifyUnverifyCompleted -= Transaction_SaveDematVerifyUnverifyCompleted;
                mTransactionProxy.GetDestatVerifyUnverifyCompleted -= TransactionsSrvClient_GetDestatVerifyUnverifyCompleted;
                mTransactionProxy.SaveDestatVerifyUnverifyCompleted -= TransactionsSrvClient_SaveDestatVerifyUnverifyCompleted;
                mTransactionProxy = null;
            }
            this.Loaded -= DematVerifyUnVerify_Loaded;
            this.dgvDematVerifyView.CellValueChanged -= DgvDematVerifyView_CellValueChanged;
            this.dgvDematVerify.CurrentItemChanged -= DgvDematVerify_CurrentItemChanged;
            this.dgvDematVerifyView.ShowingEditor -= DgvDematVerifyView_ShowingEditor;
            this.dgvDematVerifyView.PreviewKeyPressed -= DgvDematVerifyView_PreviewKeyPressed;

            this.DematData = null;
            // Must come before dgvDematVerify is nulled, because the setter writes to the grid's
            // ItemsSource.
            this._DematCollection = null;
            this.dgvDematVerifyView = null;
            this.dgvDematVerify.ItemsSource = null;
            this.dgvDematVerify = null;
            this.operations = null;
            this.fDPComboEdit = null;
            this.fDateEdit = null;
            this.fRgTransfee = null;
            this.fGroup2 = null;
            this.tRgTransfee = null;
            this.fGroup = null;
            this.fItemHDPBId = null;
            this.fItemCDPBId = null;
            this.fItemFirmNo = null;
            this.lbTransfee = null;
            this.tbCdpb = null;
            this.tbFirmNo = null;
            this.tiRgTransfee = null;
            this.tiRequalCount = null;
            this.mDematRejection = null;
        }

        /// <summary>
        /// Besides returning the title, sets the summary headers, group header and grid row
        /// template for the mode, so it must be called before the grid is shown; any other mode
        /// gets an empty title and no layout changes.
        /// </summary>
        public string GetTitle()
        {
            if (mWinType == WindowType.DematVerUnverDelivery)
            {
                this.tiRgTransfee.Header = "Total Records";
                this.tiRequalCount.Header = "Verified Records";
                this.fGroup.Header = "Verify Dmat";
                this.dgvDematVerifyView.DataRowTemplate = this.Resources["DematDataTemplate"] as DataTemplate;
                return "Dematerialisation-Verify / UnVerify";
            }
            else if (mWinType == WindowType.DematVerUnverDematRejection)
            {
                this.tiRgTransfee.Header = "Total Rejections";
                this.tiRequalCount.Header = "Verified Rejections";
                this.fGroup.Header = "Verify Dmat Rejection";
                this.fItemHDPBId.Visibility = Visibility.Visible;
                this.dgvDematVerifyView.DataRowTemplate = this.Resources["DematDataTemplateDR"] as DataTemplate;
                return "Dematerialisation(Rejection)-Verify / UnVerify";
            }
            else if (mWinType == WindowType.DematVerUnverElectronicDelivery)
            {
                this.tiRgTransfee.Header = "Total Records";
                this.tiRequalCount.Header = "Verified Records";
                this.fGroup.Header = "Verify Dmat";
                this.dgvDematVerifyView.DataRowTemplate = this.Resources["DematDataTemplate"] as DataTemplate;
                return "Electronic Delivery-Verify / UnVerify";
            }
            else if (mWinType == WindowType.DematReAcceptance)
            {
                this.tiRgTransfee.Header = "Total Rejections";
                this.tiRequalCount.Header = "Verified Rejections";
                this.fGroup.Header = "Verify Dmat Rejection";
                this.fItemHDPBId.Visibility = Visibility.Visible;
                this.dgvDematVerifyView.DataRowTemplate = this.Resources["DematDataTemplateDR"] as DataTemplate;
                return "Re-Acceptance-Verify / UnVerify";
            }

            return "";
        }

        public Operations GetCRUDControl()
        {
            return operations;
        }


        /// <summary>
        /// Hands the toolbar its callbacks; until this runs, Refresh, Save, Cancel, Excel and
        /// Validate do nothing on this screen.
        /// </summary>
        public void IntializeCRUD()
        {
            operations.RefreshFunc = _Refresh;
            operations.CancelFunc = _Cancel;
            operations.SaveFunc = _Save;
            operations.ExcelFunc = _Excel;
            operations.ValidateFunc = _Validate;
        }

        /// <summary>
        /// Multi-DP companies start at the DP selector, others at the date; service errors during
        /// fetch also return focus here.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return fDPComboEdit;
                }
                else
                {
                    return fDateEdit;
                }
            }
        }

        #endregion

        
    }
}
