/*
 * Shows the DPG1 report. The filter object, created with the current firm number, is the
 * DataContext, and Refresh sends it to the MIS report service asynchronously. When the result
 * arrives, it is decompressed straight into a list of rows for the grid, and the company and date
 * inputs are locked so the shown rows match the filter. Clear empties the grid and unlocks the
 * inputs. IntializeCRUD wires only refresh and clear, and Dispose aborts the client and detaches
 * the completion handler.
 */
using System;
using System.Text;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;
using AppControls;
using BelmeRa.Model.MISReports;
using BelmeRa.Model;
using System.Runtime.CompilerServices;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using BelmeRa.Resources;

namespace BelmeRa.MISReports
{
    #region DP - G1 
    public partial class DPG1Report : BaseControl, IBaseControl
    {
        MISReportRef.MISReportSrvClient _MISReportSrvClient;

        /// <summary>
        /// Khởi tạo.
        /// </summary>
        public DPG1Report()
            : base()
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataForDPG1Completed += new EventHandler<MISReportRef.GetDataForDPG1CompletedEventArgs>(_MISReportSrvClient_GetDataForDPG1Completed);
            // The default filter targets the current firm, and the inputs are enabled so the user
            // can change it before the first refresh.
            mReportDPG1ParamSC = new ReportDPG1ParamSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            IsActive(true);
        }

        /// <summary>
        /// Gets or sets DataContext.
        /// </summary>
        public ReportDPG1ParamSC mReportDPG1ParamSC
        {
            get
            {
                return DataContext as ReportDPG1ParamSC;
            }

            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Set enable controls.
        /// </summary>
        /// <param name="mvalue">The mvalue</param>
        public void IsActive(bool mvalue)
        {
            // Locks or unlocks only the company input and both date inputs; the grid and toolbar
            // are not affected.
            _CompanyCbo.IsEnabled = mvalue;
            _DFromDate.IsEnabled = mvalue;
            _DToDate.IsEnabled = mvalue;
        }

        /// <summary>
        /// ReportSale data.
        /// </summary>
        /// <returns>Return is ReportSale</returns>
        private bool _RefreshData()
        {
            // No date-range check is made here; the request is sent as it stands and true is
            // returned at once, before any data arrives.
            _MISReportSrvClient.GetDataForDPG1Async(mReportDPG1ParamSC);
            return true;
        }

        private void _MISReportSrvClient_GetDataForDPG1Completed(object sender, BelmeRa.MISReportRef.GetDataForDPG1CompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The result deserializes directly into a list of ReportDPG1SC rows, with no
                // wrapping container.
                var _mDataProductImport = Decompressor.DeSerialize<List<ReportDPG1SC>>(e.Result);
                _MyGridDataControl.ItemsSource = _mDataProductImport;
                // Inputs are locked after a successful load, so the filter cannot drift from the
                // shown data until Clear is used.
                IsActive(false);
            }
            else
            {
                // On error the grid keeps its previous rows, and the inputs stay as they were.
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// Clear Data.
        /// </summary>
        /// <returns>Return is clear</returns>
        private bool _ClearData()
        {
            // Clearing is the only path that unlocks the filter inputs after a load.
            _MyGridDataControl.ItemsSource = null;
            IsActive(true);
            return true;
        }

        #region IBaseControl
        /// <summary>
        /// Dispose Service.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
            }
            // A new delegate over the same method still removes the earlier subscription, because
            // delegates compare equal by target and method.
            _MISReportSrvClient.GetDataForDPG1Completed -= new EventHandler<MISReportRef.GetDataForDPG1CompletedEventArgs>(_MISReportSrvClient_GetDataForDPG1Completed);
            _Operations = null;
        }

        /// <summary>
        /// Gets Title.
        /// </summary>
        /// <returns>Return is string</returns>
        public string GetTitle() { return Messages.GetString(409006); }

        /// <summary>
        /// Gets CRUD control.
        /// </summary>
        /// <returns>Return is Operations</returns>
        public Operations GetCRUDControl()
        {
            return _Operations;
        }

        /// <summary>
        /// Gets backstage control.
        /// </summary>
        /// <returns>Return is backstage</returns>
        public MyBackStage GetBackStageControl() { return null; }

        /// <summary>
        /// Initialize Operations.
        /// </summary>
        public void IntializeCRUD()
        {
            _Operations.RefreshFunc = new Func<bool>(_RefreshData);
            _Operations.ClearFunc = new Func<bool>(_ClearData);
        }

        /// <summary>
        /// Multi-company setups start focus on the company box, and others start on the start date.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return _CompanyCbo;
                }
                return _DFromDate;
            }
        }

        /// <summary>
        /// No Excel parameters are supplied, and no Excel action is wired for this screen.
        /// </summary>
        public System.Object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
    #endregion
}
