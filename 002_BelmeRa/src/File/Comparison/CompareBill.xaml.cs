/*
 * Hosts a screen that sends a parameter object to a file service, receives a compressed result
 * holding up to six lists, and shows each list in its own grid. The constructor picks one of two
 * layouts from the window type: the CompareBill layout fixes the file code and hides the file-type
 * picker, while any other type fills that picker so that a selection sets the trans code. The host
 * toolbar drives the flow through IntializeCRUD, which hands RefreshData and ClearGridData to
 * CRUDOperations. RefreshData starts the async call, and the completed handler fills the grids.
 * The parameter object lives in DataContext, so anything bound there and the code share one
 * instance, and Dispose unhooks the handlers and drops the references.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.FileRef;
using BelmeRa.Model.Import;

namespace BelmeRa.File.Comparison
{
    public partial class CompareBill : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Service proxy created once in the constructor; its completion event is wired there, then
        /// unwired and nulled in Dispose.
        /// </summary>
        private FileSrvClient _FileSrvClient;
        /// <summary>
        /// Set at construction and never changed; it selects the layout, the file code, which grids
        /// the result fills and the title.
        /// </summary>
        private WindowType _WindowType;

                public CompareBill(
            WindowType vWindowType)
        {
            this.InitializeComponent();
            _WindowType = vWindowType;
            _FileSrvClient = ServiceFactory.GetFileSrvClient();
                        
            // Only WindowType.CompareBill gets the first layout; every other value falls to
            // default.
            switch (_WindowType)
            {
                case WindowType.CompareBill:
                    // Setting this replaces DataContext, so it must come after InitializeComponent
                    // and before anything reads the date or code fields.
                    this.mCompareBillParamSC = new CompareBillParamSC
                    {
                        NFIRMNUMBER = Company.CurrentFirmNumber,
                        CFILECODE = Text585.CompareBill_File_Messages_Open_universal_Bill_E_InvoiceOption_5
                    };
                    // The file type comes from the fixed code in this layout, so the picker and
                    // its layout item are hidden.
                    this.layoutFileType.Visibility = Visibility.Collapsed;
                    this.cboFileType.Visibility = Visibility.Collapsed;
                    this.tiUnmathcBill.Visibility = Visibility.Collapsed;
                    
                    // Columns differ by layout: these are shown here and the four below are
                    // hidden.
                    this.gvLcIdSystem.Visible = true;
                    this.gvAssitanceDetail.Visible = true;
                    this.gvLcTargetClass.Visible = true;
                    this.gvLcWorkgroup.Visible = true;
                    this.gvWorkCenter.Visible = true;
                    this.gvLcOrgion.Visible = true;
                    this.gvEfinanceVerCode.Visible = true;
                    this.gvRemark.Visible = true;
                    
                    this.gvSeasonNo.Visible = false;
                    this.gvSeasonName.Visible = false;
                    this.gvLcSupervisor.Visible = false;
                    this.gvMakeGroup.Visible = false;
                    
                    this.tiSampleCompareBill.Visibility = Visibility.Collapsed;
                    this.tiSampleCompareBill1.Visibility = Visibility.Collapsed;
                    this.tiStampBill.Visibility = Visibility.Collapsed;
                    this.tiUnmathcBill.Visibility = Visibility.Collapsed;
                    break;
                    
                default:
                    this.mCompareBillParamSC = new CompareBillParamSC
                    {
                        NFIRMNUMBER = Company.CurrentFirmNumber,
                        CFILECODE = Text585.CompareBill_File_Messages_Open_General_Bill_95141_x000d__x000a_E_Invoice_27467
                    };
                    // These tabs are collapsed only in this layout; the first layout leaves them
                    // as declared.
                    this.tiPosBill.Visibility = Visibility.Collapsed;
                    this.tiPosBill1.Visibility = Visibility.Collapsed;
                    this.tiElecStampBill.Visibility = Visibility.Collapsed;
                    this.tiElecStampBill1.Visibility = Visibility.Collapsed;
                    this.tiStampBill1.Visibility = Visibility.Collapsed;
                    // Fills the picker; the selection handler below sets only CTRANSCODE, not the
                    // file code set above.
                    this.InitializeFileType();
                    break;
            }
            
            // Editors start enabled so the user can set parameters before the first query.
            SetControlEnable(true);

            // Dispose removes this handler with a matching delegate.
            _FileSrvClient.GetCompareBillDataCompleted 
                += new EventHandler<GetCompareBillDataCompletedEventArgs>(_FileSrvClient_GetCompareBillDataCompleted);
        }

        #region Properies
        /// <summary>
        /// Typed view of DataContext: get returns null if DataContext holds any other type, so
        /// callers such as RefreshData rely on the constructor having set it.
        /// </summary>
        public CompareBillParamSC mCompareBillParamSC
        {
            get { return base.DataContext as CompareBillParamSC; }
            set { base.DataContext = value; }
        }
        #endregion

        #region Method

        /// <summary>
        /// 发射发票数据比对服务
        /// </summary>
        /// <returns></returns>
        private bool RefreshData()
        {
            // The loading flag and disabled editors stay until the completed handler runs, and
            // that handler clears IsLoading on both success and error.
            this.IsLoading = true;
            this.SetControlEnable(false);
            if (_WindowType == WindowType.CompareBill)
            {
                // Re-applies the fixed code before each request in this layout, so the request
                // carries it whatever was stored since construction.
                mCompareBillParamSC.CFILECODE = Text585.CompareBill_File_Messages_Open_universal_Bill_E_InvoiceOption_5;
            }
            // Returns at once; true only means the request was sent, and results arrive in
            // _FileSrvClient_GetCompareBillDataCompleted.
            _FileSrvClient.GetCompareBillDataAsync(mCompareBillParamSC);
            return true;
        }

        /// <summary>
        /// 清空列表数据
        /// </summary>
        /// <returns></returns>
        private bool ClearGridData()
        {
            // Re-enables the editors and empties all eleven grids that either layout can fill,
            // without resetting the parameters.
            this.SetControlEnable(true);
            this.gvPosBill.ItemsSource = null;
            this.gvPosBill1.ItemsSource = null;
            this.gvElecStampBill.ItemsSource = null;
            this.gvElecStampBill1.ItemsSource = null;
            this.gvUnmatchCompareBill.ItemsSource = null;
            this.gvUnmatchCompareBill1.ItemsSource = null;
            this.gvPosBill2.ItemsSource = null;
            this.gvElecStampBill2.ItemsSource = null;
            this.gvElecStampBill3.ItemsSource = null;
            this.gvStampBill.ItemsSource = null;
            this.gvCompareBill1.ItemsSource = null;
            return true;
        }

        private void SetControlEnable(bool vSetEnable)
        {
            // Delegates to MyControlManager with a fixed key string; which controls it toggles is
            // decided there.
            AppControls.MyControlManager.IsEnabled(this, Text585.CompareBill_File_Messages_Open_BaseControl_SetEnable_10_3353, vSetEnable);
        }
        #endregion

        #region Validate
        private void cboFileType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Null or non-ComboBoxData selections leave the previous CTRANSCODE in place.
            if (e.NewValue == null)
            {
                return;
            }
            var cData = this.cboFileType.SelectedItem as ComboBoxData;
            if (cData == null)
            {
                return;
            }

            // COtherDetails of the chosen item becomes the trans code that RefreshData sends with
            // the parameters.
            mCompareBillParamSC.CTRANSCODE = cData.COtherDetails;
        }

        /// <summary>
        /// Both date editors share ShowErrorInfo, which tells them apart through e.Source.
        /// </summary>
        private void dteFromDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            this.ShowErrorInfo(e);
        }
        private void dteToDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            this.ShowErrorInfo(e);
        }


        private void ShowErrorInfo(DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Only validation from a value change or a fallback value is checked; other sources
            // leave e untouched.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging
                || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.FallbackValue)
            {
                // A null value, such as a cleared editor, skips the check and leaves Preview as it
                // was.
                if (e.Value != null)
                {
                    // The check takes the edited date from the new value and the other from the
                    // bound parameters. Equal dates pass; only
                    // a To date before the From date fails, e.g. From the 10th and To the 9th
                    // disables Preview.
                    DateTime vFromDate = e.Source == this.dteFromDate ? Convert.ToDateTime(e.Value) : mCompareBillParamSC.DFROMDATE;
                    DateTime vToDate = e.Source == this.dteToDate ? Convert.ToDateTime(e.Value) : mCompareBillParamSC.DTODATE;
                    if (DateTime.Compare(vToDate, vFromDate) < 0)
                    {
                        e.IsValid = false;
                        e.ErrorContent = Text376.CompareBill_File_Messages_Open_Start_date_cannot_be_inconsistent_33519;
                        // Preview stays disabled until a later validation of either editor finds
                        // the range valid.
                        this.CRUDOperations.SetEnable(AppControls.ButtonType.Preview, false);
                    }
                    else
                    {
                        e.IsValid = true;
                        this.CRUDOperations.SetEnable(AppControls.ButtonType.Preview, true);
                    }
                }
            }
        }
        #endregion

        #region Event
        void _FileSrvClient_GetCompareBillDataCompleted(object sender, GetCompareBillDataCompletedEventArgs e)
        {
            // Runs when the request started by RefreshData finishes.
            this.IsLoading = false;
            // On error the editors are re-enabled and the grids keep their previous data.
            if (e.Error != null)
            {
                SetControlEnable(true);
                var vChoice = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // On success the editors stay disabled; ClearGridData is what re-enables them.
            SetControlEnable(false);
            // e.Result is decompressed and deserialized into a container whose positions 0 to 5
            // map to the grids below; the type asked for at each index must match what the service
            // put there.
            var vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (_WindowType == WindowType.CompareBill)
            {
                // In this layout indexes 2 and 3 hold CompareStampBillSC rows and the other four
                // hold CompareBillSC rows.
                this.gvPosBill.ItemsSource = vListContainer.GetSourceOfType<List<CompareBillSC>>(0);
                this.gvPosBill2.ItemsSource = vListContainer.GetSourceOfType<List<CompareBillSC>>(1);
                this.gvElecStampBill2.ItemsSource = vListContainer.GetSourceOfType<List<CompareStampBillSC>>(2);
                this.gvElecStampBill3.ItemsSource = vListContainer.GetSourceOfType<List<CompareStampBillSC>>(3);

                this.gvStampBill.ItemsSource = vListContainer.GetSourceOfType<List<CompareBillSC>>(4);
                this.gvCompareBill1.ItemsSource = vListContainer.GetSourceOfType<List<CompareBillSC>>(5);
            }
            else
            {
                // Here indexes 0 to 3 are CompareBillSC and 4 and 5 are UnmatchCompareBillSC;
                // grids that only the other layout uses keep what they had.
                this.gvPosBill.ItemsSource = vListContainer.GetSourceOfType<List<CompareBillSC>>(0);
                this.gvPosBill1.ItemsSource = vListContainer.GetSourceOfType<List<CompareBillSC>>(1);
                this.gvElecStampBill.ItemsSource = vListContainer.GetSourceOfType<List<CompareBillSC>>(2);
                this.gvElecStampBill1.ItemsSource = vListContainer.GetSourceOfType<List<CompareBillSC>>(3);
                this.gvUnmatchCompareBill.ItemsSource = vListContainer.GetSourceOfType<List<UnmatchCompareBillSC>>(4);
                this.gvUnmatchCompareBill1.ItemsSource = vListContainer.GetSourceOfType<List<UnmatchCompareBillSC>>(5);
            }
        }
        #endregion



        /// <summary>
        /// Aborts any pending request, then unhooks the completion handler and drops the proxy, so
        /// no late result reaches this control.
        /// </summary>
        public void Dispose()
        {
            if (_FileSrvClient != null)
            {
                _FileSrvClient.Abort();
                _FileSrvClient.GetCompareBillDataCompleted -= new EventHandler<GetCompareBillDataCompletedEventArgs>(_FileSrvClient_GetCompareBillDataCompleted);
                _FileSrvClient = null;

            }
            // Detaches the editor handlers by method so later edits no longer reach the parameter
            // object.
            this.cboFileType.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(cboFileType_EditValueChanged);
            this.dteFromDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteFromDate_Validate);
            this.dteToDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteToDate_Validate);

            this.cboOrg.ItemsSource = null;
            this.cboFileType.ItemsSource = null;

            this.gvPosBill.ItemsSource = null;
            this.tvPosBill = null;
            this.gvPosBill1.ItemsSource = null;
            this.tvPosBill1 = null;
            this.gvElecStampBill.ItemsSource = null;
            this.tvElecStampBill = null;
            this.gvElecStampBill1.ItemsSource = null;
            this.tvElecStampBill1 = null;
            this.gvUnmatchCompareBill.ItemsSource = null;
            this.tvUnmatchCompareBill = null;
            this.gvUnmatchCompareBill1.ItemsSource = null;
            this.tvUnmatchCompareBill1 = null;
            // Sets DataContext to null; RefreshData or ShowErrorInfo running after this would find
            // no parameters.
            this.mCompareBillParamSC = null;
            this.CRUDOperations = null;
            this.myLayout = null;
        }

        /// <summary>
        /// The title depends only on the window type fixed at construction.
        /// </summary>
        public string GetTitle()
        {
            if (_WindowType == WindowType.CompareBill)
            {
                return Text585.CompareBill_File_Messages_Open_Files_compare_invoice_data_54289;
            }
            return Text585.CompareBill_File_Messages_Open_Data_comparison_between_file_and_cashier_140156;
        }


        public AppControls.Operations GetCRUDControl()
        {
            return this.CRUDOperations;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Wires the toolbar so refresh sends the query and clear empties the grids; this must
            // run before those actions are used.
            this.CRUDOperations.RefreshFunc = this.RefreshData;
            this.CRUDOperations.ClearFunc = this.ClearGridData;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Gives cboOrg focus when it is enabled; otherwise falls back to the file-type
                // picker, which is collapsed in the first layout.
                if (this.cboOrg.IsEnabled)
                {
                    return this.cboOrg;
                }
                else
                {
                    return this.cboFileType;
                }
            }
        }


        public object GetExcelParameters()
        {
            return null;
        }
        #region Initialize

        /// <summary>
        /// Builds twelve entries, each with a display text, a value, and a trans code in
        /// COtherDetails that the selection handler copies; the first entry's value is the same
        /// text the default layout sets as the file code.
        /// </summary>
        private void InitializeFileType()
        {
            var vComboBoxSource = new ComboBoxSource();
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display1, CValueMember = Text585.CompareBill_File_Messages_Open_General_Bill_95141_x000d__x000a_E_Invoice_27467, COtherDetails = Text585.CompareBill_FileType_Trans1 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display2, CValueMember = Text585.CompareBill_FileType_Value2, COtherDetails = Text585.CompareBill_FileType_Trans2 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display3, CValueMember = Text585.CompareBill_FileType_Value3, COtherDetails = Text585.CompareBill_FileType_Trans3 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display4, CValueMember = Text585.CompareBill_FileType_Value4, COtherDetails = Text585.CompareBill_FileType_Trans4 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display5, CValueMember = Text585.CompareBill_FileType_Value5, COtherDetails = Text585.CompareBill_FileType_Trans5 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display6, CValueMember = Text585.CompareBill_FileType_Value6, COtherDetails = Text585.CompareBill_FileType_Trans6 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display7, CValueMember = Text585.CompareBill_FileType_Value7, COtherDetails = Text585.CompareBill_FileType_Trans7 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display8, CValueMember = Text585.CompareBill_FileType_Value8, COtherDetails = Text585.CompareBill_FileType_Trans8 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display9, CValueMember = Text585.CompareBill_FileType_Value9, COtherDetails = Text585.CompareBill_FileType_Trans9 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display10, CValueMember = Text585.CompareBill_FileType_Value10, COtherDetails = Text585.CompareBill_FileType_Trans10 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display11, CValueMember = Text585.CompareBill_FileType_Value11, COtherDetails = Text585.CompareBill_FileType_Trans11 });
            vComboBoxSource.Add(new ComboBoxData { DisplayMember = Text585.CompareBill_FileType_Display12, CValueMember = Text585.CompareBill_FileType_Value12, COtherDetails = Text585.CompareBill_FileType_Trans12 });
            cboFileType.ItemsSource = vComboBoxSource;
        }
        #endregion
    }

    
}
