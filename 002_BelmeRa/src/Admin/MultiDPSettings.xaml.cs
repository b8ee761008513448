/*
 * Loads the multiple-DP settings for every firm into a grid and saves them back through the admin
 * service. The constructor subscribes the service callbacks and starts the load. Editing stays
 * disabled until the CRUD toolbar's edit function, wired by IntializeCRUD, is called. Grid edits
 * are normalised in tableView_CellValueChanging, and rows already marked active are locked against
 * editing. Saving flattens the grid into text on the panel's settings object and sends it
 * asynchronously. The completion handlers clear the loading flag and report the result.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Admin
{
    /// <summary>
    /// Interaction logic for MultiDPSettings.xaml
    /// </summary>
    public partial class MultiDPSettings : BaseControl, IBaseControl
    {
        AdminSrvClient mClient;


        /// <summary>
        /// The callbacks are subscribed once for the control's lifetime and removed only in
        /// Dispose.
        /// </summary>
        public MultiDPSettings()
        {
            InitializeComponent();

            mClient = ServiceFactory.GetAdminSrvClient();
            mClient.GetMultiDPCompleted += new EventHandler<GetMultiDPCompletedEventArgs>(mClient_GetMultiDPCompleted);

            mClient.AddMultiDPSettingsCompleted += new EventHandler<AddMultiDPSettingsCompletedEventArgs>(Admin_AddMultiDPSettingsCompleted);

            stackPanel1.DataContext = new MultiDPSettingsSC();
            FillGrid();
            EnableMyControls(false);
        }

        /// <summary>
        /// Each grid row becomes one line "firm - multipledp - restrict", for example a row (001,
        /// E, F) becomes "001 - E - F". The method returns true before the service answers. The
        /// outcome is handled in Admin_AddMultiDPSettingsCompleted.
        /// </summary>
        private bool SaveFunction()
        {
            base.IsLoading = true;
            MultiDPSettingsSC multiDPSettings = stackPanel1.DataContext as MultiDPSettingsSC;
            var dc = gridControl1.ItemsSource as List<MultiDPSettingsSC>;

            multiDPSettings.ICIMPORTFILENAME = string.Join(Environment.NewLine, dc.Select(x => string.Format("{0} - {1} - {2}", x.INFIRMNUMBER, x.MULTIPLEDP, x.RESTRICT)));
            mClient.AddMultiDPSettingsAsync(multiDPSettings);
            return true;
        }

        #region Functions
        /// <summary>
        /// Function that fills grid.
        /// </summary>
        private void FillGrid()
        {
            // IsLoading is cleared again in mClient_GetMultiDPCompleted, on success or on error.
            base.IsLoading = true;
            mClient.GetMultiDPAsync(Company.CurrentFirmNumber);
        }

        #endregion

        #region EnableMyControls
        private void EnableMyControls(bool mValue)
        {            
            MyControlManager.IsEnabled(this, nameof(mValue), mValue);
        }
        #endregion

        #region Events
        /// <summary>
        /// Re-enables the controls and unlocks both firm-number columns. These are locked again
        /// only after a successful save.
        /// </summary>
        private bool EditFunction()
        {
            EnableMyControls(true);
            gridControl1.IsEnabled = true;
            cINFIRMNUMBER.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            cINFIRMNUMBER2.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            return true;
        }
        private bool CancelCRUDControlEvents()
        {
            EnableMyControls(false);
            return true;
        }
        /// <summary>
        /// A row with MULTIPLEDP "E" and RESTRICT "F" cannot be edited. The user is told instead,
        /// and the editor is cancelled.
        /// </summary>
        private void DgvMultiDPView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.Row != null)
            {
                MultiDPSettingsSC mMultiDPSettingsSC = (MultiDPSettingsSC)e.Row;
                if (mMultiDPSettingsSC.MULTIPLEDP == "E")
                    if (mMultiDPSettingsSC.RESTRICT == "F")
                    {
                        base.ShowInformation(Dil.Information_IsAlreadySync);
                        e.Cancel = true;
                        e.Handled = true;
                    }
            }
        }
        /// <summary>
        /// Changing MULTIPLEDP on the focused row sets every other firm's rows to "F" and that
        /// firm's rows to "E" with RESTRICT "F". The new cell value is never read. For example,
        /// with rows A(E) and B(F), editing B gives A(F) and B(E, F). B is then locked by
        /// DgvMultiDPView_ShowingEditor.
        /// </summary>
        private void tableView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            object row = gridControl1.GetFocusedRow();
            if (row == null) return;
            var dc = gridControl1.ItemsSource as List<MultiDPSettingsSC>;
            string firmNumber = (row as MultiDPSettingsSC).INFIRMNUMBER;
            if (e.Column.FieldName == nameof(MultiDPSettingsSC.MULTIPLEDP))
            {
                // Select is used only for its side effect. ToList forces it to run.
                dc.Where(x => x.INFIRMNUMBER != firmNumber).Select(x => { x.MULTIPLEDP = "F"; return x; })
                    .ToList();

                dc.Where(x => x.INFIRMNUMBER == firmNumber).Select(x =>
                {
                    x.MULTIPLEDP = "E";
                    x.RESTRICT = "F";
                    return x;
                }).ToList();
            }

            // Any RESTRICT edit sets RESTRICT to "F" on the focused firm's rows.
            if (e.Column.FieldName == nameof(MultiDPSettingsSC.RESTRICT))
            {
                dc.Where(x => x.INFIRMNUMBER == firmNumber).Select(x => { x.RESTRICT = "F"; return x; })
                    .ToList();

            }

            // The row objects were changed directly, so the grid is refreshed to show the new
            // values.
            gridControl1.RefreshData();
        }
        #endregion
        #region "mClient Events"
        void mClient_GetMultiDPCompleted(object sender, GetMultiDPCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            gridControl1.ItemsSource = e.Result;
        }

        /// <summary>
        /// On success, both firm-number columns are locked again, as they were before EditFunction.
        /// </summary>
        void Admin_AddMultiDPSettingsCompleted(object sender, AddMultiDPSettingsCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error == null)
            {
                base.ShowSavedSuccessfully(e.Result);
                cINFIRMNUMBER.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                cINFIRMNUMBER2.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                return;
            }
                
            MyMessageHelperEx.ShowServiceError(this, e.Error);

        }


        /// <summary>
        /// This control supplies no backstage control and no Excel parameters.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service client, detaches its callbacks and clears the grid references. The
        /// null check lets a second call skip the client part.
        /// </summary>
        public void Dispose()
        {
            if (mClient != null)
            {
                mClient.Abort();
                mClient.GetMultiDPCompleted -= new EventHandler<GetMultiDPCompletedEventArgs>(mClient_GetMultiDPCompleted);
                mClient.AddMultiDPSettingsCompleted -= new EventHandler<AddMultiDPSettingsCompletedEventArgs>(Admin_AddMultiDPSettingsCompleted);
                mClient = null;
            }
            tableView.ShowingEditor -= new ShowingEditorEventHandler(DgvMultiDPView_ShowingEditor);
            gridControl1.ItemsSource = null;
            tableView = null;
            gridControl1 = null;
            crudControl1 = null;
        }
        #endregion

        public string GetTitle()
        {
            return Dil.Multiple_DP_Settings;
        }

        public Operations GetCRUDControl()
        {
            return crudControl1;
        }

        /// <summary>
        /// Save, edit and cancel on the CRUD toolbar reach this control only after this wiring has
        /// been done.
        /// </summary>
        public void IntializeCRUD()
        {
            crudControl1.SaveFunc = new Func<bool>(SaveFunction);
            crudControl1.EditFunc = new Func<bool>(EditFunction);
            crudControl1.CancelFunc = new Func<bool>(CancelCRUDControlEvents);
        }

        /// <summary>
        /// No control receives the initial focus.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl => null;

    }
}
