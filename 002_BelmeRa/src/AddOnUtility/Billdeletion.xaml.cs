/*
 * Lets the user pick billing runs for the current firm and send them to the add-on utility service
 * for deletion. Refresh asks the service for the deletable bills and the lock dates. Its
 * completion handler fills the grid, keeps the lock list and copies three settings onto the
 * parameter object bound as DataContext. The Delete action is wired to Save, which checks the
 * selected rows and writes one CSV line per row into CFILENAME. For four NDPID values it first
 * logs locally and uploads, sending the save request only when the upload completes; otherwise it
 * calls SaveBillDeleteAsync directly.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using AppControls;

using BelmeRa.AddOnUtilityRef;
using BelmeRa.Model.AddOnUtility;
using BelmeRa.Model;


using System.IO;

using Ionic.Zip;
using System.Windows.Controls.Primitives;
#endregion

namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Interaction logic for Billdeletion.xaml
    /// </summary>
    public partial class Billdeletion : BaseControl, IBaseControl, System.Windows.Markup.IComponentConnector
    {
        #region Variable

        /// <summary>
        /// One service client for the control's lifetime; both completion handlers are attached in
        /// the constructor and detached in Dispose.
        /// </summary>
        private AddOnUtilitySrvClient _AddOnUtilitySrvClient;

        /// <summary>
        /// The parameter object is the DataContext itself, so assigning it rebinds the form and
        /// reading it returns null if DataContext holds another type.
        /// </summary>
        public BillDeletionParamSC _BillDeletionParam
        {
            get { return DataContext as BillDeletionParamSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Setting the grid source also enables Clear and Delete only when rows exist, so null and
        /// an empty list both disable them.
        /// </summary>
        public List<BillDeletionSC> _DgvBillDeletionDataList
        {
            get { return dgfiledetails.ItemsSource as List<BillDeletionSC>; }
            set
            {
                dgfiledetails.ItemsSource = value;
                
                if (value != null && value.Count > 0)
                {
                    crudcontrol.SetEnable(ButtonType.Clear, true);
                    crudcontrol.SetEnable(ButtonType.Delete, true);
                }
                else
                {
                    crudcontrol.SetEnable(ButtonType.Clear, false);
                    crudcontrol.SetEnable(ButtonType.Delete, false);
                }                    
            }
        }
        /// <summary>
        /// Rejects the selection if any selected row starts before the latest lock date, then
        /// requires at least one selected row.
        /// </summary>
        private Boolean Validate()
        {
            IList<BillDeletionSC> _SelectedRows = tbvdetails.GetSelectedRows<BillDeletionSC>();

            // The lock list is null until the first Refresh completes, so the lock check is
            // skipped before that.
            if (_BillLockCheckSC != null)
            {
                foreach (var item in _SelectedRows)
                {
                    // The latest lock date across all entries is used, whatever the row. An empty lock
                    // list gives DateTime.MinValue, which blocks no bill.
                    var pr = _BillLockCheckSC.Select(i => i.DBILLDATE.Date).DefaultIfEmpty().Max();

                    var BillDate = item.DSTARTTRANSACTIONDATE.Date;

                    // Only a strictly later lock date blocks a row: a lock on day 10 blocks a row
                    // starting on day 5 but not one starting on day 10.
                    if (pr > BillDate)
                    {
                        ShowInformation("Some of the Selected Bill are locked for atleast one perticipant");
                        return (false);
                    }
                }
            }

            // Reached with no lock list or no locked rows; an empty selection still fails here.
            if (_SelectedRows.Count > 0)
                return true;
            ShowInformation("Select the line to Delete");
            return false;
        }
        /// <summary>
        /// Returns true in every case; a failed check is reported only through the message Validate
        /// shows.
        /// </summary>
        private Boolean Save()
        {
            if (Validate())
            {
                IsLoading = true;

                // CFILENAME is filled with the CSV lines of the selected rows, not with a path.
                _BillDeletionParam.CFILENAME = FileName();
                _BillDeletionParam.CUCACT = User.Current.LoginName;

                // Four hard-coded NDPID values of the current company take the upload path instead
                // of the direct save.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    adlog(_BillDeletionParam.NFIRMNUMBER.ToString(), Company.CurrentModule.ModuleID.ToString(), "Billdeletion");
                    uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                    uploadControl.Visibility = Visibility.Visible;
                    // The parameter string must be stored in this field before the upload starts,
                    // because the upload completion handler reads it back.
                    savespeedpostupload = string.Empty;
                    savespeedpostupload = SpeedUploadParam();             
                    uploadControl.AddItem(_BillDeletionParam.CFILENAME, savespeedpostupload, true);
                }
                else
                {
                    // IsLoading stays true until SaveBillDeleteCompleted clears it.
                    _AddOnUtilitySrvClient.SaveBillDeleteAsync(_BillDeletionParam);
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a pipe-separated list of key,value pairs holding the current time and a fresh
        /// GUID, and stores it in savedetailspeedupload as well as returning it.
        /// </summary>
        private string SpeedUploadParam()
        {
            savedetailspeedupload = string.Format(@"CTO,mailer@mail.example|FROM,mailer@mail.example|CC,mailer@mail.example|SENDTIME,{0}|SUBJECT,speedpost file export,{1}", DateTime.Now, Guid.NewGuid().ToString() + @"|ATTACHMENT,App.zip|PBODY,See attachment Export Complete|FPATH,,");
            return savedetailspeedupload;
        }

        private void adlog(string CFIRMNUMBER, string Module, string exportType)
        {
            // Each log entry is firm number, today's date, current time and export type, joined by
            // pipes.
            string log = CFIRMNUMBER + "|" + DateTime.Today.ToString(DateFormat.DBDateFormatString) + "|" + DateTime.Now.ToString("HH:mm:ss") + "|" + exportType;
            // The log file sits in the SUSER folder under the application base directory, named
            // from the module ID plus today's date formatted with "MMMYY".
            string CADMASTERSCUSTOM = AppDomain.CurrentDomain.BaseDirectory + @"SUSER\" + Module + DateTime.Today.ToString("MMMYY") + ".txt";
            // FileMode.Append creates the file if it is absent and otherwise adds to its end;
            // FileShare.ReadWrite lets other handles use it meanwhile.
            using (System.IO.StreamWriter file = new System.IO.StreamWriter(System.IO.File.Open(CADMASTERSCUSTOM, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite)))
            {
                file.WriteLine(log);
                file.Close();
            }
        }

        /// <summary>
        /// Holds the upload parameter string between Save and UploadControl_FileUploadCompleted.
        /// </summary>
        private String savespeedpostupload = string.Empty;

        private String savedetailspeedupload = string.Empty;

        private String FileName()
        {
            String _FileName = string.Empty;

            IList<BillDeletionSC> _BillDeletionSC = tbvdetails.GetSelectedRows<BillDeletionSC>();

            // Two selected rows give the first CSV line, a newline, the second line, a newline and
            // then ".txt".
            _FileName = string.Format("{0}{1}.txt", string.Join(System.Environment.NewLine, _BillDeletionSC.Select(objadprint => BillString(objadprint)).ToArray()), System.Environment.NewLine);

            return _FileName;
        }

        private string BillString(BillDeletionSC _BillDeletionSC)
        {
            // One CSV line per bill: firm number, login name, bill date, start and end transaction
            // dates, with the dates in DBDateFormatString.
            return AppControls.MyMethods.GetCSV(_BillDeletionParam.NFIRMNUMBER, User.Current.LoginName, _BillDeletionSC.DBILLDATE.ToString(DateFormat.DBDateFormatString), _BillDeletionSC.DSTARTTRANSACTIONDATE.ToString(DateFormat.DBDateFormatString), _BillDeletionSC.DENDTRANSACTIONDATE.ToString(DateFormat.DBDateFormatString));
        }

        /// <summary>
        /// Only starts the async load; the grid and lock list change later in the completion
        /// handler.
        /// </summary>
        private Boolean Refresh()
        {
            GetBillDeleteDatecheck();
            return true;
        }

        private Boolean ClearFunc()
        {
            _DgvBillDeletionDataList = null;
            return true;
        }

        /// <summary>
        /// Sends the firm number and login name; IsLoading stays set until the completion handler
        /// runs.
        /// </summary>
        private void GetBillDeleteDatecheck()
        {
            IsLoading = true;
            _AddOnUtilitySrvClient.GetBillDeleteDatecheckAsync(_BillDeletionParam.NFIRMNUMBER,User.Current.LoginName);
        }

        /// <summary>
        /// Lock entries from the last refresh; Validate reads their bill dates.
        /// </summary>
        private List<BillLockCheckSC> _BillLockCheckSC;
        #endregion

        #region Constructor
        public Billdeletion()
        {
            InitializeComponent();

            _AddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            _AddOnUtilitySrvClient.SaveBillDeleteCompleted += _AddOnUtilitySrvClient_SaveBillDeleteCompleted;
            _AddOnUtilitySrvClient.GetBillDeleteDatecheckCompleted += _AddOnUtilitySrvClient_GetBillDeleteDatecheckCompleted;

            // Starts with only the current firm number; the remaining fields are filled by the
            // refresh handler and by Save.
            _BillDeletionParam = new BillDeletionParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber };

            // The grid starts empty, so Clear and Delete begin disabled.
            crudcontrol.SetEnable(ButtonType.Clear, false);
            crudcontrol.SetEnable(ButtonType.Delete, false);
        }

        /// <summary>
        /// Clears IsLoading first so an error result does not leave the control in loading state.
        /// </summary>
        private void _AddOnUtilitySrvClient_GetBillDeleteDatecheckCompleted(object sender, GetBillDeleteDatecheckCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            BillDeletionParamSC _BillDeletionParamResults = new BillDeletionParamSC();
            List<string> opencurdates = new List<string>();
            // The result is one compressed, serialized container from which the grid rows, a
            // parameter object and the lock list are each taken at index 0 of their type.
            ListContainer ListResult = Decompressor.DeSerialize<ListContainer>(e.Result);
            opencurdates = ListResult.GetSourceOfType<List<string>>(0);
            _DgvBillDeletionDataList = ListResult.GetSourceOfType<List<BillDeletionSC>>(0);
            _BillDeletionParamResults = ListResult.GetSourceOfType<BillDeletionParamSC>(0);
            _BillLockCheckSC = ListResult.GetSourceOfType<List<BillLockCheckSC>>(0);

            // Only these three flags are copied, so the firm number and any other values already
            // on the bound parameter are kept.
            _BillDeletionParam.CENABLEBSDABILLING = _BillDeletionParamResults.CENABLEBSDABILLING;
            _BillDeletionParam.CINCLUDECDSLCHG = _BillDeletionParamResults.CINCLUDECDSLCHG;
            _BillDeletionParam.CMERGECOURIERCHARGES = _BillDeletionParamResults.CMERGECOURIERCHARGES;
        }

        private void _AddOnUtilitySrvClient_SaveBillDeleteCompleted(object sender, SaveBillDeleteCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ShowSavedSuccessfully(e.Result);
            // After a successful save the grid is cleared, which disables Clear and Delete again.
            _DgvBillDeletionDataList = null;
        }

        #endregion

        #region Clean Up

        /// <summary>
        /// Aborts any pending call and detaches both handlers before dropping the client, so a late
        /// reply cannot reach a disposed control.
        /// </summary>
        public void Dispose()
        {
            if (_AddOnUtilitySrvClient != null)
            {
                _AddOnUtilitySrvClient.Abort();
                _AddOnUtilitySrvClient.GetBillDeleteDatecheckCompleted -= _AddOnUtilitySrvClient_GetBillDeleteDatecheckCompleted;
                _AddOnUtilitySrvClient.SaveBillDeleteCompleted -= _AddOnUtilitySrvClient_SaveBillDeleteCompleted;
                _AddOnUtilitySrvClient = null;
            }
            _AddOnUtilitySrvClient = null;
            _BillDeletionParam = null;

            dpfc = null;
            crudcontrol = null;
            dgfiledetails = null;
            tbvdetails = null;
            lgroupattribute = null;
        }
        #endregion


        public string GetTitle()
        {
            return "BBTN Deletion";
        }

        public Operations GetCRUDControl()
        {
            return crudcontrol;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hooks this control's methods into the shared CRUD toolbar; Delete runs Save.
        /// </summary>
        public void IntializeCRUD()
        {
            crudcontrol.ValidateFunc = Validate;
            crudcontrol.RefreshFunc = Refresh;
            crudcontrol.ClearFunc = ClearFunc;
            crudcontrol.DeleteFunc = Save;
        }

        /// <summary>
        /// The date control dpfc receives first focus.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return dpfc;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #region File upload

        /// <summary>
        /// Runs after the upload control finishes; only then is the save request sent.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            uploadControl.Visibility = Visibility.Collapsed;

            // Replaces the CSV lines set in Save with the upload parameter string before calling
            // the service.
            _BillDeletionParam.CFILENAME = savespeedpostupload;

            _AddOnUtilitySrvClient.SaveBillDeleteAsync(_BillDeletionParam);
        }

        #endregion
    }
}
