/*
 * Shows a second page of client details inside the client modify screen, bound to a
 * BackOfficeSecondSC through its DataContext. On load it fills three drop-downs and selects their
 * first items. When the revert check box changes, it enables or disables the page's controls and
 * asks the masters service for revert details in the background. The completion handler copies ten
 * fields from the reply into the bound data, using CFormstatus to know which request was sent.
 * CurrParent must be set before the check box changes, because the handler reads the firm number
 * and client id from it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;
using AppControls;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Masters.ClientModify;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for OtherDetails2.xaml
    /// </summary>
    public partial class OtherDetails2 : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor, which also subscribes the completion handler; Dispose
        /// removes that subscription.
        /// </summary>
        MastersSrvClient msc;
        /// <summary>
        /// Supplies the firm number, client id and current form state for the revert requests.
        /// </summary>
        ClModifyMain _CurrParent;

        public OtherDetails2()
        {
            InitializeComponent();
            // Insert code required on object creation below this point.
            msc = ServiceFactory.GetMastersSrvClient();
            msc.GetRevertDetailsCompleted += new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            this.Loaded += new RoutedEventHandler(OtherDetails2_Loaded);
           
        }

        //Property
        public BackOfficeSecondSC Data
        {
            // The as-cast yields null when the DataContext holds anything other than a
            // BackOfficeSecondSC.
            get { return DataContext as BackOfficeSecondSC; }
            set { DataContext = value; }
        }

        public ClModifyMain CurrParent
        {
            get { return this._CurrParent; }
            set { this._CurrParent = value; }
        }

        /// <summary>
        /// Loaded can fire again when the control is re-attached; each time the sources are rebuilt
        /// and the selections are reset to the first item.
        /// </summary>
        private void OtherDetails2_Loaded(object sender, RoutedEventArgs e)
        {
            FillDropDowns();
            // Index 0 is the "Select" entry here and "Active" for the statement box.
            cbMFChgs.SelectedIndex = 0;
            cbEStmt.SelectedIndex = 0;
        }

        private void FillDropDowns()
        {
            // The Yes and No entries store the same two resource values that the check box handler
            // writes into CFormstatus.
            ComboBoxSource source1 = new ComboBoxSource()
            {
                new ComboBoxData() { CValueMember = "Select", DisplayMember = "Select" },
                new ComboBoxData() { CValueMember = SAResources.CDROTHERDETAILS2, DisplayMember = "Yes" },
                new ComboBoxData() { CValueMember = SAResources.ALLCONTROLS, DisplayMember = "No" }
            };
            cbMFChgs.ItemsSource = source1;

            ComboBoxSource source2 = new ComboBoxSource()
            {
                new ComboBoxData() { CValueMember = "A", DisplayMember = "Active" },
                new ComboBoxData() { CValueMember = "D", DisplayMember = "De-Activate" },
                new ComboBoxData() { CValueMember = "S", DisplayMember = "Suspended" }
            };
            cbEStmt.ItemsSource = source2;
            // Both boxes share one source instance, so they show the same three status choices.
            cbPAASPPWithETrade.ItemsSource = source2;
        }

        public void ClearData()
        {
            // Assigning a fresh object resets every binding on the page to that object's initial
            // values.
            Data = new BackOfficeSecondSC();
        }
        public void Dispose() { msc.GetRevertDetailsCompleted -= new EventHandler<GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted); }
        public string GetTitle()
        {
            return "";
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Holds which request was last sent and is read when the reply arrives; it stays empty
        /// until the check box first changes.
        /// </summary>
        private string CFormstatus = string.Empty;

        /// <summary>
        /// A true value disables the page group and requests the page's own revert values. A false
        /// value re-enables the group and requests the all-controls values, but only when the
        /// parent's form state is non-blank. A null value does nothing.
        /// </summary>
        private void ChkOtherRevertDetails2_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if ((bool?)e.NewValue == true)
            {
                CFormstatus = SAResources.CDROTHERDETAILS2;
                MyControlManager.IsEnabled(this, SAControlType.CDRPage2, false);
                // Cleared again at the start of the completion handler, whether or not the call
                // failed.
                IsLoading = true;
                msc.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, SAControlType.CDRPage2, SAResources.CDROTHERDETAILS2, null);
            }
            else if ((bool?)e.NewValue == false && !string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
            {
                CFormstatus = SAResources.ALLCONTROLS;
                MyControlManager.IsEnabled(this, SAControlType.CDRPage2, true);
                IsLoading = true;
                msc.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, SAControlType.CDRPage2, SAResources.ALLCONTROLS, null);
            }            
        }

        /// <summary>
        /// To Process Revert Details
        /// </summary>
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            // An error message is shown only when the data's revert status holds the page's own
            // constant, and that status is then reset to the all-controls value.
            if (e.Error != null)
            {
                if (Data.COtherDetails2RevertStatus == SAResources.CDROTHERDETAILS2)
                {
                    var errorType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                    Data.COtherDetails2RevertStatus = SAResources.ALLCONTROLS;
                }
            }
            else
            {
                var _RevertData = Decompressor.DeSerialize(e.Result);
                // Only the first BackOfficeSecondSC in the reply, at index 0, is used; if none is
                // found, Data is left unchanged.
                var Esc = _RevertData.GetSourceOfType<BackOfficeSecondSC>(0);

                if (Esc != null)
                {
                    // Both branches copy the same ten fields. When CFormstatus matches neither
                    // constant, for example when it is still empty, nothing is copied.
                    if (CFormstatus == SAResources.CDROTHERDETAILS2)
                    {
                        Data.CCASMODE = Esc.CCASMODE;
                        Data.CCASFLAG = Esc.CCASFLAG;
                        Data.CPREFEREDDP = Esc.CPREFEREDDP;
                        Data.CDOWNLOADEMAILIDTORTA = Esc.CDOWNLOADEMAILIDTORTA;
                        Data.CPLPROCESSINGSTANDINST = Esc.CPLPROCESSINGSTANDINST;
                        Data.CRGESS = Esc.CRGESS;
                        Data.CEMAILSTMT = Esc.CEMAILSTMT;
                        Data.CCUSTODIANEMAIL = Esc.CCUSTODIANEMAIL;
                        Data.CFAMILYFLAG = Esc.CFAMILYFLAG;
                        Data.CARTYPE = Esc.CARTYPE;
                    }                    
                    else if (CFormstatus == SAResources.ALLCONTROLS)
                    {
                        Data.CCASMODE = Esc.CCASMODE;
                        Data.CCASFLAG = Esc.CCASFLAG;
                        Data.CPREFEREDDP = Esc.CPREFEREDDP;
                        Data.CDOWNLOADEMAILIDTORTA = Esc.CDOWNLOADEMAILIDTORTA;
                        Data.CPLPROCESSINGSTANDINST = Esc.CPLPROCESSINGSTANDINST;
                        Data.CRGESS = Esc.CRGESS;
                        Data.CEMAILSTMT = Esc.CEMAILSTMT;
                        Data.CCUSTODIANEMAIL = Esc.CCUSTODIANEMAIL;                        
                        Data.CFAMILYFLAG = Esc.CFAMILYFLAG;   
                        Data.CARTYPE = Esc.CARTYPE;
                    }
                    
                }
            }
        }
        
    }
}
