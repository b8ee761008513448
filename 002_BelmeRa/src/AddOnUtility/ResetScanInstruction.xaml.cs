/*
 * Runs a WPF screen where the user picks one instruction type, loads its rows from the add-on
 * utility service, ticks rows in a grid and submits a reset for the ticked ones. Refresh turns the
 * chosen instruction into NFILETYPE and asks the service for details. The details callback
 * deserializes the reply into the grid and enables Save. Save joins the ticked rows into one CSV
 * string. For four NDPID values it logs, shows the upload control and queues an upload, whose
 * completion then calls the save service; otherwise it calls the save service directly.
 * IntializeCRUD hands Save, Validate, Refresh and Clear to the toolbar as delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using AppControls;
using BelmeRa.Model.AddOnUtility;


using System.IO;

using DevExpress.Xpf.Grid;
namespace BelmeRa.AddOnUtility
{
    public partial class ResetScanInstruction : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor, with both completed events subscribed there. Every
        /// service reply in this class arrives through those two handlers, and Dispose aborts the
        /// client and unhooks them.
        /// </summary>
        BelmeRa.AddOnUtilityRef.AddOnUtilitySrvClient _AddOnUtilitySrvClient;
        public ResetScanInstruction()
        {
            InitializeComponent();
            _AddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            _AddOnUtilitySrvClient.GetResetScanInstructionDetailsCompleted += new EventHandler<BelmeRa.AddOnUtilityRef.GetResetScanInstructionDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_GetResetScanInstructionDetailsCompleted);
            _AddOnUtilitySrvClient.SaveResetScanInstructionCompleted += new EventHandler<BelmeRa.AddOnUtilityRef.SaveResetScanInstructionCompletedEventArgs>(_AddOnUtilitySrvClient_SaveResetScanInstructionCompleted);
            // Assigning this property sets DataContext, so the form's bindings edit this new
            // criteria object. Save and View stay disabled until a line is checked or data has
            // loaded.
            ResetScanInstructionSCP = new ResetScanInstructionSC();
            _CRUDOperations.SetEnable(ButtonType.Save,false);
            _CRUDOperations.SetEnable(ButtonType.View,false);
        }

        /// <summary>
        /// Set by _LineChanged from the checked line's Tag; Refresh converts it into NFILETYPE.
        /// Until a line is checked it holds the enum's default value.
        /// </summary>
        BelmeRa.Model.Masters.Instructions _Instructions;

        /// <summary>
        /// Slip_NO keeps the CSV that Save builds; FilePath and Url both end up holding the path
        /// from GenrateFile, and the upload callback sends Url to the save service.
        /// </summary>
        string Slip_NO = string.Empty;
        string FilePath = string.Empty;
        string Url = string.Empty;


        #region Properties

        public ResetScanInstructionSC ResetScanInstructionSCP
        {
            get
            {
                // The "as" cast yields null if DataContext is not a ResetScanInstructionSC, for
                // example after Dispose sets it to null.
                return DataContext as ResetScanInstructionSC;
            }
            set
            {
                DataContext = value;
            }
        }

        public List<ResetScanInstructionSC> _ResetScanInstructionList
        {
            get
            {
                // Yields null when the grid has no source or its source is some other collection
                // type.
                return _dgvResetScanInstructionListView.ItemsSource as List<ResetScanInstructionSC>;
            }
            set
            {
                _dgvResetScanInstructionListView.ItemsSource = value;
            }
        }

        #endregion

        #region Methods

        bool Save()
        {
            // Metadata doubles as the row's tick flag. Convert.ToBoolean returns false for a null
            // object, so rows never ticked are left out, and a missing grid source is treated as
            // an empty list.
            List<ResetScanInstructionSC> lstReset = (_ResetScanInstructionList ?? new List<ResetScanInstructionSC>()).Where(m => Convert.ToBoolean(m.Metadata) ==true).ToList();
            if (lstReset != null && lstReset.Count > 0)
            {
                // Each ticked row contributes its slip number, serial number, file type and
                // instruction date through MyMethods.GetCSV, and the CSV extension joins the rows
                // into one string.
                Slip_NO = lstReset.CSV(f => MyMethods.GetCSV(new object[] { f.CSLIPNO, f.NSERIALNO, f.NFILETYPE,f.DINSTDATE }));

                // For these four NDPID values the reset goes through a file upload, and the save
                // service is only called once the upload finishes.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    WriteLogFile("===============", "ResetScanInstruction", "Reset scan one then click on upload complition.");
                    _UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Handler.ashx");
                    _UploadControl.Visibility = System.Windows.Visibility.Visible;
                    Url = string.Empty;
                    // The path sits under \UploadScanedCopy\ and is built from a fourteen-digit
                    // yyyyMMddHHmmss timestamp, an underscore, a new GUID and ".txt", so two calls
                    // never share a name.
                    Url = GenrateFile();
                    _UploadControl.AddItem(Slip_NO, Url,true);
                }
                else
                {
                    // Direct path: firm number, the CSV and an empty string, with null as user
                    // state. The outcome arrives in the SaveResetScanInstructionCompleted handler.
                    _AddOnUtilitySrvClient.SaveResetScanInstructionAsync(ResetScanInstructionSCP.NFIRMNUMBER, Slip_NO, "", null);
                }
                
                // True only means the request was started or queued; success or failure is
                // reported later by the callback.
                return true;
            }
            else
            {
                // No ticked rows. Save is re-enabled so the user can tick rows and try again.
                ShowInformation("No Record found to generate Reset Scan Instruction!");
                _CRUDOperations.SetEnable(ButtonType.Save, true);
                return false;
            }
        }

        bool Validate()
        {
            return this.IsValid();
        }

        bool Refresh()
        {
            // Cleared again in the details callback, whether or not the call failed.
            IsLoading = true;
            ResetScanInstructionSCP.NFILETYPE = Model.InstructionTypeSC.GetInstructionCode(_Instructions);
           
            // Sends the whole criteria object, so whatever the form's bindings hold (dates,
            // branch, file type) goes with the request.
            _AddOnUtilitySrvClient.GetResetScanInstructionDetailsAsync(ResetScanInstructionSCP, null);
                       
            return true;
        }

        bool Clear()
        {
         
                // Undoes the locks _LineChanged applies: every line becomes selectable, unticked
                // and enabled again. Then the grid is emptied and Save and View are disabled.
                _LineCancel.AllowSelection = true;
                _LineDispatch.AllowSelection = true;
                _LineEnquiry.AllowSelection = true;
                _LinePacking.AllowSelection = true;
                _LineRelease.AllowSelection = true;
               
                _LineCancel.IsSelected = false;
                _LineDispatch.IsSelected = false;
                _LineEnquiry.IsSelected = false;
                _LinePacking.IsSelected = false;
                _LineRelease.IsSelected = false;
               
            
                
                _LineCancel.IsEnabled = true;
                _LineDispatch.IsEnabled = true;
                _LineEnquiry.IsEnabled = true;
                _LinePacking.IsEnabled = true;
                _LineRelease.IsEnabled = true;
                _dgvResetScanInstructionListView.ItemsSource = null;
                _CRUDOperations.SetEnable(ButtonType.Save, false);
                _CRUDOperations.SetEnable(ButtonType.View, false);

                return true;
        }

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
            // Abort drops any pending call. The handlers are removed with new delegate instances,
            // which still works because delegate equality compares target and method. The
            // remaining lines release the controls.
            if (_AddOnUtilitySrvClient != null)
            {
                _AddOnUtilitySrvClient.Abort();
                _AddOnUtilitySrvClient.GetResetScanInstructionDetailsCompleted -= new EventHandler<BelmeRa.AddOnUtilityRef.GetResetScanInstructionDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_GetResetScanInstructionDetailsCompleted);
                _AddOnUtilitySrvClient.SaveResetScanInstructionCompleted -= new EventHandler<BelmeRa.AddOnUtilityRef.SaveResetScanInstructionCompletedEventArgs>(_AddOnUtilitySrvClient_SaveResetScanInstructionCompleted);
                _AddOnUtilitySrvClient = null;
            }
            _DpCompanyBranch = null;
            _CRUDOperations = null;
            _dgvResetScanInstructionListView = null;
            _tvResetScanInstructionListView = null;
            _LayoutControl = null;
            _LineCancel = null;
            _LineDispatch = null;
            _LineEnquiry = null;
            _LinePacking = null;
            _LineRelease = null;
            ResetScanInstructionSCP = null;
            _SystemDateFrom = null;
            _SystemDateTo = null;

        }

        public string GetTitle()
        {
            return "Reset Scan Instruction";
        }

        public Operations GetCRUDControl()
        {
            return _CRUDOperations;
        }

        /// <summary>
        /// Intialize Crud operations with delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            _CRUDOperations.SaveFunc = this.Save;
            _CRUDOperations.ValidateFunc = this.Validate;
            _CRUDOperations.RefreshFunc = this.Refresh;
            _CRUDOperations.ClearFunc = this.Clear;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Whether single or multi DP, the company/branch picker is the control that gets
                // initial focus.
                bool IsMultiDP = Company.IsMultiDP;
                return _DpCompanyBranch;
            }
        }

        private void WriteLogFile(string strTitle, string pname, string strLog)
        {
            // Appends one timestamped line to a per-day file named from pname plus a dd_MMM_yyyy
            // date in the UploadScanedCopy folder under the application base directory.
            // FileMode.Append creates the file if needed, but the folder must already exist or
            // File.Open throws. FileShare.ReadWrite lets other handles keep the file open
            // meanwhile.
            string sLogFormat = strTitle + " " + DateTime.Now.ToShortDateString().ToString() + " " + DateTime.Now.ToLongTimeString().ToString() + " ==> ";
            string sPathName = AppDomain.CurrentDomain.BaseDirectory + "\\UploadScanedCopy\\";
            string sErrLocation = pname + DateTime.Today.ToString("dd_MMM_yyyy") + ".log";

            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(sPathName + sErrLocation, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(sLogFormat + strLog);
                sw.Close();
            }


        }

        private string GenrateFile()
        {
            // Also stored in FilePath. The path is relative and starts with a backslash.
            FilePath = string.Format("\\UploadScanedCopy\\{0:yyyyMMddHHmmss}_{1}", DateTime.Now, System.Guid.NewGuid().ToString() + ".txt");
            return FilePath;
        }
        #endregion

        #region CheckBox Events
        private void _LineChanged(MyLine sender, bool isChecked)
        {
            // Only a tick is handled; unticking a line changes nothing until Clear runs.
            if (isChecked)
            {
                _CRUDOperations.SetEnable(ButtonType.View,true);
                // The Tag is parsed case-insensitively; Enum.Parse throws if it is not a member
                // name of Instructions.
                _Instructions = (Instructions)Enum.Parse(typeof(Instructions), sender.Tag.ToString(), true);
                // In each case one line gets AllowSelection false and the other four are disabled,
                // so only one instruction type can be in play until Clear. Values with no case
                // leave the lines as they are.
                switch (_Instructions)
                {
                    case Instructions.Chalan:
                        _LineCancel.AllowSelection = false;
                        _LineDispatch.IsEnabled = false;
                        _LineEnquiry.IsEnabled = false;
                        _LinePacking.IsEnabled = false;
                        _LineRelease.IsEnabled = false;
                        break;
                    case Instructions.Gurranteedispatch:
                        _LineEnquiry.AllowSelection = false;
                        _LineCancel.IsEnabled = false;
                        _LineDispatch.IsEnabled = false;
                        _LinePacking.IsEnabled = false;
                        _LineRelease.IsEnabled = false;
                        break;
                    case Instructions.Invoice:
                        _LineDispatch.AllowSelection = false;
                        _LineCancel.IsEnabled = false;
                        _LineEnquiry.IsEnabled = false;
                        _LinePacking.IsEnabled = false;
                        _LineRelease.IsEnabled = false;
                        break;
                    case Instructions.PackingList:
                        _LinePacking.AllowSelection = false;
                        _LineCancel.IsEnabled = false;
                        _LineEnquiry.IsEnabled = false;
                        _LineDispatch.IsEnabled = false;
                        _LineRelease.IsEnabled = false;
                        break;
                    case Instructions.Release:
                        _LineRelease.AllowSelection = false;
                        _LineCancel.IsEnabled = false;
                        _LineEnquiry.IsEnabled = false;
                        _LineDispatch.IsEnabled = false;
                        _LinePacking.IsEnabled = false;
                        break;
                }
            }
        }
        #endregion

        #region Grid Events
        private void DgvResetScanInstructionListView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            ResetScanInstructionSC lResetScanInstructionSC = null;
            // Only the "Select" column is mirrored into the rows' Metadata flag, which Save later
            // reads.
            if (e.Column.FieldName == "Select")
            {

                lResetScanInstructionSC = e.Row as ResetScanInstructionSC;
                if (lResetScanInstructionSC != null)
                {
                    // Every row sharing the edited row's CSERIALNO gets the same tick, so rows
                    // with one serial number are selected or cleared together. e.Value must be a
                    // bool for the cast.
                    foreach (ResetScanInstructionSC lResetScanInstruction in _ResetScanInstructionList)
                    {
                        if (lResetScanInstruction.CSERIALNO == lResetScanInstructionSC.CSERIALNO)
                        { lResetScanInstruction.Metadata = (bool)e.Value; }
                    }
                }
               
             }

        }
                
        #endregion

        #region _UploadControl
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            // After the upload the save service gets the uploaded file path (Url) in place of the
            // slip CSV. IsLoading is cleared in the save callback.
            _AddOnUtilitySrvClient.SaveResetScanInstructionAsync(ResetScanInstructionSCP.NFIRMNUMBER, Url, "", null);
           _UploadControl.Visibility = System.Windows.Visibility.Collapsed;
          
        }
        #endregion

        #region ServiceCallBacks

        private void _AddOnUtilitySrvClient_SaveResetScanInstructionCompleted(object sender, BelmeRa.AddOnUtilityRef.SaveResetScanInstructionCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                  ShowSavedSuccessfully(e.Result);
                _dgvResetScanInstructionListView.ItemsSource = null;
                
            }
            else
                this.ShowServiceError(e.Error);
            _CRUDOperations.SetEnable(ButtonType.Save,true);
            _CRUDOperations.SetEnable(ButtonType.View,false);
        }

        /// <summary>
        /// Filled from the same source index as the grid list in the details callback.
        /// </summary>
        List<BelmeRa.Model.AddOnUtility.ResetScanInstructionSC> _ResetScanInstructionSCList;
        private void _AddOnUtilitySrvClient_GetResetScanInstructionDetailsCompleted(object sender, BelmeRa.AddOnUtilityRef.GetResetScanInstructionDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                // The reply is a compressed, serialized ListContainer; index 0 holds the rows.
                // BestFitColumns then sizes the columns to the loaded content.
                ListContainer results = Decompressor.DeSerialize<ListContainer>(e.Result);
                _ResetScanInstructionList = results.GetSourceOfType<List<ResetScanInstructionSC>>(0);
                _tvResetScanInstructionListView.BestFitColumns();
                _ResetScanInstructionSCList = results.GetSourceOfType<List<BelmeRa.Model.AddOnUtility.ResetScanInstructionSC>>(0);
                // A null list and an empty list both show the message and disable Save, but keep
                // View enabled so the user can query again.
                if (_ResetScanInstructionList != null)
                {
                    if (_ResetScanInstructionList.Count > 0)
                    {
                        _CRUDOperations.SetEnable(ButtonType.Save, true);
                        _CRUDOperations.SetEnable(ButtonType.View, true);
                    }
                    else
                    {
                        ShowInformation("No Records found!!!");
                        _CRUDOperations.SetEnable(ButtonType.Save, false);
                        _CRUDOperations.SetEnable(ButtonType.View, true);
                    }
                }
                else
                {
                    ShowInformation("No Records found!!!");
                    _CRUDOperations.SetEnable(ButtonType.Save, false);
                    _CRUDOperations.SetEnable(ButtonType.View, true);
                }
            }
            else
                this.ShowServiceError(e.Error);
        }
        #endregion
    }
}
