/*
 * A WPF control for a client's email and phone details, bound through DataContext to a
 * BackOfficeFirstSC, that can load revert details from the masters service. Ticking the revert
 * checkbox sends an asynchronous GetRevertDetails request with code "A". Clearing it sends code
 * "N", but only when the parent form reports a state. The completion handler copies five contact
 * fields from the reply into Data, using the shared State field to know which request was sent.
 * CurrParent must be set before the checkbox is toggled, since each request reads its Data.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for EmailPhoneDetails.xaml
    /// </summary>
    public partial class EmailPhoneDetails : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Created in the constructor and set to null by Dispose.
        /// </summary>
        MastersSrvClient MastersCient;
        ClModifyMain PCakect;

        /// <summary>
        /// Because of the as cast, this is null whenever DataContext holds some other type.
        /// </summary>
        public BackOfficeFirstSC Data
        {
            get { return DataContext as BackOfficeFirstSC; }
            set { DataContext = value; }
        }

        public ClModifyMain CurrParent
        {
            get { return PCakect; }
            set { PCakect = value; }
        }

        public EmailPhoneDetails()
        {
            InitializeComponent();
            MastersCient = ServiceFactory.GetMastersSrvClient();
            // Subscribed once per instance; Dispose detaches the same handler.
            MastersCient.GetRevertDetailsCompleted += new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            // Status choices store the codes N, A and R and show PENDING, APPROVED and REJECTED.
            ComboBoxSource con = new ComboBoxSource();
            con.Add(new ComboBoxData { CValueMember = "N", DisplayMember = "PENDING" });
            con.Add(new ComboBoxData { CValueMember = "A", DisplayMember = "APPROVED" });
            con.Add(new ComboBoxData { CValueMember = "R", DisplayMember = "REJECTED" });
            cmbStatus.ItemsSource = con;
        }
        /// <summary>
        /// Code of the latest revert request, "A" or "N". One field serves all requests, so a reply
        /// is judged by the most recent toggle.
        /// </summary>
        private string State = string.Empty;
        public void Dispose()
        {
            // The null check makes every Dispose call after the first do nothing.
            if (MastersCient != null)
            {
                MastersCient.Abort();
                // A fresh delegate still unsubscribes, because delegates compare equal when their
                // target and method match.
                MastersCient.GetRevertDetailsCompleted -= new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
                MastersCient = null;
            }
        }
        #region IBaseControl Overrides

        /// <summary>
        /// The IBaseControl members below give no title, CRUD control, backstage, focus target or
        /// Excel parameters.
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

        public object GetExcelParameters()
        {
            return null;
        }


        #endregion

        private void ChkEmailRevertDetails_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Only a boolean NewValue triggers a request; null is ignored.
            if (e.NewValue != null && (bool)e.NewValue)
            {
                State = "A";
                // Ticking passes false for the "54321" key, and unticking later passes true.
                AppControls.MyControlManager.IsEnabled(this, "54321", false);
                IsLoading = true;
                MastersCient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, CurrParent.Data.CCLIENTNO,State, null);
            }
            else if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    // A blank or null form state from the parent's CRUD control means no request,
                    // so the fields keep their current values.
                    string State1 = CurrParent.CurrCRUDControl.GetCurrentFormState();
                    if (!string.IsNullOrWhiteSpace(State1))
                    {
                        State = "N";
                        AppControls.MyControlManager.IsEnabled(this, "54321", true);
                        IsLoading = true;
                        MastersCient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, CurrParent.Data.CCLIENTNO, State, null);
                    }

                }
            }
        }
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            // The loading flag is cleared first, so it resets on both success and error.
            IsLoading = false;
            if (e.Error != null)
            {
                // An error is reported, and the status reset to "N", only when
                // CEmailPhoneRevertStatus is "A"; otherwise it is dropped silently.
                if (this.Data.CEmailPhoneRevertStatus == "A")
                {
                    MyMessageHelperEx.ShowServiceError(this, e.Error);
                    this.Data.CEmailPhoneRevertStatus = "N";
                    return;
                }
            }
            else
            {
                // The payload goes through Decompressor.DeSerialize. If no BackOfficeFirstSC is
                // found, nothing is copied.
                BackOfficeFirstSC Temp = Decompressor.DeSerialize(e.Result).GetSourceOfType<BackOfficeFirstSC>();
                if (Temp != null)
                {
                    // Both branches copy the same five fields. A State other than "A" or "N"
                    // copies none.
                    if (State == "A")
                    {
                        this.Data.CEMAILADDRESS = Temp.CEMAILADDRESS;
                        this.Data.CCLIENTMOBILE = Temp.CCLIENTMOBILE;
                        this.Data.CTELINDICATOR2 = Temp.CTELINDICATOR2;
                        this.Data.CCLIENTTELEPHONENO2 = Temp.CCLIENTTELEPHONENO2;
                        this.Data.CADDITIONALPHONE = Temp.CADDITIONALPHONE;
                        return;
                    }
                    else if (State == "N")
                    {
                        this.Data.CEMAILADDRESS = Temp.CEMAILADDRESS;
                        this.Data.CCLIENTMOBILE = Temp.CCLIENTMOBILE;
                        this.Data.CTELINDICATOR2 = Temp.CTELINDICATOR2;
                        this.Data.CCLIENTTELEPHONENO2 = Temp.CCLIENTTELEPHONENO2;
                        this.Data.CADDITIONALPHONE = Temp.CADDITIONALPHONE;
                    }
                }

            }
        }
    }
}
