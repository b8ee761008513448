/*
 * Maintains freeze and activation records for a client's ISIN holdings on a WPF screen built from
 * DevExpress controls. The screen has three grids: a paged list of records, the selected client's
 * holdings, and the ISIN rows with quantities to freeze. Data is loaded by
 * GetClientPopupInfoFreeze, whose completion handler unpacks an eight-slot ListContainer into the
 * list, both grids and the lookup combos. The oCRUD toolbar drives OnAdd, OnModify, OnSave,
 * OnDelete, OnCancel and OnValidate once IntializeCRUD has wired them. Saves and deletes either
 * call the service directly or, for a set of DP ids, first upload the ISIN rows as CSV text and
 * call the service when the upload finishes. The save completion updates the pager and raises a
 * page change, which reloads the current record from the server.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using Linq = System.Linq.Enumerable;
using AppControls;
using ValidationEventArgs = DevExpress.Xpf.Editors.ValidationEventArgs;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for FreezeClientISIN.xaml
    /// </summary>
    public partial class FreezeClientISIN : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy shared by loading and saving; each completion handler is added just before
        /// its async call and removed when the completion fires.
        /// </summary>
        private MastersSrvClient _MastersSrvClient;
        private List<ClientDetailsSC> _ClientDetailsSCList;
        private bool _IsMatContract = false;
        /// <summary>
        /// Holds the last name produced by GetCSVFileName.
        /// </summary>
        string fileNamedata = string.Empty;
        /// <summary>
        /// Name under which the CSV text is uploaded; UploadControl_FileUploadCompleted copies it
        /// into CFILENAME in place of the CSV content.
        /// </summary>
        string csvfileName = string.Empty;

        #region Public Events

        public FreezeClientISIN()
        {
            // InitializeComponent must run first, because every later step uses controls it
            // creates.
            this.InitializeComponent();

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            // Assigning this property sets the DataContext, so the editors bind to an empty record
            // until a load or add replaces it.
            _FreezeClientISINSC = new FreezeClientISINSC();

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);            

            Pager.PagerIndexChanged += new MyPager.PageIndexhandler(Pager_PagerIndexChanged);

            // The screen starts in browse mode: editors are locked and only the pager is usable.
            SetControlStatus(false);

            txtBOID.BaseParent = this;

            FreezeClientISINSC loClientFreezeSC = new FreezeClientISINSC();
            // Firm number 0 is sent when the company works with several DPs; otherwise the firm
            // chosen in cboDpName is sent.
            loClientFreezeSC.NFIRMNUMBER = Company.IsMultiDP ? 0 : cboDpName.SelectedFirmNumber;
            // The paged list is still empty at this point, so this first response also fills the
            // list (see the completion handler).
            GetClientPopupInfoFreeze(loClientFreezeSC);

        } 

        #endregion Public Events

        #region Public Properties

        /// <summary>
        /// The current record is the control's DataContext itself, so replacing it rebinds every
        /// editor. The getter returns null when the DataContext holds some other type.
        /// </summary>
        public FreezeClientISINSC _FreezeClientISINSC
        {
            get
            {
                return this.DataContext as FreezeClientISINSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// The paged list lives in Pager.ListSource. Each assignment re-evaluates whether editing
        /// and deleting are allowed.
        /// </summary>
        public ObservableCollection<FreezeClientISINSC> _FreezeClientISINSCList
        {
            get
            {
                return Pager.ListSource as ObservableCollection<FreezeClientISINSC>;
            }
            set
            {
                Pager.ListSource = value;

                OnSingleRowSelectionChanged();
            }
        }

        /// <summary>
        /// Holdings of the current client, shown in dgvHoldingList and used as the upper limit for
        /// freeze quantities.
        /// </summary>
        public ObservableCollection<FreezeClientBoHoldingDetailsSC> _FreezeClientBoHoldingDetailsSCList
        {
            get
            {
                return dgvHoldingList.ItemsSource as ObservableCollection<FreezeClientBoHoldingDetailsSC>;
            }

            set
            {
                dgvHoldingList.ItemsSource = value;
            }
        }

        /// <summary>
        /// ISIN rows to freeze. Assigning a new collection replaces everything the grid shows.
        /// </summary>
        public ObservableCollection<FreezeClientISINDetailsSC> _FreezeClientISINDetailsSCList
        {
            get
            {
                return dgvIsin.ItemsSource as ObservableCollection<FreezeClientISINDetailsSC>;
            }
            set
            {
                this.dgvIsin.ItemsSource = value;
            }
        }
        #endregion Public Properties

        #region #Public Methods

        /// <summary>
        /// Second half of the upload path started in OnSave or OnDelete. Until now CFILENAME holds
        /// the CSV text that was uploaded. It is replaced by the uploaded file's name, so the
        /// service receives the name rather than the content.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            _FreezeClientISINSC.CFILENAME = csvfileName;

            _MastersSrvClient.SaveFreezeClientISINDetailsCompleted += new EventHandler<SaveFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_SaveFreezeClientISINDetailsCompleted);
            // The third argument is user state; the save completion casts it back to FormStates to
            // decide how to update the pager.
            _MastersSrvClient.SaveFreezeClientISINDetailsAsync(_FreezeClientISINSC, Extensions.GetCurrentFormState(oCRUD), oCRUD.CurrFormState);
            uploader.Visibility = Visibility.Collapsed;
        }
        //=============================================================================================================

        private void WriteLogFile(string pcLog, string fileName, string lastUpdateTime)
        {
            // A line reads: caller name | today's date | current time | the passed time string,
            // separated by " | ".
            string lsLogText = pcLog + " | " + DateTime.Today.ToString(DateTimeConvertor.DATE_FORMAT_WITHOUT_TIME) + " | " + DateTime.Now.ToString("HH:mm:ss") + " | " + lastUpdateTime;

            // One file per prefix per day under the Log folder of the application base directory:
            // the prefix, then today's yyyyMMdd digits, then .log. A missing Log folder raises
            // DirectoryNotFoundException, which is an IOException and is caught below.
            string lsFileName = AppDomain.CurrentDomain.BaseDirectory + "\\Log\\"+ fileName + DateTime.Today.ToString("yyyyMMdd") + ".log";

            // FileShare.ReadWrite lets other instances append to the same daily file at the same
            // time. Disposing the StreamWriter also closes this stream. A log that cannot be
            // written is skipped, so the save or delete goes on.
            try
            {
                FileStream fileStream = System.IO.File.Open(lsFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

                using (StreamWriter loStreamWriter = new StreamWriter(fileStream))
                {

                    loStreamWriter.WriteLine(lsLogText);
                    loStreamWriter.Close();
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }


        /// <summary>
        /// The name combines a timestamp to the second with a new Guid, so two calls within the
        /// same second still get different names. The name is also kept in fileNamedata.
        /// </summary>
        private string GetCSVFileName()
        {
            fileNamedata = $"{DateTime.Now:yyyyMMddHHmmss}_{Guid.NewGuid()}.sftp";
            return fileNamedata;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Edit and delete are enabled as soon as both a list and a current record exist. The
        /// VERIFIED status rule is checked later, in OnModify and OnDelete.
        /// </summary>
        private void OnSingleRowSelectionChanged()
        {
            if (_FreezeClientISINSCList == null || _FreezeClientISINSC == null)
            {
                oCRUD.AllowDeleting = false;
                oCRUD.AllowEditing = false;
                return;
            }

            oCRUD.AllowDeleting = true;
            oCRUD.AllowEditing = true;
        }

        private void GetClientPopupInfoFreeze(FreezeClientISINSC pFreezeClientISINSC)
        {
            // IsLoading is cleared in the completion handler, on both success and error.
            IsLoading = true;

            _MastersSrvClient.GetFreezeClientISINDetailsCompleted += new EventHandler<GetFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_GetFreezeClientISINDetailsCompleted);
            _MastersSrvClient.GetFreezeClientISINDetailsAsync(pFreezeClientISINSC);
        }

        /// <summary>
        /// True unlocks the editors for add or edit, false returns to browse mode. The pager always
        /// gets the opposite state, so paging is impossible while a record is being edited.
        /// </summary>
        private void SetControlStatus(bool pbStatus)
        {
            MyControlManager.IsEnabled(this, "layoutControl", pbStatus);
            txtBOID.BOIDSearchEdit.IsEnabled = pbStatus;

            if (pbStatus)
            {
                // In edit mode the DP combo is usable only for multi-DP companies.
                cboDpName.IsEnabled = Company.IsMultiDP ? true : false;

                // The quantity column follows the Full/Partial option: Full locks quantities at
                // the values copied from holdings, Partial lets them be typed.
                if (optFull.IsChecked.GetValueOrDefault())
                    clmISINQty.AllowEditing = DefaultBoolean.False;
                else
                    clmISINQty.AllowEditing = DefaultBoolean.True;
            }

            Pager.IsEnabled = !pbStatus;
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // This flag is set on every search click, whatever the row's identity.
            _IsMatContract = true;

            if (e.Identity == ClientIdentity.CLIENT_IDENTITY)
            {
                // The grid row is cast directly, so a client-identity row must be a
                // FreezeClientISINSC or the cast throws.
                _FreezeClientISINSC = (FreezeClientISINSC)e.GridSelectedItem;

                // Holdings and detail rows are fetched for the selected record.
                GetClientPopupInfoFreeze(_FreezeClientISINSC);
            }
        }

        private void DgvFreezeISINList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the ISIN rows from the holdings: one row per holding, carrying its full
        /// quantity and numbered from 1. For example, three holdings give rows 1, 2 and 3. Nothing
        /// happens when there are no holdings.
        /// </summary>
        private void BtnTransferAll_Click(object sender, EventArgs e)
        {
            if (_FreezeClientBoHoldingDetailsSCList != null)
            {
                // A fresh collection discards any ISIN rows added before.
                _FreezeClientISINDetailsSCList = new ObservableCollection<FreezeClientISINDetailsSC>();

                int liISINNo = 0;

                foreach (FreezeClientBoHoldingDetailsSC loItem in _FreezeClientBoHoldingDetailsSCList)
                {
                    FreezeClientISINDetailsSC loFreezeClientISINDetailsSC = null;

                    if (loFreezeClientISINDetailsSC == null)
                    {
                        loFreezeClientISINDetailsSC = new FreezeClientISINDetailsSC();

                        // The row is handed to the grid first, and its fields are set on the same
                        // object afterward.
                        dgvIsinView.AddNewEmptyRow(loFreezeClientISINDetailsSC);
                    }

                    liISINNo += 1;
                    loFreezeClientISINDetailsSC.ROWNO = liISINNo;
                    loFreezeClientISINDetailsSC.CISINCODE = loItem.CISINCODE;
                    loFreezeClientISINDetailsSC.CISINSHORTNAME = loItem.CISINSHORTNAME;
                    loFreezeClientISINDetailsSC.NQUANTITY = loItem.NHOLDINGQTY;
                }

                dgvIsinView.BestFitColumns();
            }
        }

        /// <summary>
        /// The first two initiator values show the "others" container and make cboReason required.
        /// BENEFICIARY OWNER hides the container and makes cboReason optional. Any other value
        /// leaves both unchanged.
        /// </summary>
        private void CboInitiatedBy_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboInitiatedBy.SelectedItem != null)
            {
                if (cboInitiatedBy.SelectedItem.ToString() == "CDSL" || cboInitiatedBy.SelectedItem.ToString() == "NSDL")
                {
                    cntOthers.Visibility = Visibility.Visible;
                    MyControlManager.SetIsRequired(cboReason, true);
                }
                else if (cboInitiatedBy.SelectedItem.ToString() == "BENEFICIARY OWNER")
                {
                    cntOthers.Visibility = Visibility.Collapsed;
                    MyControlManager.SetIsRequired(cboReason, false);
                }
            }
        }

        /// <summary>
        /// Outside Display state, every activation type change resets the activation date to the
        /// default. BY SYSTEM locks the To-date editor and any other type unlocks it. In Display
        /// state nothing changes, so showing a saved record keeps its date.
        /// </summary>
        private void CboActivationType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboActivationType.SelectedItem != null)
            {
                if (oCRUD.CurrFormState != FormStates.Display)
                {
                    if (cboActivationType.SelectedItem.ToString() == "BY SYSTEM")
                    {
                        _FreezeClientISINSC.DFREEZEACTDATE = DefaultValue.Date;
                        txtTo.IsEnabled = false;
                    }
                    else
                    {
                        _FreezeClientISINSC.DFREEZEACTDATE = DefaultValue.Date;
                        txtTo.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a holding adds an ISIN row with that holding's full quantity. It refuses
        /// only when the existing rows for that ISIN already sum exactly to the holding. Example:
        /// holding 100 with one row of 40 adds another row of 100, making 140, which OnValidate
        /// then rejects. With rows of 40 and 60 the message is shown instead.
        /// </summary>
        private void DgvHoldingListView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            FreezeClientBoHoldingDetailsSC loFreezeClientBoHoldingDetailsSC = dgvHoldingList.CurrentItem as FreezeClientBoHoldingDetailsSC;

            if (loFreezeClientBoHoldingDetailsSC != null)
            {
                if (_FreezeClientISINDetailsSCList != null)
                {
                    if (_FreezeClientISINDetailsSCList.Count > 0)
                    {
                        if (loFreezeClientBoHoldingDetailsSC.NHOLDINGQTY == _FreezeClientISINDetailsSCList.Where(i => i.CISINCODE == loFreezeClientBoHoldingDetailsSC.CISINCODE).Sum(j => j.NQUANTITY))
                        {
                            ShowInformation("Complete holding quantity has been added.");
                            return;
                        }
                    }
                }

                FreezeClientISINDetailsSC loFreezeClientISINDetailsSC = null;

                if (loFreezeClientISINDetailsSC == null)
                {
                    loFreezeClientISINDetailsSC = new FreezeClientISINDetailsSC();
                    dgvIsinView.AddNewEmptyRow(loFreezeClientISINDetailsSC);
                }

                loFreezeClientISINDetailsSC.CISINCODE = loFreezeClientBoHoldingDetailsSC.CISINCODE;
                loFreezeClientISINDetailsSC.CISINSHORTNAME = loFreezeClientBoHoldingDetailsSC.CISINSHORTNAME;
                // Rows added here keep the full holding quantity; with Partial selected, the user
                // lowers it in the grid.
                loFreezeClientISINDetailsSC.NQUANTITY = loFreezeClientBoHoldingDetailsSC.NHOLDINGQTY;

                dgvIsinView.BestFitColumns();
            }
        }

        /// <summary>
        /// After a quantity edit, compares the total of all ISIN rows with that ISIN code against
        /// the total holding for the code. Example: holding 50 and rows of 30 and 25 gives 55 &gt;
        /// 50, so the message appears. The edited value stays in place, and OnValidate blocks the
        /// save.
        /// </summary>
        private void DgvIsinView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if(e.Column.FieldName == "NQUANTITY")
            {
                if (_FreezeClientISINDetailsSCList.Where(i => i.CISINCODE == (e.Row as FreezeClientISINDetailsSC).CISINCODE).Sum(j => j.NQUANTITY) >
                    _FreezeClientBoHoldingDetailsSCList.Where(k => k.CISINCODE == (e.Row as FreezeClientISINDetailsSC).CISINCODE).Sum(k => k.NHOLDINGQTY))
                    {
                        ShowInformation("ISIN quantity can not be more than holding quantity.");
                        return; 
                    }
            }
        }

        /// <summary>
        /// The From date is checked against the record's activation date (DFREEZEACTDATE), which
        /// serves as the To date here. Null, non-date or blank values, or a missing record, skip
        /// the check and leave the result as it was.
        /// </summary>
        private void TxtFrom_Validate(object sender, ValidationEventArgs e)
        {
            var loEditVal = e.Value as DateTime?;

            if (loEditVal == null || _FreezeClientISINSC == null)
                return;

            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                return;

            if (loEditVal > _FreezeClientISINSC.DFREEZEACTDATE)
            {
                e.IsValid = false;
                e.ErrorContent = "From date can not be greater than To date.";
            }
            else
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        private void Pager_PagerIndexChanged(object sender, DevExpress.Xpf.Editors.DataPager.DataPagerPageIndexChangedEventArgs e)
        {
            // The pager's current item becomes the record, and its holdings and ISIN rows are
            // reloaded from the server.
            _FreezeClientISINSC = Pager.GetCurrentItem<FreezeClientISINSC>();
            GetClientPopupInfoFreeze(_FreezeClientISINSC);
        }



        /// <summary>
        /// Double-clicking an ISIN row removes the grid's current item from the bound collection.
        /// </summary>
        private void DgvIsinView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            ObservableCollection<FreezeClientISINDetailsSC> loFreezeClientISINDetailsSCList = dgvIsin.ItemsSource as ObservableCollection<FreezeClientISINDetailsSC>;
            FreezeClientISINDetailsSC loFreezeClientISINDetailsSC = dgvIsin.CurrentItem as FreezeClientISINDetailsSC;

            loFreezeClientISINDetailsSCList.Remove(loFreezeClientISINDetailsSC);
        }

        private void BtnReverAll_Click(object sender, EventArgs e)
        {
            // Only the ISIN rows are emptied; the holdings grid keeps its data.
            _FreezeClientISINDetailsSCList = new ObservableCollection<FreezeClientISINDetailsSC>();
        }

        private void OptFull_Checked(object sender, RoutedEventArgs e)
        {
            // The null check covers Checked firing before the column field has been assigned.
            if (clmISINQty != null)
                clmISINQty.AllowEditing = DefaultBoolean.False;
        }

        private void OptPartial_Checked(object sender, RoutedEventArgs e)
        {
            if (clmISINQty != null)
                clmISINQty.AllowEditing = DefaultBoolean.True;
        }

        /// <summary>
        /// Runs only while adding a record, and skips empty values. A non-blank value validated on
        /// LostFocus also returns early, so the check runs on other update sources, such as the
        /// DoValidate call from txtBOID_LostFocus. If the pager's list already has a record with
        /// the same BOID and internal ref no, both grids are cleared along with the ref no.
        /// Otherwise holdings and ISIN rows are fetched for that BOID and ref no.
        /// </summary>
        private void TxtIntRefNo_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value == null || String.IsNullOrEmpty(Convert.ToString(e.Value)))
                return;

            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                    return;
            }

            if (oCRUD.CurrFormState == FormStates.AddingNew)
            {
                if (_FreezeClientISINSCList != null)
                {
                    if (_FreezeClientISINSCList.Count > 0)
                    {
                        if (_FreezeClientISINSCList.Any(c => c.CCLIENTBOID == _FreezeClientISINSC.CCLIENTBOID && c.CFREEZEINTREFNO == Convert.ToString(e.Value)))
                        {
                            ShowInformation("Duplicate record found for Debit Account and Internal Ref No.");
                            _FreezeClientISINSC.CFREEZEINTREFNO = string.Empty;
                            _FreezeClientBoHoldingDetailsSCList = new ObservableCollection<FreezeClientBoHoldingDetailsSC>();
                            _FreezeClientISINDetailsSCList = new ObservableCollection<FreezeClientISINDetailsSC>();

                        }
                        else
                        {
                            // The paged list is non-empty here, so the response replaces only the
                            // grids and combos, not the list.
                            GetClientPopupInfoFreeze(new FreezeClientISINSC
                            {
                                NFIRMNUMBER = cboDpName.SelectedFirmNumber,
                                CCLIENTBOID = _FreezeClientISINSC.CCLIENTBOID,
                                CFREEZEINTREFNO = Convert.ToString(e.Value)
                            });
                        }
                    }
                    else
                    {
                        // With an empty list there is nothing to compare against, so the lookup
                        // goes straight to the service.
                        GetClientPopupInfoFreeze(new FreezeClientISINSC
                        {
                            NFIRMNUMBER = cboDpName.SelectedFirmNumber,
                            CCLIENTBOID = _FreezeClientISINSC.CCLIENTBOID,
                            CFREEZEINTREFNO = Convert.ToString(e.Value)
                        });
                    }
                }
                else
                {
                    // Same lookup when no list has been loaded at all.
                    GetClientPopupInfoFreeze(new FreezeClientISINSC
                    {
                        NFIRMNUMBER = cboDpName.SelectedFirmNumber,
                        CCLIENTBOID = _FreezeClientISINSC.CCLIENTBOID,
                        CFREEZEINTREFNO = Convert.ToString(e.Value)
                    });
                }
            }
        }

        /// <summary>
        /// Copies the BOID and client name once the BOID control resolves a client; a null result
        /// leaves the record unchanged.
        /// </summary>
        private void txtBOID_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            if (e.ClientDetailsSC != null)
            {
                _FreezeClientISINSC.CCLIENTBOID = e.ClientDetailsSC.CCLIENTBOID;
                _FreezeClientISINSC.CCLIENTNAME = e.ClientDetailsSC.CCLIENTNAME;
            }
        }

        /// <summary>
        /// Re-runs the ref no validation after the BOID changes, so the duplicate check and the
        /// load use the new BOID. An empty string still counts as non-null here, but the validation
        /// then returns at its empty check.
        /// </summary>
        private void txtBOID_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_FreezeClientISINSC.CFREEZEINTREFNO!=null)
            {
                txtIntRefNo.DoValidate();
            }
        }

        #endregion Private Methods

        #region Private Event

        /// <summary>
        /// Removes itself first, so the next GetClientPopupInfoFreeze call adds the handler afresh.
        /// </summary>
        private void _MastersSrvClient_GetFreezeClientISINDetailsCompleted(object sender, GetFreezeClientISINDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetFreezeClientISINDetailsCompleted -= new EventHandler<GetFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_GetFreezeClientISINDetailsCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The result is decoded by index: 0 the records, 1 the ISIN rows, 2 to 6 the combo
                // sources, 7 the holdings.
                ListContainer loListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                // The list is filled only while empty, so reloads of one record through paging or
                // ref no validation keep the current list and page.
                if (_FreezeClientISINSCList == null || _FreezeClientISINSCList.Count == 0)
                    _FreezeClientISINSCList = (loListContainer[0] as List<FreezeClientISINSC>).ToObservableCollection();

                _FreezeClientISINDetailsSCList = (loListContainer[1] as List<FreezeClientISINDetailsSC>).ToObservableCollection();

                cboReeasonOfFreeze.ItemsSource = loListContainer[2];
                cboReceivedForExecutionOf.ItemsSource = loListContainer[3];
                cboActivationType.ItemsSource = loListContainer[4];
                cboReason.ItemsSource = loListContainer[5];
                cboInitiatedBy.ItemsSource = loListContainer[6];
                _FreezeClientBoHoldingDetailsSCList = (loListContainer[7] as List<FreezeClientBoHoldingDetailsSC>).ToObservableCollection();
            }

            IsLoading = false;
        }

        /// <summary>
        /// Removes itself, shows the result message and then updates the pager according to the
        /// form state passed as user state. UpdatingPrevious commits the edit, AddingNew appends
        /// the current record and Deleting removes it. Any other state only returns the screen to
        /// browse mode and reloads.
        /// </summary>
        private void _MastersSrvClient_SaveFreezeClientISINDetailsCompleted(object sender, SaveFreezeClientISINDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.SaveFreezeClientISINDetailsCompleted -= new EventHandler<SaveFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_SaveFreezeClientISINDetailsCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);

                FormStates loFormState = (FormStates)e.UserState;

                if (loFormState == FormStates.UpdatingPrevious)
                {
                    Pager.CommitEdit();
                }
                else if (loFormState == FormStates.AddingNew)
                {
                    Pager.Add(_FreezeClientISINSC);
                }
                else if (loFormState == FormStates.Deleting)
                {
                    Pager.Delete(_FreezeClientISINSC);
                }

                SetControlStatus(false);

                // Raising the page change goes through Pager_PagerIndexChanged, so the grids show
                // what the server now holds.
                Pager.RaisePageIndexChanged();
            }

            IsLoading = false;
        }
        #endregion Private Events

        #region Implementation of IBaseControl

        /// <summary>
        /// Starts a new record stamped with the operator's login and default initiation and
        /// activation dates. The holdings and ISIN grids are emptied.
        /// </summary>
        private bool OnAdd()
        {
            SetControlStatus(true);
            cboDpName.IsEnabled = Company.IsMultiDP ? true : false;            

            // Replacing the DataContext clears every bound editor.
            _FreezeClientISINSC = new FreezeClientISINSC()
            {
                COPERATOR = User.Current.LoginName,                
                DFREEZEINITDATE = DefaultValue.Date,
                DFREEZEACTDATE = DefaultValue.Date,
            };



            _FreezeClientBoHoldingDetailsSCList = new ObservableCollection<FreezeClientBoHoldingDetailsSC>();
            _FreezeClientISINDetailsSCList = new ObservableCollection<FreezeClientISINDetailsSC>();

            return true;
        }



        /// <summary>
        /// Refuses any record that is not VERIFIED. After unlocking the form, the keys that
        /// identify the record stay locked: BOID, DP, internal ref no and both dates. The BeginEdit
        /// calls pair with the CancelEdit calls in OnCancel.
        /// </summary>
        private bool OnModify()
        {
            if (_FreezeClientISINSC.CSTATUSFLAG != StatusType.VERIFIED)
            {
                ShowInformation("Record must be in 'VERIFIED STATE' only.");
                return false;
            }

            SetControlStatus(true);
            txtBOID.BOIDSearchEdit.IsEnabled = false;
            cboDpName.IsEnabled = false;
            txtIntRefNo.IsEnabled = false;
            txtFrom.IsEnabled = false;
            txtTo.IsEnabled = false;
            _FreezeClientISINSC.BeginEdit();
            dgvIsinView.BeginEdit();

            return true;
        }

        /// <summary>
        /// Same VERIFIED rule as OnModify. The delete then follows the same two paths as OnSave,
        /// with the Deleting form state carried as user state.
        /// </summary>
        private bool OnDelete()
        {
            if (_FreezeClientISINSC.CSTATUSFLAG != StatusType.VERIFIED)
            {
                ShowInformation("Record must be in 'VERIFIED STATE' only.");
                return false;
            }

            IsLoading = true;
            // For these DP ids the ISIN rows travel as an uploaded file, and the save call waits
            // for UploadControl_FileUploadCompleted. All other DPs send the record to the service
            // directly.
            if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 101500L || Company.Current.NDPID == 13300L)
            {
                // The reflected type of the running method is this class, so its name opens the
                // log line.
                WriteLogFile(MethodBase.GetCurrentMethod().ReflectedType.Name, "FreezeClientISIN", DateTime.Now.ToString());
                uploader.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler");
                uploader.Visibility = Visibility.Visible;
                csvfileName = string.Empty;
                csvfileName = GetCSVFileName();
                // GetFreezeISINParametersForSP also sets the firm number and puts the CSV text
                // into CFILENAME on the current record; that text is what is uploaded under
                // csvfileName.
                uploader.AddItem(GetFreezeISINParametersForSP().CFILENAME, csvfileName, true);
            }
            else
            {
                _MastersSrvClient.SaveFreezeClientISINDetailsCompleted += new EventHandler<SaveFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_SaveFreezeClientISINDetailsCompleted);
                _MastersSrvClient.SaveFreezeClientISINDetailsAsync(GetFreezeISINParametersForSP(), Extensions.GetCurrentFormState(oCRUD), oCRUD.CurrFormState);
            }
           
            return true;
        }

        /// <summary>
        /// Shares OnDelete's two paths. OnValidate is wired as a separate toolbar callback and is
        /// not called from here.
        /// </summary>
        private bool OnSave()
        {
            IsLoading = true;
            if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 101500L || Company.Current.NDPID == 13300L)
            {
                WriteLogFile(MethodBase.GetCurrentMethod().ReflectedType.Name, "FreezeClientISIN", DateTime.Now.ToString());
                uploader.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler");
                uploader.Visibility = Visibility.Visible;
                csvfileName = string.Empty;
                csvfileName = GetCSVFileName();
                uploader.AddItem(GetFreezeISINParametersForSP().CFILENAME, csvfileName, true);
            }
            else
            {
                _MastersSrvClient.SaveFreezeClientISINDetailsCompleted += new EventHandler<SaveFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_SaveFreezeClientISINDetailsCompleted);
                _MastersSrvClient.SaveFreezeClientISINDetailsAsync(GetFreezeISINParametersForSP(), Extensions.GetCurrentFormState(oCRUD), oCRUD.CurrFormState);
            }
            return true;
        }

        /// <summary>
        /// Locks the form, rolls back the record and grid edits started in OnModify, and reloads
        /// through the page change so the grids match the server again.
        /// </summary>
        private bool OnCancel()
        {
            SetControlStatus(false);
            cboDpName.IsEnabled = false;            
            
            _FreezeClientISINSC.CancelEdit();
            dgvIsinView.CancelEdit();

            Pager.RaisePageIndexChanged();

            return true;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: the From date, then every bound
        /// editor, then at least one ISIN row when holdings are loaded, then per-ISIN quantities.
        /// </summary>
        private bool OnValidate()
        {
            if (!txtFrom.DoValidate())
                return false;

            if (!MyValidationHelper.IsValid(this))
                return false;

            if (_FreezeClientBoHoldingDetailsSCList != null)
            {
                // After OnAdd the holdings collection is empty but not null, so a save with no
                // ISIN rows is refused here too.
                if (_FreezeClientISINDetailsSCList.Count == 0)
                {
                    ShowInformation("Add atleast one record in Freeze - ISIN Details.");
                    return false;
                }
            }

            //Comaparing before and after quantites
            if (_FreezeClientBoHoldingDetailsSCList != null)
            {
                if (_FreezeClientBoHoldingDetailsSCList.Count > 0)
                {
                    if (_FreezeClientISINDetailsSCList != null)
                    {
                        if (_FreezeClientISINDetailsSCList.Count > 0)
                        {
                            // For each holding, the ISIN rows with the same code must not total
                            // more than the holding. Example: holding 200 with rows of 150 and 70
                            // totals 220, and the message names that ISIN's short name. Rows whose
                            // ISIN has no holding are not compared.
                            foreach (var loItem in _FreezeClientBoHoldingDetailsSCList)
                            {
                                if (Enumerable.Sum(_FreezeClientISINDetailsSCList.Where(c => c.CISINCODE == loItem.CISINCODE), i => i.NQUANTITY) > loItem.NHOLDINGQTY)
                                {
                                    ShowInformation("Quantity is more than holding quantity of " + loItem.CISINSHORTNAME);
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the proxy, detaches the completion handlers and control event handlers, including
        /// ones the constructor does not attach, and then drops the control references.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetFreezeClientISINDetailsCompleted -= new EventHandler<GetFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_GetFreezeClientISINDetailsCompleted);
                _MastersSrvClient.SaveFreezeClientISINDetailsCompleted -= new EventHandler<SaveFreezeClientISINDetailsCompletedEventArgs>(_MastersSrvClient_SaveFreezeClientISINDetailsCompleted);
                _MastersSrvClient = null;
            }

            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            txtFrom.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtFrom_Validate);
            btnTransferAll.Click -= new EventHandler(BtnTransferAll_Click);
            dgvHoldingListView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvHoldingListView_RowDoubleClick);
            dgvIsinView.CellValueChanged -= new CellValueChangedEventHandler(DgvIsinView_CellValueChanged);
            Pager.PagerIndexChanged -= new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
            optFull.Checked -= new RoutedEventHandler(OptFull_Checked);
            optPartial.Checked -= new RoutedEventHandler(OptPartial_Checked);
            txtIntRefNo.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtIntRefNo_Validate);
            txtBOID.LostFocus -= new RoutedEventHandler(txtBOID_LostFocus);

            // Must run before oCRUD and Pager are cleared, because this setter writes
            // Pager.ListSource and reads oCRUD through OnSingleRowSelectionChanged.
            _FreezeClientISINSCList = null;
            _FreezeClientISINSC = null;
            _ClientDetailsSCList = null;
            cboDpName = null;
            txtBOID = null;
            txtIntRefNo = null;
            txtTo = null;
            txtFrom = null;
            cboInitiatedBy = null;
            cboReeasonOfFreeze = null;
            cboActivationType = null;
            cboReceivedForExecutionOf = null;
            cboReason = null;
            txtOthers = null;
            txtRemarks = null;
            dgvHoldingListView = null;
            dgvIsinView = null;
            dgvHoldingList = null;
            dgvIsin = null;
            btnReverAll = null;
            btnTransferAll = null;
            clmISINQty = null;
            cntOthers = null;
            dtVoucherDate = null;
            oCRUD = null;
            layoutControl = null;
            optFull = null;
            optPartial = null;
            Pager = null;
        }

        public string GetTitle()
        {
            return "FREEZE / ACTIVATE CLIENT ISIN";
        }

        public Operations GetCRUDControl()
        {
            return oCRUD;
        }

        /// <summary>
        /// Connects the toolbar callbacks to this screen's handlers; the toolbar calls nothing here
        /// until this runs.
        /// </summary>
        public void IntializeCRUD()
        {
            oCRUD.AddFunc = () => OnAdd();
            oCRUD.SaveFunc = () => OnSave();
            oCRUD.EditFunc = () => OnModify();
            oCRUD.CancelFunc = () => OnCancel();
            oCRUD.DeleteFunc = () => OnDelete();
            oCRUD.ValidateFunc = () => OnValidate();
        }

        /// <summary>
        /// While browsing, the pager is enabled, so it takes focus. In edit mode the DP combo takes
        /// focus for multi-DP companies, and the BOID editor for the others.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Pager.IsEnabled)
                {
                    return Pager;
                }
                else if (Company.IsMultiDP)
                {
                    return cboDpName;
                }
                else
                {
                    return txtBOID.BOIDSearchEdit;
                }
            }
        }

        /// <summary>
        /// Builds one CSV line for an ISIN row: 15 values, mostly record-level fields plus the
        /// row's ISIN code, short name and quantity. The operator is the current login, not the
        /// record's COPERATOR. The initiation and activation dates are read through .Value, so both
        /// must be set before this runs.
        /// </summary>
        private string GetStringFromList(FreezeClientISINDetailsSC freezeClientSC)
        {
            object[] lsParameters = new object[]
            {
             _FreezeClientISINSC.CCLIENTBOID,
             _FreezeClientISINSC.DFREEZEINITDATE.Value.ToString(DateTimeConvertor.DATE_FORMAT_WITHOUT_TIME),
             _FreezeClientISINSC.DFREEZEACTDATE.Value.ToString(DateTimeConvertor.DATE_FORMAT_WITHOUT_TIME),
             User.Current.LoginName,
             _FreezeClientISINSC.CFREEZEREASONCODE,
             freezeClientSC.CISINCODE,
             freezeClientSC.CISINSHORTNAME,
             freezeClientSC.NQUANTITY,
             _FreezeClientISINSC.CREMARKS,
             _FreezeClientISINSC.CFREEZEINTREFNO,
             _FreezeClientISINSC.CFREEZEDFORCODE,
             _FreezeClientISINSC.CFREEZEACTTYPE,
             _FreezeClientISINSC.CFREEZESUBOPTION,
             _FreezeClientISINSC.CFREEZEINITIATEDBY,
             _FreezeClientISINSC.DDATEOFRECEIPT.ToString(DateTimeConvertor.DATE_FORMAT_FRAGMENT)
            };

            return MyMethods.GetCSV(lsParameters);
        }

        /// <summary>
        /// Prepares the current record for saving and returns that same object, so the firm number
        /// and CSV text stay on the DataContext afterward.
        /// </summary>
        private FreezeClientISINSC GetFreezeISINParametersForSP()
        {
            ObservableCollection<FreezeClientISINDetailsSC> loFreezeClientBoHoldingDetailsSCList = dgvIsin.ItemsSource as ObservableCollection<FreezeClientISINDetailsSC>;
            
            _FreezeClientISINSC.NFIRMNUMBER = cboDpName.SelectedFirmNumber;
            // One CSV line per ISIN row, in grid order, joined by newlines; two rows give two
            // lines.
            _FreezeClientISINSC.CFILENAME = string.Join(Environment.NewLine, Linq.ToArray(Linq.Select(loFreezeClientBoHoldingDetailsSCList, GetStringFromList)));

            return _FreezeClientISINSC;
        }
        #endregion Implementation of IBaseControl
    }
}
