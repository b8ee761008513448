/*
 * A report view that shows one of three service-backed grids, chosen by the window type passed to
 * the constructor: a buyer details list, a list of duplicate and missing internal reference
 * numbers, or a DPU9 log filtered by a date range. The constructor hooks the service completion
 * events, sets a parameter object as DataContext and shows only the layout group for the chosen
 * mode. IntializeCRUD hands refresh, validate, clear and export delegates to _Operation. A refresh
 * starts an async call for the current mode, and the matching completion handler deserializes a
 * ListContainer and binds its first list to a grid. Layout, refresh, export and title each branch
 * on the window type in the same order, so a new mode must be added to every branch set.
 */
#nullable disable

using AppControls;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;

//Service and Report BelmeRa 
using BelmeRa.MastersRef;
using BelmeRa.MISReportRef;
using MISReportSrvClient = BelmeRa.MISReportRef.MISReportSrvClient;

//BLL and Utils
using BelmeRa.Model;


namespace BelmeRa.MISReports
{
    public partial class BuyerDetailsLog : BaseControl, IBaseControl
    {
        /// <summary>
        /// One client serves all three report calls; Dispose aborts it and sets it to null.
        /// </summary>
        MISReportSrvClient _MISReportSrvClient;
        string _CAppOption;
        /// <summary>
        /// Picks the mode for refresh, export and title; layout visibility is decided only in the
        /// constructor from this value.
        /// </summary>
        WindowType _CurrImport;

        public BuyerDetailsLog(WindowType vCurrWindowType)
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // RefreshFx removes and re-adds these handlers before each call, so each event keeps
            // at most one subscription.
            _MISReportSrvClient.GetOffmktBuyersRegDataCompleted += new EventHandler<MastersRef.GetOffmktBuyersRegDataCompletedEventArgs>(_MISReportSrvClient_GetOffmktBuyersRegDataCompleted);
            _MISReportSrvClient.GetDPU9DataCompleted+=new EventHandler<MastersRef.GetDPU9DataCompletedEventArgs>
            (_MISReportSrvClient_GetDPU9DataCompleted);
            _MISReportSrvClient.GetDupAndMissingIntRefNosCompleted += new EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs>(_MISReportSrvClient_GetDupAndMissingIntRefNosCompleted);
            _CurrImport = vCurrWindowType;


            // Both dates start as today; the DPU9 refresh reads the date pickers directly rather
            // than this object.
            BuyerDtls = new BuyerDetailsParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, DSTARTDATE = DateTime.Now, DENDDATE = DateTime.Now };

            SetParamEditable(true); //'for adding new into firm 
            _Operation.AllowDeleting = false;
            // Dpu9_Log_Window shows the duplicate and missing reference group (lgDuplicateNismo);
            // the DPU9 log group, with its date fields, is the fallback for every other window
            // type.
            if (_CurrImport == WindowType.Double_Id_Beneficiary_Report_Window)
            {
                layBenBuyerDtls.Visibility = Visibility.Visible;
                layDPU9.Visibility = Visibility.Collapsed;
                layoutItemtxtFromDate.Visibility = Visibility.Collapsed;
                layoutItemtxtToDate.Visibility = Visibility.Collapsed;
                lgDuplicateNismo.Visibility = Visibility.Collapsed;
            }
            else if (_CurrImport == WindowType.Dpu9_Log_Window)
            {
                layBenBuyerDtls.Visibility = Visibility.Collapsed;
                layDPU9.Visibility = Visibility.Collapsed;
                layoutItemtxtFromDate.Visibility = Visibility.Collapsed;
                layoutItemtxtToDate.Visibility = Visibility.Collapsed;
                lgDuplicateNismo.Visibility = Visibility.Visible;
            }
            else
            {
                layoutItemtxtFromDate.Visibility = Visibility.Visible;
                layoutItemtxtToDate.Visibility = Visibility.Visible;
                layBenBuyerDtls.Visibility = Visibility.Collapsed;
                layDPU9.Visibility = Visibility.Visible;
                lgDuplicateNismo.Visibility = Visibility.Collapsed;
            }
        }

        #region Public Properties

        /// <summary>
        /// Explicit cast, so a DataContext of another type throws here, while a null DataContext
        /// returns null.
        /// </summary>
        public BuyerDetailsParamSC BuyerDtls
        {
            get { return ((BuyerDetailsParamSC)DataContext); }
            set { DataContext = value; }
        }

        /// <summary>
        /// Uses 'as', so once a completion handler has bound a List instead of an
        /// ObservableCollection, this returns null.
        /// </summary>
        public ObservableCollection<BuyerDetailsLogSC> CurrBenBuyersDetails
        {
            get { return _dgBuyerDetailsLog.ItemsSource as ObservableCollection<BuyerDetailsLogSC>; }
            set { _dgBuyerDetailsLog.ItemsSource = value; }
        }

        public ObservableCollection<DPU9LogSC> CurrDPU9LogDetails
        {
            get { return _dgDPU9Log.ItemsSource as ObservableCollection<DPU9LogSC>; }
            set { _dgDPU9Log.ItemsSource = value; }
        }

        public WindowType CurrImportType
        {
            get { return _CurrImport; }
            set { _CurrImport = value; }
        }


        #endregion

        /// <summary>
        /// Last results received from the service; the handlers also bind these lists directly as
        /// grid sources.
        /// </summary>
        List<BuyerDetailsLogSC> _CurrBenBuyer = new List<BuyerDetailsLogSC>();
        List<DPU9LogSC> _CurrDpU9LogSC = new List<DPU9LogSC>();
        List<DupAndMissingIntRefNosSC> _CurrDupMissIntRefNo = new List<DupAndMissingIntRefNosSC>();

        #region Service Handler

        private void _MISReportSrvClient_GetDupAndMissingIntRefNosCompleted(object sender, GetDupAndMissingIntRefNosCompletedEventArgs e)
        {
            IsLoading = false;
            // Detaches this handler on each completion; RefreshFx attaches it again.
            _MISReportSrvClient.GetDupAndMissingIntRefNosCompleted -= new EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs>(_MISReportSrvClient_GetDupAndMissingIntRefNosCompleted);

            // On a service error the message is shown and the grid keeps whatever it showed
            // before.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // The service result is a serialized ListContainer whose list at index 0 holds the
            // rows.
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            _CurrDupMissIntRefNo = container.GetSourceOfType<List<DupAndMissingIntRefNosSC>>(0);

            
            // A null or empty result clears the grid by setting its source to null.
            if (_CurrDupMissIntRefNo != null && _CurrDupMissIntRefNo.Count > 0)
            {
                _gridDupMissIntRefNo.ItemsSource = _CurrDupMissIntRefNo;
            }
            else
                _gridDupMissIntRefNo.ItemsSource = null;


        }

        /// <summary>
        /// Returns true as soon as the call is sent; the grid is filled later by the completion
        /// handler, which also clears IsLoading.
        /// </summary>
        private bool RefreshFx()
        {
            IsLoading = true;
            // The order of these branches must match the constructor, so that the visible grid is
            // the one that gets filled.
            // Each completion handler detaches itself, so it is attached again (once) before each call.
            if(_CurrImport==WindowType.Double_Id_Beneficiary_Report_Window)
            {
                _MISReportSrvClient.GetOffmktBuyersRegDataCompleted -= new EventHandler<MastersRef.GetOffmktBuyersRegDataCompletedEventArgs>(_MISReportSrvClient_GetOffmktBuyersRegDataCompleted);
                _MISReportSrvClient.GetOffmktBuyersRegDataCompleted += new EventHandler<MastersRef.GetOffmktBuyersRegDataCompletedEventArgs>(_MISReportSrvClient_GetOffmktBuyersRegDataCompleted);
                // Only the firm chosen in the company box is passed; the other arguments are null.
                _MISReportSrvClient.GetOffmktBuyersRegDataAsync(null, _cbCompany.SelectedFirmNumber, null);
            }

            else if (_CurrImport == WindowType.Dpu9_Log_Window)
            {
                _MISReportSrvClient.GetDupAndMissingIntRefNosCompleted -= new EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs>(_MISReportSrvClient_GetDupAndMissingIntRefNosCompleted);
                _MISReportSrvClient.GetDupAndMissingIntRefNosCompleted += new EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs>(_MISReportSrvClient_GetDupAndMissingIntRefNosCompleted);
                _MISReportSrvClient.GetDupAndMissingIntRefNosAsync(_cbCompany.SelectedFirmNumber, null);
            }

            else
            {
                _MISReportSrvClient.GetDPU9DataCompleted -= new EventHandler<MastersRef.GetDPU9DataCompletedEventArgs>(_MISReportSrvClient_GetDPU9DataCompleted);
                _MISReportSrvClient.GetDPU9DataCompleted += new EventHandler<MastersRef.GetDPU9DataCompletedEventArgs>(_MISReportSrvClient_GetDPU9DataCompleted);
                // The date range comes from the from and to date pickers.
                _MISReportSrvClient.GetDPU9DataAsync(_cbCompany.SelectedFirmNumber, _txtFromDate.DateTime, _txtToDate.DateTime, null,null);
            }


            return true;
        }

        #endregion
        #region UI Handler

        private bool ClearFunc()
        {
            SetParamEditable(false);
            _Operation.AllowDeleting = false;
            _tableDpu9Log.CancelEditExtended();
            _gridControlBuyDet.CancelEditExtended();
            
            return true;
        }

        /// <summary>
        /// Any of the three validation checks failing blocks the operation.
        /// </summary>
        private bool ValidateFunc()
        {

            // A trailing buyer row with a blank CCLIENTBOID is dropped before validation. This
            // runs only while the grid source is an ObservableCollection, as after NewFx.
            if (CurrBenBuyersDetails != null)
            {
                if (CurrBenBuyersDetails.Count != 0)
                {
                    BuyerDetailsLogSC objbuyDtlsSC = CurrBenBuyersDetails.Last();
                    if (string.IsNullOrWhiteSpace(objbuyDtlsSC.CCLIENTBOID))
                    {
                        CurrBenBuyersDetails.Remove(objbuyDtlsSC);
                    }
                }
            }

            if (!MyValidationHelper.IsValid(_layoutControl)
                || !MyValidationHelper.IsValid(_gridControlBuyDet, this) || !MyValidationHelper.IsValid(_tableDpu9Log, this))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wired as the clear action. It rebinds the parameters without dates and gives the buyer
        /// and DPU9 grids empty ObservableCollections; the duplicate and missing grid is not reset.
        /// </summary>
        private bool NewFx()
        {

            BuyerDtls = new BuyerDetailsParamSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            CurrBenBuyersDetails = new ObservableCollection<BuyerDetailsLogSC>();
            CurrDPU9LogDetails = new ObservableCollection<DPU9LogSC>();
            return true;
        }
        /// <summary>
        /// Exports the grid matching the current mode, using the same branch order as the
        /// constructor.
        /// </summary>
        bool ExelHandler()
        {
            if (_CurrImport == WindowType.Double_Id_Beneficiary_Report_Window)
            {
                _gridControlBuyDet.ExportToExcel(true);
            }
            else if (_CurrImport == WindowType.Dpu9_Log_Window)
            {
                _dgDupMissintRefNo.ExportToExcel(true);

            }
            else
            {
                _tableDpu9Log.ExportToExcel(true);

            }
            return true;
        }
        /// <summary>
        /// True enables both the firm-number labelled controls and the company box; false disables
        /// them.
        /// </summary>
        private void SetParamEditable(bool vIsNew)
        {
            MyControlManager.IsEnabled(this, LabelTags.FirmNumberHint, vIsNew);
            _cbCompany.IsEnabled = vIsNew;
        }


        #endregion

        /// <summary>
        /// On error the DPU9 grid keeps its previous rows; otherwise the first list in the
        /// container is bound, or null when empty.
        /// </summary>
        private void _MISReportSrvClient_GetDPU9DataCompleted(object sender,MastersRef.GetDPU9DataCompletedEventArgs e)
        {
            IsLoading = false;
            // Detaches this handler on each completion; RefreshFx attaches it again.
            _MISReportSrvClient.GetDPU9DataCompleted -= new EventHandler<MastersRef.GetDPU9DataCompletedEventArgs>(_MISReportSrvClient_GetDPU9DataCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            _CurrDpU9LogSC = container.GetSourceOfType<List<DPU9LogSC>>(0);
            if (_CurrDpU9LogSC != null && _CurrDpU9LogSC.Count > 0)
            {
                _dgDPU9Log.ItemsSource = _CurrDpU9LogSC;
            }
            else
                _dgDPU9Log.ItemsSource = null;
        }

        /// <summary>
        /// Same flow as the other handlers, filling the buyer details grid from the container's
        /// first list.
        /// </summary>
        private void _MISReportSrvClient_GetOffmktBuyersRegDataCompleted(object sender, MastersRef.GetOffmktBuyersRegDataCompletedEventArgs e)
        {
            IsLoading = false;
            // Detaches this handler on each completion; RefreshFx attaches it again.
            _MISReportSrvClient.GetOffmktBuyersRegDataCompleted -= new EventHandler<MastersRef.GetOffmktBuyersRegDataCompletedEventArgs>(_MISReportSrvClient_GetOffmktBuyersRegDataCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            _CurrBenBuyer = container.GetSourceOfType<List<BuyerDetailsLogSC>>(0);
            if (_CurrBenBuyer != null && _CurrBenBuyer.Count > 0)
            {
                _dgBuyerDetailsLog.ItemsSource = _CurrBenBuyer;
            }
            else
                _dgBuyerDetailsLog.ItemsSource = null;
        }

        #region IBaseControl Members

        public void Dispose()
        {
            // The client is aborted first, then all three handlers are detached so that a late
            // reply cannot reach this view.
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort(); _MISReportSrvClient.GetOffmktBuyersRegDataCompleted -= new EventHandler<MastersRef.GetOffmktBuyersRegDataCompletedEventArgs>(_MISReportSrvClient_GetOffmktBuyersRegDataCompleted);
                _MISReportSrvClient.GetDPU9DataCompleted -= new EventHandler<MastersRef.GetDPU9DataCompletedEventArgs>
    (_MISReportSrvClient_GetDPU9DataCompleted);
                _MISReportSrvClient.GetDupAndMissingIntRefNosCompleted -= new EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs>(_MISReportSrvClient_GetDupAndMissingIntRefNosCompleted);
                _MISReportSrvClient = null;
            }
            // Drops references to the data and controls; the view is not expected to be used after
            // this.
            CurrBenBuyersDetails = null;
            _Operation = null;
            _CAppOption = null;
            BuyerDtls = null;
            _cbCompany = null;
            _layoutControl = null;
        }

        /// <summary>
        /// Besides returning the title, sets TitleHint as a side effect, with the same three-way
        /// branch as the constructor.
        /// </summary>
        public string GetTitle()
        {
            string cTitle = string.Empty;
            if (_CurrImport == WindowType.Double_Id_Beneficiary_Report_Window)
            {
                cTitle = AppMsgs.GetString(AppMsgs.Control_BuyerDetailsLogTitle);
                TitleHint = AppMsgs.GetString(AppMsgs.Tab_BuyerDetailsLogTitle);
            }
            else if (_CurrImport == WindowType.Dpu9_Log_Window)
            {
                cTitle = AppMsgs.GetString(AppMsgs.Control_BuyerDetailsLogTitleDpu9);
                TitleHint = AppMsgs.GetString(AppMsgs.Tab_BuyerDetailsLogTitle9);

            }
            else
            {
                cTitle = AppMsgs.GetString(AppMsgs.Control_DPU9LogTitle);
                TitleHint = AppMsgs.GetString(AppMsgs.Tab_DPU9LogTitle);
            }
            return cTitle;
        }

        public Operations GetCRUDControl()
        {
            return _Operation;
        }

        /// <summary>
        /// ValidateFunc is assigned, and NewFx is the clear action; ClearFunc in this class is not
        /// wired here.
        /// </summary>
        public void IntializeCRUD()
        {
            _Operation.RefreshFunc = RefreshFx;
            _Operation.ValidateFunc = ValidateFunc;
            _Operation.ClearFunc = NewFx;
            _Operation.ExcelFunc = ExelHandler;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// In a multi-DP setup focus goes to the company box so that a firm can be picked first;
        /// otherwise it goes to the operation bar.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return _cbCompany;
                else
                    return _Operation;
            }
        }

        /// <summary>
        /// Always reports the Nominee_and_2ID_NSDL_Holdings_Window type with the selected firm,
        /// whichever mode this view is in.
        /// </summary>
        public object GetExcelParameters()
        {
            return new ExcelOptionSC(WindowType.Nominee_and_2ID_NSDL_Holdings_Window, _cbCompany.SelectedFirmNumber);

        }
        #endregion
    }
}
