/*
 * Loads the stamp duty rows from the masters service into an editable grid and saves them back as
 * newline-joined STAMPDUTY elements. Loading and saving are asynchronous: each call subscribes its
 * completion handler just before the request and the handler removes itself, with IsLoading raised
 * before and cleared in the callbacks. Save either sends the element text directly or, for four
 * NDPID values, hands it to the upload control and sends the generated file name once the upload
 * completes. Editing a To Date cell inserts a follow-on row starting the next day.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for StampDuty.xaml
    /// </summary>
    public partial class StampDutyMaster : BaseControl, IBaseControl
    {
        #region Private Members
        /// <summary>
        /// Service proxy shared by load, save and the upload callback; Dispose aborts it and sets
        /// it to null.
        /// </summary>
        MastersSrvClient _MastersSrvClient;
        /// <summary>
        /// Keeps the list as deserialized on load, separate from the ObservableCollection bound to
        /// the grid.
        /// </summary>
        List<StampDutyMasterSC> _CurrStampDutyDetails;
        #endregion Private Members

        #region Constructor
        /// <summary>
        /// The empty collection lets the grid and CurrStampDutyDetails hold a valid source until
        /// the load callback replaces it.
        /// </summary>
        public StampDutyMaster()
        {
            InitializeComponent();
            CurrStampDutyDetails = new ObservableCollection<StampDutyMasterSC>();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            setEditMode(false);
            loadData();
        }
        #endregion Constructor

        #region Private Prperties
        /// <summary>
        /// Backed by the grid's ItemsSource rather than a field, so whatever the grid currently
        /// shows, including rows inserted by the To Date handler, is what gets saved.
        /// </summary>
        private ObservableCollection<StampDutyMasterSC> CurrStampDutyDetails
        {
            get { return (ObservableCollection<StampDutyMasterSC>)grdStampDutyCharges.ItemsSource; }
            set { grdStampDutyCharges.ItemsSource = value; }
        }


        #endregion Private Properties

        #region OnToolBar_ButtonClick
        /// <summary>
        /// Wired to the toolbar by IntializeCRUD; returns true to report the action as handled.
        /// </summary>
        bool OnEditClick()
        {
            setEditMode(true);
            grdViewStampDutyCharges.BeginEdit();
            return true;
        }

        
      
        bool OnCancelClick()
        {
            setEditMode(false);
            return true;
        }

        /// <summary>
        /// Set on save and read again in UploadControl_FileUploadCompleted, so the name sent to the
        /// service matches the uploaded item.
        /// </summary>
        string zipFileName = string.Empty;
        string uploadPath = string.Empty;

        /// <summary>
        /// Returns true before any save finishes; success or failure is handled in the save
        /// callback.
        /// </summary>
        bool OnSaveClick()
        {
            string CurrStampDutyDetailsXml = string.Empty;
            IsLoading = true;
            GetCurrStampDutyDetails(ref CurrStampDutyDetailsXml);
            // For these four NDPID values the data goes through the file upload handler instead of
            // the direct service call.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // IO and access errors while writing the log are swallowed, so logging cannot stop
                // the upload.
                try
                {
                    CreateLogFile("In Save Click", "File Path Was", "Stamp Duty Upload");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                upload.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                upload.Visibility = Visibility.Visible;
                uploadPath = string.Empty;
                uploadPath =  FilunamegenZip();
                // The element text is uploaded under the generated name; the save call is issued
                // later from the upload-completed handler.
                upload.AddItem(CurrStampDutyDetailsXml, uploadPath, true);
            }
            else
            {
                // Subscribing per call and unsubscribing in the callback keeps the handler from
                // running more than once per save.
                _MastersSrvClient.SaveStampDutyDetailsCompleted += new EventHandler<SaveStampDutyDetailsCompletedEventArgs>(_MastersSrvClient_SaveStampDutyDetailsCompleted);
                _MastersSrvClient.SaveStampDutyDetailsAsync(null, CurrStampDutyDetailsXml, null);
            }
            return true;
        }
        /// <summary>
        /// The msg argument becomes part of the file name and Path goes into the line text; with
        /// the call above, lines go to StampDutyLogs_File Path Was followed by the dd-MM-yyyy date
        /// and .txt, one file per day.
        /// </summary>
        private void CreateLogFile(string Heading, string msg, string Path)
        {
            string message  = Heading + " >>>>  " + DateTime.Today.ToString("dd-MM-yyyy") + " >>> " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " >>> " + Path;
            // Append mode with ReadWrite sharing adds to the day's file and lets other handles
            // stay open on it.
            FileStream fs = System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "\\StampDutyLogs_" + msg + DateTime.Today.ToString("dd-MM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            using (StreamWriter sw = new StreamWriter(fs))
            {
                sw.WriteLine(message);
                sw.Close();
            }
        }

        /// <summary>
        /// Builds StampDutyDetails_, a timestamp, an underscore, then a new GUID with .zip, and
        /// also stores it in zipFileName.
        /// </summary>
        private string FilunamegenZip()
        {
            zipFileName = string.Format("StampDutyDetails" + "_{0:yyyyMMdd_HH-MM-ss}" + "_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".zip");
            return zipFileName;
        }

        private void GetCurrStampDutyDetails(ref string CurrStampDutyDetailsXml)
        {
            CurrStampDutyDetailsXml = GetStampDutyDetailsXml(CurrStampDutyDetails);
        }

        /// <summary>
        /// Produces one STAMPDUTY element per row joined by newlines, with no enclosing root; an
        /// empty collection gives an empty string.
        /// </summary>
        private string GetStampDutyDetailsXml(ObservableCollection<StampDutyMasterSC> lstCurrSetupStampDuty)
        {
            var strSeparator = Environment.NewLine;
            return string.Join(strSeparator, lstCurrSetupStampDuty.Select(c =>
                string.Format("<STAMPDUTY NFEESCODE='{0}' NSTAMPDUTY='{1}'  " +
                "DFROMDATE='{2}' DTODATE='{3}' NSTAMPDUTYDEB='{4}' NSTAMPDUTYGOV='{5}'/>",
                c.NFEESCODE,
                c.NSTAMPDUTY == null ? Convert.ToDouble(0) : c.NSTAMPDUTY,
                c.DFROMDATE,
                c.DTODATE,
                c.NSTAMPDUTYDEB,
                c.NSTAMPDUTYGOV)).ToArray());

        }
        #endregion OnToolBar_ButtonClick

        #region LoadData
        /// <summary>
        /// Sets IsLoading before the request; the completion handler clears it.
        /// </summary>
        void loadData()
        {
            IsLoading = true;
            _MastersSrvClient.GetStampDutyDetailsCompleted += new EventHandler<GetStampDutyDetailsCompletedEventArgs>(_MastersSrvClient_GetStampDutyDetailsCompleted);
            _MastersSrvClient.GetStampDutyDetailsAsync(null);
        }
        #endregion LoadData

        #region setEditMode

        /// <summary>
        /// Turns the layout control, grid editing and the four listed columns on or off together;
        /// columns not listed keep their own editing setting.
        /// </summary>
        void setEditMode(bool flag)
        {
            MyControlManager.IsEnabled(this, "dataLayoutControl", flag);
            grdViewStampDutyCharges.AllowEditing = flag;
            grdViewStampDutyCharges.AllowEditingColumns(flag, grdColCFarwardStampDuty, grdColFromDate, grdColStampDuty, grdColToDate);
        }
        void setLoadingMode(bool flag)
        {
            grdStampDutyCharges.ShowLoadingPanel = flag;
        }
        #endregion setEditMode

        #region Grid Event
        /// <summary>
        /// Entering a To Date splits the period: a copy of the edited row is inserted just below
        /// it, starting one day later with an open end date.
        /// </summary>
        private void DgvStampDutyChargesView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (((CellValueEventArgs)e).Column.FieldName == grdColToDate.FieldName)
            {
                // int.MinValue is the grid's invalid row handle, which has no list index to insert
                // after.
                if (((RowEventArgs)e).RowHandle == int.MinValue)
                    return;
                var selectedIndex = grdStampDutyCharges.GetListIndexByRowHandle(e.RowHandle);
                // If the value is not a string, the cast gives null and Convert.ToDateTime returns
                // DateTime.MinValue.
                var toDate = Convert.ToDateTime(e.Value as string);
                var newRow = ((StampDutyMasterSC)e.Row).CreateCopy();
                // Example: a To Date of the 10th gives the new row a From Date of the 11th; each
                // further change of a To Date inserts another row.
                newRow.DFROMDATE = toDate.AddDays(+1).GetString();
                newRow.DTODATE = DateTime.MinValue.GetString();
                CurrStampDutyDetails.Insert(selectedIndex + 1, newRow);
            }

        }
        #endregion Grid Event

        #region Service CallBacks
        void _MastersSrvClient_GetStampDutyDetailsCompleted(object sender, GetStampDutyDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            // Removing a new delegate works because delegates to the same method on the same
            // instance compare equal.
            _MastersSrvClient.GetStampDutyDetailsCompleted -= new EventHandler<GetStampDutyDetailsCompletedEventArgs>(_MastersSrvClient_GetStampDutyDetailsCompleted);
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The result is a serialized ListContainer whose first source holds the stamp duty
                // rows.
                ListContainer list = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CurrStampDutyDetails = list.GetSourceOfType<List<StampDutyMasterSC>>(0);
                grdStampDutyCharges.ItemsSource = list.GetSourceOfType<List<StampDutyMasterSC>>(0).ToObservableCollection();
            }
            IsLoading = false;
        }

        /// <summary>
        /// On error the form stays in edit mode so the user can correct and save again.
        /// </summary>
        void _MastersSrvClient_SaveStampDutyDetailsCompleted(object sender, SaveStampDutyDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersSrvClient.SaveStampDutyDetailsCompleted -= new EventHandler<SaveStampDutyDetailsCompletedEventArgs>(_MastersSrvClient_SaveStampDutyDetailsCompleted);
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            setEditMode(false);

            ShowSavedSuccessfully(e.Result);
        }

        #endregion Service CallBacks

        #region IToolBarBaseControl implementation
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return new ExcelOptionSC(WindowType.StampDuty);
        }

        /// <summary>
        /// Aborts the proxy and detaches every handler before dropping references.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetStampDutyDetailsCompleted -= new EventHandler<GetStampDutyDetailsCompletedEventArgs>(_MastersSrvClient_GetStampDutyDetailsCompleted);
                _MastersSrvClient.SaveStampDutyDetailsCompleted -= new EventHandler<SaveStampDutyDetailsCompletedEventArgs>(_MastersSrvClient_SaveStampDutyDetailsCompleted);
                _MastersSrvClient = null;
            }
            grdViewStampDutyCharges.CellValueChanged -= new CellValueChangedEventHandler(DgvStampDutyChargesView_CellValueChanged);
            #region Set to null
            dataLayout = null;
            grdColGovStampDuty = null;
            grdColCFarwardStampDuty = null;
            grdColFromDate = null;
            grdColStampDuty = null;
            grdColToDate = null;
            opBars = null;
            // Clears the grid's ItemsSource through the property, so it must run before
            // grdStampDutyCharges is set to null.
            CurrStampDutyDetails = null;
            grdStampDutyCharges = null;
            grdViewStampDutyCharges = null;
            toolBarGroup = null;
            dataLayoutControl = null;

            #endregion Set to null

            _CurrStampDutyDetails = null;
        }

        public string GetTitle()
        {
            return "Stamp Duty";
        }


        public Operations GetCRUDControl()
        {
            return opBars;
        }

        /// <summary>
        /// Only save and edit are connected to the toolbar here.
        /// </summary>
        public void IntializeCRUD()
        {
            opBars.SaveFunc = new Func<bool>(OnSaveClick);
            opBars.EditFunc = new Func<bool>(OnEditClick);
        }
        #endregion IToolBarBaseControl implementation

        #region IBaseControl implementation
        /// <summary>
        /// Returns null, so no control is given default focus.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                var isEsops = Company.IsMultiDP;
                return null;
            }
        }
        #endregion // IBaseControl implementation

        /// <summary>
        /// Runs after the upload finishes and sends the uploaded file name in the parameter that
        /// otherwise carries the element text.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            _MastersSrvClient.SaveStampDutyDetailsCompleted += new EventHandler<SaveStampDutyDetailsCompletedEventArgs>(_MastersSrvClient_SaveStampDutyDetailsCompleted);
            _MastersSrvClient.SaveStampDutyDetailsAsync(null, uploadPath, null);
            upload.Visibility = Visibility.Hidden;
        }
    }
}
