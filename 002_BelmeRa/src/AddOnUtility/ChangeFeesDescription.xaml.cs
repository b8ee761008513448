/*
 * Shows fee description rows in a grid, lets the user edit two columns, and sends the edits back
 * through an async service client. The CRUD toolbar is bound to the private _Refresh, _Edit,
 * _Save, _Validate and _Clear methods in IntializeCRUD; each service call sets IsLoading, and the
 * matching Completed handler clears it. _Save packs every row into text. For four NDPID values of
 * Company.Current, that text is uploaded first and the generated file name is saved later from the
 * upload-completed handler; for any other value the text is saved directly. Grid cell edits are
 * checked against other rows' new descriptions.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.AddOnUtilityRef;
using BelmeRa.Model;
using BelmeRa.Model.AddOnUtility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;

namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Interaction logic for ChangeFeesDescription.xaml
    /// </summary>
    public partial class ChangeFeesDescription : IBaseControl
    {
        /// <summary>
        /// One service client serves both the fetch and the save; its Completed events are hooked
        /// in the constructor and unhooked in Dispose.
        /// </summary>
        AddOnUtilitySrvClient _AddOnUtilitySrvClient;
        /// <summary>
        /// Last name built by filename(); it is only ever written and read there.
        /// </summary>
        string uploadfilename = string.Empty;
        /// <summary>
        /// Name passed to UploadControl.AddItem and then to the save call in
        /// UploadControl_FileUploadCompleted, so it must not change between those two calls.
        /// </summary>
        string fileguid = string.Empty;



        public ChangeFeesDescription()
        {

            InitializeComponent();

            _AddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            _AddOnUtilitySrvClient.GetChangeFeesDescriptionDetailsCompleted += new EventHandler<GetChangeFeesDescriptionDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_GetChangeFeesDescriptionDetailsCompleted);
            _AddOnUtilitySrvClient.SaveChangeFeesDescriptionDetailsCompleted += new EventHandler<SaveChangeFeesDescriptionDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_SaveChangeFeesDescriptionDetailsCompleted);

            // Before any refresh, only Save is enabled; _Refresh flips this to Edit and Refresh
            // enabled and Save disabled.
            _Operations.SetEnable(ButtonType.Save, true);
            _Operations.SetEnable(ButtonType.Edit, false);
            _Operations.SetEnable(ButtonType.Refresh, false);


        }



        public ObservableCollection<ChangeFeesDescriptionSC> _ChangeFeesDescriptionSCList
        {
            // Returns null when the grid is empty or its source is not an ObservableCollection,
            // which _Save treats as nothing to save.
            get { return _gridControl.ItemsSource as ObservableCollection<ChangeFeesDescriptionSC>; }
            set { _gridControl.ItemsSource = value; }
        }

        #region Private_Events

        /// <summary>
        /// To fetch List of records
        /// </summary>
        /// <returns>bool value</returns>

        bool _Refresh()
        {
            IsLoading = true;

            // The result arrives in
            // _AddOnUtilitySrvClient_GetChangeFeesDescriptionDetailsCompleted, which fills the
            // grid and clears IsLoading.
            _AddOnUtilitySrvClient.GetChangeFeesDescriptionDetailsAsync(null);
            _Operations.SetEnable(ButtonType.Save, false);
            _Operations.SetEnable(ButtonType.Edit, true);
            _Operations.SetEnable(ButtonType.Refresh, true);


            return true;
        }

        /// <summary>
        /// To save the changed fees descriptions
        /// </summary>
        /// <returns>bool value</returns>
        bool _Save()
        {
            IsLoading = true;

            string sERData = string.Empty;

            // With no rows, IsLoading is reset here and false is returned, because no Completed
            // handler will run to reset it.
            if (_ChangeFeesDescriptionSCList != null && _ChangeFeesDescriptionSCList.Count > 0)
            {
                // One line per row, with fields split by the ESC control character in the order
                // flag, new description, old description, code; a row with the flag set, new
                // "Tuition", old "Fee" and code 12 gives "Y", ESC, "Tuition", ESC, "Fee", ESC,
                // "12".
                sERData = string.Join(Environment.NewLine, _ChangeFeesDescriptionSCList.Select(c => $"{(c.CAPPLYSERVICETAX ? "Y" : "N")}\x1B{c.CNEWFEESDESCRIPTION}\x1B{c.CFEESDESCRIPTION}\x1B{c.NFEESCODE}"));


                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    // Appends one timestamped line to the day's local log before the upload
                    // starts.
                    ERLogs("ERChangeFeesDescriptionUploadService", "ERChangeFeesDescriptionUpload", "ERChangeFeesDescriptionUpload");
                    UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("ERChangeFeesDescriptionUploadService.ashx");
                    UploadControl.Visibility = Visibility.Visible;
                    fileguid = string.Empty;
                    // A new name is made on every save, so each upload is stored under its own
                    // file name.
                    fileguid = filename();
                    // The save service call is not made here; it waits for
                    // UploadControl_FileUploadCompleted.
                    UploadControl.AddItem(sERData, fileguid, true);

                }
                else
                {
                    _AddOnUtilitySrvClient.SaveChangeFeesDescriptionDetailsAsync(sERData, "Change Fees Description Saved successfully.", null);
                }
            }
            else
            {
                IsLoading = false;
                return false;
            }

            return true;
        }


        /// <summary>
        /// To Edit the Item Screen
        /// </summary>
        /// <returns>bool value</returns>
        bool _Edit()
        {
            // Columns are chosen by position, so reordering the grid columns in XAML changes which
            // fields become editable.
            _gridControl.Columns[1].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            _gridControl.Columns[2].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            _Operations.SetEnable(ButtonType.Edit, false);
            return true;
        }


        /// <summary>
        /// To reset the Screen
        /// </summary>
        /// <returns>bool value</returns>
        bool _Clear()
        {
            // Drops the rows, so a later _Save finds a null list and returns false.
            _gridControl.ItemsSource = null;
            _Operations.SetEnable(ButtonType.Save, true);
            return true;
        }

        bool _Validate()
        {
            return true;
        }
        #endregion

        #region Service_Events
        void _AddOnUtilitySrvClient_GetChangeFeesDescriptionDetailsCompleted(object sender, GetChangeFeesDescriptionDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
            {
                // The result is decompressed into a ListContainer, and its first source (index 0)
                // holds the rows.
                ListContainer listcontainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                _ChangeFeesDescriptionSCList = AppControls.MyExtendedMethods.ToObservableCollection(listcontainer.GetSourceOfType<List<ChangeFeesDescriptionSC>>(0));
            }

            IsLoading = false;
        }
        void _AddOnUtilitySrvClient_SaveChangeFeesDescriptionDetailsCompleted(object sender, SaveChangeFeesDescriptionDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
            {
                ShowSavedSuccessfully(e.Result);
                _Operations.SetEnable(ButtonType.Edit, false);
                _Operations.SetEnable(ButtonType.Save, false);
                // Locks the same two columns that _Edit unlocked, so another edit needs the Edit
                // button to be enabled again.
                _gridControl.Columns[1].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                _gridControl.Columns[2].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
            IsLoading = false;
        }
        #endregion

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

            // Handlers are removed from the client so it no longer holds references back to this
            // screen after disposal.
            if (_AddOnUtilitySrvClient != null)
            {
                _AddOnUtilitySrvClient.Abort();
                _AddOnUtilitySrvClient.GetChangeFeesDescriptionDetailsCompleted -= new EventHandler<GetChangeFeesDescriptionDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_GetChangeFeesDescriptionDetailsCompleted);
                _AddOnUtilitySrvClient.SaveChangeFeesDescriptionDetailsCompleted -= new EventHandler<SaveChangeFeesDescriptionDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_SaveChangeFeesDescriptionDetailsCompleted);
                _AddOnUtilitySrvClient = null;

            }
            // After this, GetCRUDControl returns null.
            _Operations = null;

        }

        public string GetTitle()
        {
            return "Change Fees Description";
        }

        public Operations GetCRUDControl()
        {
            return _Operations;
        }

        public void IntializeCRUD()
        {
            _Operations.RefreshFunc = _Refresh;
            _Operations.EditFunc = _Edit;
            _Operations.SaveFunc = _Save;
            _Operations.ValidateFunc = _Validate;
            _Operations.ClearFunc = _Clear;
        }

        public Control DefaultFocusableControl
        {
            get { return null; }
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            // Sends the generated file name rather than the row text, so the service gets a name
            // that refers to the uploaded data.
            _AddOnUtilitySrvClient.SaveChangeFeesDescriptionDetailsAsync(fileguid, "Change Fees Description Saved successfully.", null);
            UploadControl.Visibility = Visibility.Collapsed;
        }
        private void ERLogs(string path, string FileName, string methodName)
        {
            // Builds a line of path, date as dd/MM/yyyy, time, and methodName.
            string datafetch = path + " : " + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd/MM/yyyy") + " " + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss tt") + "  " + methodName;
            // The file sits in the application base directory with one file per FileName per day,
            // since the date is part of the name.
            string userDefinedPaths = AppDomain.CurrentDomain.BaseDirectory + "ERLog-" + FileName + Convert.ToDateTime(DateTime.Today.ToString()).ToString("_dd_MM_yyyy") + ".txt";

            // FileMode.Append creates the file if needed, and FileShare.ReadWrite lets other
            // handles keep the file open while this line is written.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.File.Open(userDefinedPaths, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(datafetch);
                sw.Close();
            }
        }

        private string filename()
        {

            // Name is the fixed prefix, the current time formatted as
            // year_month_day_hour_minute_second, an underscore, a new GUID and ".txt".
            uploadfilename = string.Format("ERChangeFeesDescriptionUpload_{0:yyyy_MM_dd_HH_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".txt");
            return uploadfilename;
        }
        private void DgvChangeFeesView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var ChangeFeesDescriptionSC = (ChangeFeesDescriptionSC)_gridControl.CurrentItem;

            if (e.Column.FieldName == "CFEESDESCRIPTION")
            {
                // Only visible rows are compared, and the edited row itself is skipped by
                // comparing NFEESCODE values.
                for (int rh = 0; rh < _gridControl.VisibleRowCount; rh++)
                {
                    if (_gridControl.GetCellValue(e.RowHandle, "NFEESCODE").ToString() != (_gridControl.GetCellValue(rh, "NFEESCODE")).ToString())
                    {
                       // The comparison ignores case and surrounding spaces; typing "abc " in a
                       // row with code 7 while the row with code 9 has new description "ABC" gives
                       // a match.
                       if (Convert.ToString(e.Value).Trim().ToUpper() == Convert.ToString(_gridControl.GetCellValue(rh, "CNEWFEESDESCRIPTION")).Trim().ToUpper())
                       {
                            ShowInformation("Cannot Edit Change fees Description.");
                            // A match disables Update and stops the loop. Each non-matching row
                            // re-enables Update, so its final state depends on whether any later
                            // row matches.
                            _Operations.SetEnable(ButtonType.Update, false);
                            return;
                        }
                        else
                            _Operations.SetEnable(ButtonType.Update, true);
                    }
                }

            }
        }
    }


}
