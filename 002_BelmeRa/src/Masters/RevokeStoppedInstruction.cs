/*
 * Loads stopped cheque slips for the company picked in cmbClient from the masters service into a
 * grid, and lets the user select rows and save them as revoked. Saving builds one CSV line per
 * selected row, using the master POA id or the client BO id depending on WindowType. For four
 * NDPID values the CSV is uploaded through uploadControl under a generated request id, and the
 * save call runs only once the upload completes, passing that id. For all other NDPID values the
 * CSV goes straight to the save call. Each async completion handler is attached just before its
 * call and detached in its callback, so repeated refreshes or saves do not stack handlers.
 */
#pragma warning disable 1591

namespace BelmeRa.Masters
{
    using AppControls;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using DevExpress.Xpf.LayoutControl;
    using DevExpress.Xpf.WindowsUI;
    using BelmeRa.MastersRef;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters.SlipInformation;
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.IO;


    public partial class RevokeStoppedInstruction : BaseControl, IBaseControl
    {
        #region Declarations

        private MastersSrvClient mProxy;

        /// <summary>
        /// Set once from the constructor; GetTitle and GetCSVPostionalInstruction branch on it, and
        /// it is sent with both service calls.
        /// </summary>
        private WindowType _WindowType;

        #endregion

        #region Constructors

        /// <summary>
        /// The company list and current firm must be bound before OnRefresh, because OnRefresh
        /// reads cmbClient.EditValue as the company number for the first load.
        /// </summary>
        public RevokeStoppedInstruction(WindowType vCurrWindowType)
        {
            InitializeComponent();
            mProxy = ServiceFactory.GetMastersSrvClient();
            this.WindowType = vCurrWindowType;
            cmbClient.ItemsSource = BelmeRa.Data.Companies;
            cmbClient.EditValue = Company.Current.NFIRMNUMBER;
            OnRefresh();
        }

        #endregion

        #region Properties

        public WindowType WindowType
        {
            get { return _WindowType; }
            set { _WindowType = value; }
        }

        /// <summary>
        /// Backed directly by the grid's ItemsSource, so assigning a new collection rebinds the
        /// grid, and reading gives null if the grid holds any other collection type.
        /// </summary>
        public ObservableCollection<ChqStopSC> _ChqStopSC
        {
            get { return gridController1.ItemsSource as ObservableCollection<ChqStopSC>; }
            set { gridController1.ItemsSource = value; }
        }

        private List<ChqStopSC> _SelectedList = null;

        #endregion

        #region Private Methods

        string _currDT = string.Empty;
        string cReqID = string.Empty;

        /// <summary>
        /// Appends one line per call to a daily file under XMLFileLog in the application folder,
        /// named from _FileName plus the day, so each name gets one file per day. File.Open does
        /// not create the folder, so a missing folder raises an IOException, which OnSave swallows.
        /// </summary>
        private void LogRequestXMLFilename(string xmlFileData, string _FileName, string _DpID)
        {
            // The line is the given text followed by pipe-separated fields for today's date, the
            // current time to the second and the _DpID argument.
            var request = xmlFileData + "| PreSlotId : " + DateTime.Today.ToString("dd-MMM-yyyy")
                         + "| CurrentDateTime : " + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss") + "| UniqueID : "
                         + _DpID;

            using (
                var writeFileStream =
                    new StreamWriter(
                        File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\XMLFileLog\" + _FileName + "_" +
                                  DateTime.Today.ToString("dd_MMM_yyyy") + ".TXT",
                            FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writeFileStream.WriteLine(request);
                writeFileStream.Close();
            }
        }

        private string GetResID()
        {
            // Yields text shaped like "dd-MMM-yyyy#<new guid>| LST_SLOTS>", unique per call thanks
            // to the guid. It is also kept in _currDT, and OnSave stores it in cReqID so
            // UploadControl_FileUploadCompleted can send the same id later.
            _currDT = string.Format("{0:dd-MMM-yyyy}#{1}", System.DateTime.Now,
                      Guid.NewGuid().ToString() + "| LST_SLOTS>");
            return _currDT;
        }

        private string GetCSVPostionalInstruction()
        {
            // Only the rows selected in the view are used; each becomes one CSV line, joined with
            // newlines, so no selection gives an empty string.
            IList<ChqStopSC> objCollection = dgvRevokeSlipView.GetSelectedRows<ChqStopSC>().ToList();
            if (WindowType == WindowType.CDSLRevokeStoppedInstruction)
            {
                // Substring(0, 4) needs CSTARTCHEQUENO to have at least four characters, otherwise
                // it throws.
                return string.Join(Environment.NewLine,
                    objCollection.Select((c) => MyMethods.GetCSV(c.CMASTERPOAID, c.NSTARTCHEQUENO, c.NENDCHEQUENO, c.CSTARTCHEQUENO.Substring(0, 4))).ToArray());
            }
            else
            {
                return string.Join(Environment.NewLine,
                    objCollection.Select((c) => MyMethods.GetCSV(c.CCLIENTBOID, c.NSTARTCHEQUENO, c.NENDCHEQUENO, c.CSTARTCHEQUENO.Substring(0, 4))).ToArray());
            }
        }

        private void OnRefresh()
        {
            gridController1.ShowLoadingPanel = true;
            // The handler is removed again in Master_GetStoppedSlipToRevokeCompleted, which also
            // hides the loading panel shown here.
            mProxy.GetStoppedSlipToRevokeCompleted += new EventHandler<GetStoppedSlipToRevokeCompletedEventArgs>(Master_GetStoppedSlipToRevokeCompleted);
            mProxy.GetStoppedSlipToRevokeAsync(Convert.ToInt32(cmbClient.EditValue),this.WindowType);
        }

        private int GetSelectedCntpositionalInstruction()
        {
            IList<ChqStopSC> objCollection = dgvRevokeSlipView.GetSelectedRows<ChqStopSC>().ToList();
            return objCollection.Count();
        }

        private int GetSlipCount()
        {
            // Counts loaded rows whose CSLIPDESTRUCTION is exactly "No"; other values, including
            // null, are not counted.
            return _ChqStopSC.Where(s => s.CSLIPDESTRUCTION == "No").ToList().Count;
        }

        private bool OnValidate()
        {
            // Returning false with a message when nothing is selected keeps OnSave from building
            // an empty CSV.
            if (dgvRevokeSlipView.GetSelectedRows<ChqStopSC>().Count == 0)
            {
                ShowInformation(GlobalConstants.ValInformationToRevoke);
                return false;
            }
            return true;
        }

        private bool OnSave()
        {
            // For these NDPID values the save runs in two steps: upload first, then the service
            // call from UploadControl_FileUploadCompleted.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    // Logging failures are ignored so that a missing log folder or denied access
                    // never blocks the upload.
                    LogRequestXMLFilename("Upload", "RevokeStoppedInstruction", "SaveClientSlipToRevoke");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("BOtoCompanyUpload");
                uploadControl.Visibility = System.Windows.Visibility.Visible;

                // Use this filename. This will be available in backend also
                cReqID = string.Empty;
                cReqID = GetResID();

                // call this method to add items to upload
                uploadControl.AddItem(GetCSVPostionalInstruction(), cReqID, true);
            }
            else
            {
                // For other NDPID values the CSV text itself goes to the service, instead of an
                // upload request id.
                mProxy.SaveClientSlipToRevokeCompleted += new EventHandler<SaveClientSlipToRevokeCompletedEventArgs>(Master_SaveClientSlipToRevokeCompleted);
                mProxy.SaveClientSlipToRevokeAsync(Convert.ToInt32(cmbClient.EditValue), crudCtl.GetCurrentFormState(),
                    GetCSVPostionalInstruction(), WindowType);
            }
            // Returns true whatever happens, because the outcome only arrives later in the async
            // callbacks.
            return true;
        }

        private bool OnRefresh_Button()
        {
            OnRefresh();
            return true;
        }

        #endregion

        #region Events

        private void DgvRevokeSlipView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            // On a row whose CSLIPDESTRUCTION is "Yes", every other column becomes read-only,
            // while CSLIPDESTRUCTION stays editable so the row can be switched back.
            if (e.Column.FieldName != "CSLIPDESTRUCTION")
                e.Cancel = Convert.ToString(gridController1.GetCellValue(e.RowHandle, "CSLIPDESTRUCTION")) == "Yes";
        }

        private void DgvRevokeSlipView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Row == null)
                return;
            // Setting a row's CSLIPDESTRUCTION to "Yes" clears its CISCHECKED tick, matching the
            // editor lock above; the (bool) cast needs a non-null CISCHECKED value.
            if ((e.Row as ChqStopSC).CSLIPDESTRUCTION == "Yes")
            {
                if ((bool)gridController1.GetCellValue(e.RowHandle, "CISCHECKED") == true)
                {
                    gridController1.SetCellValue(e.RowHandle, "CISCHECKED", false);
                }
            }
        }

        #endregion

        #region Service Callbacks

        private void Master_GetStoppedSlipToRevokeCompleted(object sender, GetStoppedSlipToRevokeCompletedEventArgs e)
        {
            mProxy.GetStoppedSlipToRevokeCompleted -= new EventHandler<GetStoppedSlipToRevokeCompletedEventArgs>(Master_GetStoppedSlipToRevokeCompleted);

            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
            {
                // The result is a compressed, serialized ListContainer, and the slips are its
                // first source (index 0).
                ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                List<ChqStopSC> objStoppedSlips = objListContainer.GetSourceOfType<List<ChqStopSC>>(0);

                if (objStoppedSlips == null || objStoppedSlips.Count == 0)
                {
                    ShowInformation(GlobalConstants.ValNoSlipsToRevoke, cmbClient);
                    // An empty collection is bound, not null, so the _ChqStopSC getter and
                    // GetSlipCount still find a collection after an empty result.
                    _ChqStopSC = new ObservableCollection<ChqStopSC>();
                }
                else
                {
                    _ChqStopSC = objStoppedSlips.ToObservableCollection();
                }
            }

            gridController1.ShowLoadingPanel = false;
        }

        private void Master_SaveClientSlipToRevokeCompleted(object sender, SaveClientSlipToRevokeCompletedEventArgs e)
        {
            mProxy.SaveClientSlipToRevokeCompleted -= new EventHandler<SaveClientSlipToRevokeCompletedEventArgs>(Master_SaveClientSlipToRevokeCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ShowSavedSuccessfully(e.Result);
            // Selected rows are removed from the grid only after the service reports success; on
            // error they stay so the user can retry.
            dgvRevokeSlipView.RemoveSelectedRows<ChqStopSC>();
        }

        #endregion

        #region IBaseControl implementation

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // Abort cancels any pending service call before the handlers and controls are
            // released.
            if (mProxy != null)
                mProxy.Abort();
            dgvRevokeSlipView.ShowingEditor -= new ShowingEditorEventHandler(DgvRevokeSlipView_ShowingEditor);
            dgvRevokeSlipView.CellValueChanged -= new CellValueChangedEventHandler(DgvRevokeSlipView_CellValueChanged);
            this.WindowType = WindowType.None;
            _SelectedList = null;
            _ChqStopSC = null;
            crudCtl = null;
            cmbClient = null;
            dgvRevokeSlipView = null;
            gridController1 = null;
        }

        public string GetTitle()
        {
            switch (WindowType)
            {
                // Besides returning the title, each case switches which id columns are shown and
                // sets TitleHint; WindowType values without a case get an empty title and keep the
                // columns as they are.
                case WindowType.CDSLRevokeStoppedInstruction: { colClientBoId.Visible = true; colMasterPoaId.Visible = true; colClientId.Visible = false; colPartyAcNo.Visible = false; TitleHint = "Select Master POA ID"; return "Revoke Stopped Instruction"; }
                case WindowType.CDSLRevokeStoppedInstructionBO: { colClientBoId.Visible = false; colMasterPoaId.Visible = false; colClientId.Visible = true; colPartyAcNo.Visible = true; TitleHint = "Select BO ID or POA ID"; return "Revoke Stopped Instruction"; }
                default: return string.Empty;
            }
        }

        #endregion

        public Operations GetCRUDControl()
        {
            return crudCtl;
        }

        public void IntializeCRUD()
        {
            // Links the CRUD toolbar to this window, with OnValidate guarding saves against an
            // empty selection.
            crudCtl.SaveFunc = OnSave;
            crudCtl.RefreshFunc = OnRefresh_Button;
            crudCtl.ValidateFunc = OnValidate;
        }

        public Control DefaultFocusableControl
        {
            get { return cmbClient; }
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // This is the second step of an upload save: the request id from OnSave replaces the
            // CSV text, and the upload control is hidden again.
            mProxy.SaveClientSlipToRevokeCompleted += new EventHandler<SaveClientSlipToRevokeCompletedEventArgs>(Master_SaveClientSlipToRevokeCompleted);
            mProxy.SaveClientSlipToRevokeAsync(Convert.ToInt32(cmbClient.EditValue), crudCtl.GetCurrentFormState(),
               cReqID, WindowType);
            uploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}

#pragma warning restore 1591
