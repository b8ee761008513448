/*
 * Lists the files that can be deleted for the current firm in one of two grids, picked by two
 * radio buttons, and sends the rows the user selects to a remote service for deletion. cboProc
 * holds the chosen option and steers each step: which grid is shown, which rows are checked and
 * serialized, and which list is read from the service reply. The CRUD toolbar drives the flow
 * through IntializeCRUD. Refresh asks the service for rows. Delete turns the selected rows into
 * text and saves it, either at once or, for four NDPID values, after logging it and uploading it
 * as a batch file whose name is sent instead. Both service callbacks clear the loading state and
 * show any error before they touch the grids.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.AddOnUtilityRef;
using BelmeRa.Model.AddOnUtility;
using BelmeRa.Model;
using System.Collections.Generic;

using System.IO;
using Ionic.Zip;

using System.Windows.Controls.Primitives;
using BelmeRa.DataControls;
using AppControls;



namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Interaction logic for CASFileDeletion.xaml
    /// </summary>
    public partial class CASFileDeletion : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service client whose two completion events are subscribed in the constructor, and
        /// unsubscribed and aborted in Dispose.
        /// </summary>
        AddOnUtilitySrvClient _AddOnUtilitySrvClient;
        CASFileDeletionSC _CASFileDeletionSC;
        SIGNOFFFileDeletionSC _SIGNOFFFileDeletionSC;
        /// <summary>
        /// Replaced on each view reply with the first List&lt;string&gt; in the returned container.
        /// </summary>
        List<string> _UploadFileNameList;
        ListContainer _ListContainer;
        /// <summary>
        /// Current option. It starts with the same value rdbCAS_Checked sets, so the CAS grid path
        /// is the default until the sign-off button is checked. It is compared by equality against
        /// that value, and any other value takes the sign-off branch.
        /// </summary>
        string cboProc = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(543650);
        /// <summary>
        /// Name generated for the latest batch upload. It is set before the upload starts and read
        /// back in UploadControl_FileUploadCompleted.
        /// </summary>
        string _BatchUploadFileName = string.Empty;
        string _BatchFileNameUpload = string.Empty;

        #region Constructor
        public CASFileDeletion()
        {
            InitializeComponent();
            
            
            // Handlers are attached once here; Dispose removes them with matching delegates.
            this._AddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            this._AddOnUtilitySrvClient.SaveCASFileDeleteCompleted += new EventHandler<SaveCASFileDeleteCompletedEventArgs>(_AddOnUtilitySrvClient_SaveCASFileDeleteCompleted);
            this._AddOnUtilitySrvClient.CASFileDeletionCompleted += new EventHandler<CASFileDeletionCompletedEventArgs>(_AddOnUtilitySrvClient_CASFileDeletionCompleted);
            // Assigning through the property stores the object as DataContext. It carries the firm
            // number that DoViewFile sends.
            this._CASFileDeletionParamSC = new CASFileDeletionParamSC()
                                          {
                                              NFIRMNUMBER = Company.CurrentFirmNumber
                                          };

            // View and Print stay disabled until one of the grid setters receives a non-empty
            // list.
            this.mucCRUD.SetEnable(AppControls.ButtonType.View, false);
            this.mucCRUD.SetEnable(AppControls.ButtonType.Print, false);

            this.rdbCAS.Checked += new RoutedEventHandler(rdbCAS_Checked);
            this.rdbSignoff.Checked += new RoutedEventHandler(rdbSignoff_Checked);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Backed by DataContext, so the getter returns null if DataContext is set to an object of
        /// another type.
        /// </summary>
        public CASFileDeletionParamSC _CASFileDeletionParamSC
        {
            get
            {
                return this.DataContext as CASFileDeletionParamSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        public List<CASFileDeletionSC> _DgvCASFileDelList
        {
            get
            {
                return
                    this.CASFileDeletionListView.ItemsSource as List<CASFileDeletionSC>;
            }
            // View and Print are enabled only for a list with at least one item; null or an empty
            // list disables both.
            set
            {
                this.CASFileDeletionListView.ItemsSource = value;

                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        this.mucCRUD.SetEnable(AppControls.ButtonType.View, true);
                        this.mucCRUD.SetEnable(AppControls.ButtonType.Print, true);
                    }
                    else
                    {
                        this.mucCRUD.SetEnable(AppControls.ButtonType.View, false);
                        this.mucCRUD.SetEnable(AppControls.ButtonType.Print, false);
                    }
                }
                else
                {
                    this.mucCRUD.SetEnable(AppControls.ButtonType.View, false);
                    this.mucCRUD.SetEnable(AppControls.ButtonType.Print, false);
                }
            }
        }

        public List<SIGNOFFFileDeletionSC> _DgvSignOffFileDelList
        {
            get
            {
                return
                    this.SignOffListView.ItemsSource as List<SIGNOFFFileDeletionSC>;
            }
            // Shares the same View and Print buttons as the CAS setter, so whichever list was
            // assigned last decides their state.
            set
            {
                this.SignOffListView.ItemsSource = value;

                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        this.mucCRUD.SetEnable(AppControls.ButtonType.View, true);
                        this.mucCRUD.SetEnable(AppControls.ButtonType.Print, true);
                    }
                    else
                    {
                        this.mucCRUD.SetEnable(AppControls.ButtonType.View, false);
                        this.mucCRUD.SetEnable(AppControls.ButtonType.Print, false);
                    }
                }
                else
                {
                    this.mucCRUD.SetEnable(AppControls.ButtonType.View, false);
                    this.mucCRUD.SetEnable(AppControls.ButtonType.Print, false);
                }
            }
        }
        #endregion

        #region RadioEventHandler
        /// <summary>
        /// Switches the visible grid and the option but does not reload, so the grid keeps its old
        /// rows until the next Refresh.
        /// </summary>
        private void rdbSignoff_Checked(object sender, RoutedEventArgs e)
        {
            this.SignOffListView.Visibility = System.Windows.Visibility.Visible;
            this.CASFileDeletionListView.Visibility = System.Windows.Visibility.Collapsed;

            cboProc = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(543659);
        }

        private void rdbCAS_Checked(object sender, RoutedEventArgs e)
        {
            this.SignOffListView.Visibility = System.Windows.Visibility.Collapsed;
            this.CASFileDeletionListView.Visibility = System.Windows.Visibility.Visible;
            cboProc = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(543650);
        }
        #endregion

        #region DoAction
        /// <summary>
        /// Does anything only when HaveSelected finds selected rows in the grid for the current
        /// option, and returns true in every case.
        /// </summary>
        private bool DeleteAction()
        {
            if (this.HaveSelected())
            {
                this.IsLoading = true;

                // For these four NDPID values the selection is logged to a local file and handed
                // to the upload control, and the save request is sent from the upload completion
                // handler. For any other value the selection text itself goes into CFILENAME and
                // is saved at once.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    BatchDeleteLog(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3611), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3618), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(594621));

                    string cfilenametmp = GetFileNameAndColumn(cboProc);
                    
                    this.UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(35693));

                    this.UploadControl.Visibility = System.Windows.Visibility.Visible;

                    _BatchUploadFileName = string.Empty;
                    // A new name per delete; the completion handler sends this field, so it must
                    // hold until the upload finishes.
                    _BatchUploadFileName = GetUploadBatchFileName();

                    this.UploadControl.AddItem(cfilenametmp, _BatchUploadFileName, true);
                }
                else
                {
                    _CASFileDeletionParamSC.CFILENAME = GetFileNameAndColumn(cboProc);
                    _CASFileDeletionParamSC.COPTION = cboProc;

                    this._AddOnUtilitySrvClient.SaveCASFileDeleteAsync(_CASFileDeletionParamSC, null);
                }
            }

            return true; 
        }
        #endregion

        #region UploadBatchLog
        /// <summary>
        /// Appends one comma-separated line: the given name, today's date as dd/MM/yyyy, the time
        /// as HH:mm:ss, and the extension argument. The path ends with today's date in a looked-up
        /// format, so each day gets its own log file.
        /// </summary>
        private void BatchDeleteLog(string _cfilename, string _currentDir, string _uploadFileExt)
        {
            var _deleteLogHeader = _cfilename + "," +
                DateTime.Today.Date.ToLocalTime().Date.ToString("dd/MM/yyyy") + "," +
                DateTime.Now.ToLocalTime().ToString("HH:mm:ss") + "," +
                _uploadFileExt;

            // FileMode.Append creates the file if it is missing and writes at its end;
            // FileShare.ReadWrite lets other handles keep the file open meanwhile.
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7512) + _currentDir + DateTime.Today.Date.ToLocalTime().Date.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7551)) + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7568), FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(_deleteLogHeader);
                writer.Close();
            }
        }

        private string GetUploadBatchFileName()
        {
            // Combines the current time with a new GUID, so two calls within the same second still
            // produce different names.
            _BatchFileNameUpload = String.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9936), DateTime.Now, Guid.NewGuid().ToString() + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(9997));

            return _BatchFileNameUpload;
        }

        /// <summary>
        /// Saves with the uploaded file's name in CFILENAME rather than the row text, then hides
        /// the upload control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, AppControls.UploadItemEventArgs e)
        {
            _CASFileDeletionParamSC.CFILENAME = _BatchUploadFileName;
            _CASFileDeletionParamSC.COPTION = cboProc;

            this._AddOnUtilitySrvClient.SaveCASFileDeleteAsync(_CASFileDeletionParamSC, null);

            this.UploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
        #endregion

        #region Method
        /// <summary>
        /// Sets only the CAS list to null, which disables View and Print through its setter.
        /// </summary>
        private bool DoClear()
        {
            this._DgvCASFileDelList = null;
            return true;
        }

        private bool DoRefresh()
        {
            this.DoViewFile();
            return true;
        }

        /// <summary>
        /// Sends the option with the firm number, and the reply arrives in
        /// _AddOnUtilitySrvClient_CASFileDeletionCompleted. IsLoading stays true until that
        /// callback runs.
        /// </summary>
        private void DoViewFile()
        {
            this.IsLoading = true;
            this._AddOnUtilitySrvClient.CASFileDeletionAsync(_CASFileDeletionParamSC.NFIRMNUMBER, cboProc, null);
        }

        /// <summary>
        /// Checks the grid that matches cboProc and shows an information message when no row is
        /// selected. It runs as the toolbar's ValidateFunc and again inside DeleteAction.
        /// </summary>
        private bool HaveSelected()
        {
            bool isHas = false;

            if (cboProc == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(543650))
            {
                if (this.CASFileDeletionTableView.GetSelectedRows<CASFileDeletionSC>().Count > 0)
                {
                    isHas = true;
                }
                else
                {
                    this.ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(94201));
                    isHas = false;
                }
            }
            else
            {
                if (this.SignOffTableView.GetSelectedRows<SIGNOFFFileDeletionSC>().Count > 0)
                {
                    isHas = true;
                }
                else
                {
                    this.ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(94201));
                    isHas = false;
                }
            }

            return isHas;

        }

        /// <summary>
        /// Builds one CSV line per selected row, joins the lines with newlines, and wraps the
        /// result in a looked-up format together with a trailing newline. CAS rows give the date
        /// and two empty fields; sign-off rows give the date, an empty field, the file name and the
        /// period. For example, two selected sign-off rows produce two four-field lines.
        /// </summary>
        private string GetFileNameAndColumn(string _option)
        {
            string _CFileName = string.Empty;

            if (_option == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(543650))
            {
                IList<CASFileDeletionSC> _lstFiledelete = this.CASFileDeletionTableView.GetSelectedRows<CASFileDeletionSC>();

                _CFileName = String.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33565),
                String.Join(System.Environment.NewLine, _lstFiledelete.Select(c => MyMethods.GetCSV(new object[] { c.DTRANSACTIONDATE, string.Empty, string.Empty })).ToArray()), System.Environment.NewLine);
            }
            else
            {
                IList<SIGNOFFFileDeletionSC> _lstFiledelete = this.SignOffTableView.GetSelectedRows<SIGNOFFFileDeletionSC>();
                _CFileName = String.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33565),
                String.Join(Environment.NewLine, _lstFiledelete.Select(c => MyMethods.GetCSV(new object[] { c.DTRANSACTIONDATE, string.Empty, c.CFILENAME, c.CPERIOD })).ToArray()), Environment.NewLine);
            }
            return _CFileName;
        }
        #endregion

        #region WCF Operation
        private void _AddOnUtilitySrvClient_CASFileDeletionCompleted(object sender, CASFileDeletionCompletedEventArgs e)
        {
            this.IsLoading = false;

            // On error the grids and stored results are left as they were.
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);

                return;
            }
            _CASFileDeletionSC = new CASFileDeletionSC();

            _SIGNOFFFileDeletionSC = new SIGNOFFFileDeletionSC();
            _UploadFileNameList = new List<string>();

            // The result is deserialized into a container, and the first entry of each requested
            // type is taken from it.
            this._ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            _UploadFileNameList = _ListContainer.GetSourceOfType<List<string>>(0);

            // Reads cboProc when the reply arrives, so the data goes to the grid of whichever
            // option is current at that time.
            if (cboProc == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(543650))
            {
                this._DgvCASFileDelList = _ListContainer.GetSourceOfType<List<CASFileDeletionSC>>(0);

                _CASFileDeletionSC = _ListContainer.GetSourceOfType<CASFileDeletionSC>(0);
            }
            else
            {
                this._DgvSignOffFileDelList = _ListContainer.GetSourceOfType<List<SIGNOFFFileDeletionSC>>(0);

                _SIGNOFFFileDeletionSC = _ListContainer.GetSourceOfType<SIGNOFFFileDeletionSC>(0);
            }
        }

        /// <summary>
        /// On success it shows the returned message and empties both grids, which disables View and
        /// Print. The remaining files appear again only after a Refresh.
        /// </summary>
        private void _AddOnUtilitySrvClient_SaveCASFileDeleteCompleted(object sender, SaveCASFileDeleteCompletedEventArgs e)
        {
            this.IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            this.ShowSavedSuccessfully(e.Result);

            this._DgvCASFileDelList = null;
            this._DgvSignOffFileDelList = null;
        }
        #endregion

        #region IBaseControl

        #region IDisposable Members

        /// <summary>
        /// Aborts the client and detaches both handlers so later completions do not reach this
        /// control, then nulls the held state.
        /// </summary>
        public void Dispose()
        {
            if (this._AddOnUtilitySrvClient != null)
            {
                this._AddOnUtilitySrvClient.Abort();
                this._AddOnUtilitySrvClient.SaveCASFileDeleteCompleted -= new EventHandler<SaveCASFileDeleteCompletedEventArgs>(this._AddOnUtilitySrvClient_SaveCASFileDeleteCompleted);
                this._AddOnUtilitySrvClient.CASFileDeletionCompleted -= new EventHandler<CASFileDeletionCompletedEventArgs>(this._AddOnUtilitySrvClient_CASFileDeletionCompleted);
                this._AddOnUtilitySrvClient = null;
            }

            this._UploadFileNameList = null;
            this._ListContainer = null;
            this._CASFileDeletionSC = null;
            this._SIGNOFFFileDeletionSC = null;
            cboProc = null;
            _BatchUploadFileName = null;
            _BatchFileNameUpload = null;
        }

        #endregion

        public string GetTitle()
        {
            return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(594680);
        }

        public Operations GetCRUDControl()
        {
            return this.mucCRUD;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hooks the toolbar to this control's methods; until this runs, validate, refresh, clear
        /// and delete have no effect here.
        /// </summary>
        public void IntializeCRUD()
        {
            this.mucCRUD.ValidateFunc = this.HaveSelected;
            this.mucCRUD.RefreshFunc = this.DoRefresh;
            this.mucCRUD.ClearFunc = this.DoClear;

            this.mucCRUD.DeleteFunc = this.DeleteAction;
        }

        /// <summary>
        /// Focus goes to the cboProcess control named here.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return this.cboProcess;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
